/*
 * Fetches products from the SmartWeb service client and turns them into plain text, and updates
 * product VAT groups from CSV input. Each fetch first limits the returned fields with
 * Product_SetFields, then takes one page, walks all pages, or asks by updated date. The resulting
 * array goes through CreateSDF, which writes one product Id per line. SetTaxRate looks up the VAT
 * group ids once per call, then sends one Product_Update per input line and collects a message for
 * each. Counts and timings are logged through SmartWeb.AddLogEntry on the given controller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using BPXLibrary;

namespace DraviTo.SmartWeb
{
    public static class Products
    {
        /// <summary>
        /// Field list sent with Product_SetFields before each product fetch; only Id is asked for,
        /// which is all CreateSDF writes.
        /// </summary>
        private static string _fields = "Id";
        /// <summary>
        /// Page size for the paging loop in GetProducts; a page shorter than this ends the loop.
        /// </summary>
        private static int _MAX = 50000;
        
        /// <summary>
        /// Fetches every product, because an amount of 0 makes the overload below page through the
        /// whole catalogue.
        /// </summary>
        public static string GetProducts(Controller controller, WebServicePortClient client)
        {
            return GetProducts(controller, client, 0, 0);
        }

        public static string GetProducts(Controller controller, WebServicePortClient client, int start, int amount)
        {
            client.Product_SetFields(_fields);
            
            // Starts empty so the paging loop can grow it, and an empty result still yields an
            // empty string.
            var mergedProducts = new Product[] { };


            // A positive amount takes a single page beginning at start; with amount 0, start plays
            // no part.
            if (amount > 0)
            {
                mergedProducts = client.Product_GetAllWithLimit(start, amount);
            }
            else
            {
                bool break_outer = false;
                int k = 0;

                while (break_outer == false)
                {
                    // Page k starts at offset 50000 * k, so k = 2 asks for records 100000 to
                    // 149999.
                    var tmps = client.Product_GetAllWithLimit(_MAX * k, _MAX);

                    // A null or empty page means everything has been read; this also ends the loop
                    // when the total is an exact multiple of the page size.
                    if (tmps == null || tmps.Length == 0)
                    {
                        break_outer = true;
                        break;
                    }

                    // Grows the array and copies the new page onto its end, so the order follows
                    // the service's paging.
                    Array.Resize(ref mergedProducts, mergedProducts.Length + tmps.Length);
                    Array.Copy(tmps, 0, mergedProducts, mergedProducts.Length - tmps.Length, tmps.Length);

                    Console.WriteLine(mergedProducts.Length.ToString() + " records fetched.");
                    k++;

                    // A total that is not a multiple of 50000 means the last page was short. For
                    // example, 50000 + 1234 = 51234 leaves a remainder, and the loop stops without
                    // another request.
                    if (mergedProducts.Length % _MAX > 0)
                    {
                        break_outer = true;
                    }
                }
            }

            SmartWeb.AddLogEntry(controller, "Returned: " + mergedProducts.Length.ToString() + " products");

            return CreateSDF(controller, mergedProducts);
        }        

        /// <summary>
        /// Fetches products updated from a fixed start date up to endDate, prints each Id and Title
        /// to the console, and returns the Ids as text.
        /// </summary>
        public static string GetProductsByUpdatedDate(Controller controller, WebServicePortClient client, DateTime endDate)
        {
            client.Product_SetFields(_fields);

            var stopWatch = Stopwatch.StartNew();

            // endDate is sent as yyyy-MM-dd, and the stopwatch times only this request.
            var result = client.Product_GetByUpdatedDate("2017-07-01", endDate.ToString("yyyy-MM-dd"));

            stopWatch.Stop();
            TimeSpan ts = stopWatch.Elapsed;

            foreach (Product p in result)
            {
                Console.WriteLine("Produkt: " + p.Id.ToString() + " - " + p.Title);
            }

            SmartWeb.AddLogEntry(controller, "Returned: " + result.Length.ToString() + " products");

            SmartWeb.AddLogEntry(controller, "Execution time: " + ts.ToString());

            return CreateSDF(controller, result);
        }

        /// <summary>
        /// Each input line is expected as id;rate with a rate of 0, 15 or 25; returns one message
        /// per line, joined with newlines.
        /// </summary>
        public static string SetTaxRate(Controller controller, WebServicePortClient client, string input)
        {
            int tax_id_0 = 0;
            int tax_id_15 = 0;
            int tax_id_25 = 0;

            // Maps the VAT groups named 0, 15 and 25 to their ids; a name that is not found leaves
            // its id at 0.
            foreach (var tax in client.VatGroup_GetAll())
            {
                if (tax.Name == "0")
                    tax_id_0 = tax.Id;

                if (tax.Name == "15")
                    tax_id_15 = tax.Id;

                if (tax.Name == "25")
                    tax_id_25 = tax.Id;
            }

            List<string> messages = new List<string>();

            using (StringReader reader = new StringReader(input))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // A line without a semicolon is reported as failed and the run goes on.
                    var rows = line.Split(';');

                    int id = -1;
                    int taxRate = -1;
                    int taxId = 0;

                    Int32.TryParse(rows[0], out id);
                    if (rows.Length < 2 || !Int32.TryParse(rows[1], out taxRate))
                        taxRate = -1;

                    // A failed parse leaves 0, so a bad id fails the id > 0 test; a bad or missing
                    // rate is set to -1 and fails the rate test.
                    if (id > 0 && taxRate > -1)
                    {
                        // A rate other than 0, 15 or 25 still passes the test above and is sent
                        // with VatGroupId 0.
                        switch (taxRate)
                        {
                            case 0:
                                taxId = tax_id_0;
                                break;
                            case 15:
                                taxId = tax_id_15;
                                break;
                            case 25:
                                taxId = tax_id_25;
                                break;
                            default:
                                taxId = 0;
                                break;
                        }

                        ProductUpdate productUpdate = new ProductUpdate();
                        productUpdate.Id = id;
                        // Under the XmlSerializer rule for Specified properties, a field whose
                        // flag is false is left out of the request, so both flags must be set.
                        productUpdate.IdSpecified = true;
                        productUpdate.VatGroupId = taxId;
                        productUpdate.VatGroupIdSpecified = true;

                        var res = client.Product_Update(productUpdate);

                        // Only the first returned value is checked, and a value above 0 counts as
                        // success.
                        if (res[0] > 0)
                        {
                            messages.Add("SetTaxRate: " + id.ToString() + " - " + taxRate.ToString() + "% (VatGroupID: " + taxId.ToString() + ")");
                        }                        
                        else
                        {
                            messages.Add("SetTaxRate failed for: " + line);
                        }
                    }
                    else
                    {
                        messages.Add("SetTaxRate failed for: " + line);
                    }
                }
            }


            return string.Join(Environment.NewLine, messages.ToArray());
        }

        /// <summary>
        /// Prints to the console each accumulative discount whose Type1 is product and Type2 is
        /// all, with its id and percentage; it returns OK whatever is found.
        /// </summary>
        public static string GetProductDiscounts(Controller controller, WebServicePortClient client)
        {
            ProductDiscountAccumulative[] PDA = client.Product_GetDiscountsAccumulativeAll();

            foreach (ProductDiscountAccumulative p in PDA)
            {
                if (p.Type1.Equals("product") && p.Type2.Equals("all"))
                {
                    Console.WriteLine(p.Type1 + ": " + p.Type1Id.ToString() + " -" + p.Discount.ToString() + "%");
                }
            }

            return "OK";
        }

        /// <summary>
        /// Writes each product Id followed by a newline, so Ids 7 and 9 give two lines, each ending
        /// in a newline; an empty array gives an empty string.
        /// </summary>
        private static string CreateSDF(Controller controller, Product[] products)
        {
            StringBuilder sb = new StringBuilder();

            foreach (var product in products)
            {
                sb.Append(product.Id.ToString() + Environment.NewLine);
            }

            return sb.ToString();
        }

        private static string CreateXML(Controller controller, Product[] products)
        {
            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();

            // Create root element
            xml.AppendChild(xml.CreateXmlDeclaration("1.0", "Windows-1252", null));
            System.Xml.XmlNode productsNode = xml.CreateElement("Products");
            xml.AppendChild(productsNode);

            foreach (var p in products)
            {
                System.Xml.XmlNode productNode = xml.CreateElement("Product");
                System.Xml.XmlAttribute productIdAttribute = xml.CreateAttribute("Id");
                productIdAttribute.Value = p.Id.ToString();
                productNode.Attributes.Append(productIdAttribute);
                productsNode.AppendChild(productNode);
            }

            SmartWeb.AddLogEntry(controller, "XML returned");

            return xml.OuterXml;
        }
    }
}
