/*
 * Exports shop customers as semicolon-separated text and customer groups as XML, both built from
 * data fetched through the web service client. GetCustomers first sends a field list so the
 * returned User objects carry the columns the CSV reads. It then fetches either every user or only
 * those matching a date string. A service exception is returned as an "ERROR: " string instead of
 * being thrown, and an empty result is returned as "OK:EMPTY". GetCategories follows the same
 * fetch, log and build-XML path for user groups, adding a decoded Title to each element.
 */
namespace DraviTo.SmartWeb
{
    using System;
    using System.Text;
    using System.Xml;
    using System.Web;

    public static class Customers
    {
        /// <summary>
        /// Every User property that CreateCustomerCSV reads appears in this list. A column added to
        /// the CSV needs its field named here too, or the service may leave that property unfilled.
        /// </summary>
        private static string _fields = "Id, Address, City, Company, Country, CountryCode, Currency, Url, Cvr, DateCreated, DateUpdated, Description, Email, Firstname, Lastname, Mobile, Phone, Username, Zip, Newsletter, Referer, Type, UserGroupId, DiscountGroupId";

        public static string GetCustomers(Controller controller, WebServicePortClient client)
        {
            // Passing null selects the User_GetAll branch below, so the export covers all users
            // with no date filter.
            return Customers.GetCustomers(controller, client, null);
        }

        public static string GetCustomers(Controller controller, WebServicePortClient client, string datetime)
        {
            User[] users;

            try
            {
                // The field list has to be set before the fetch, because the fetch uses it. It
                // sits inside the try, so a failure here also comes back as an ERROR string.
                client.User_SetFields(_fields);

                if (datetime != null)
                {
                    users = client.User_GetAllByDate(datetime, null);
                }
                else
                {
                    users = client.User_GetAll();
                }
            }
            catch (Exception e)
            {
                // On failure no log entry is written. The string holds e.ToString(), so callers
                // can tell it apart from a CSV result only by the "ERROR: " prefix.
                return "ERROR: " + e.ToString();
            }

            SmartWeb.AddLogEntry(controller, "Returned: " + users.Length + " kunder");

            return CreateCustomerCSV(controller, users);
        }



        private static string CreateCustomerCSV(Controller controller, User[] users)
        {
            StringBuilder sb = new StringBuilder();

            // Checked before any row is built, so an empty array returns the marker and skips the
            // "CSV returned" log entry.
            if (users.Length == 0)
                return "OK:EMPTY";

            foreach (var user in users)
            {
                // Each user becomes one line of 24 columns joined by 23 semicolons. Text values go
                // through Functions.CsvEscape, while the ids, the constants and CountryCode are
                // appended as they are.
                sb.Append(user.Id);
                sb.Append(";");
                sb.Append(Functions.CsvEscape(user.Type));
                sb.Append(";");
                sb.Append(Functions.CsvEscape(user.Username));
                sb.Append(";");
                // Column 4 is always empty, column 6 is always 1 and the last column is always 0,
                // whatever the user data.
                sb.Append("");
                sb.Append(";");
                sb.Append(user.UserGroupId);
                sb.Append(";");
                sb.Append(1);
                sb.Append(";");
                sb.Append(user.DiscountGroupId);
                sb.Append(";");
                sb.Append(Functions.CsvEscape(user.Firstname));
                sb.Append(";");
                sb.Append(Functions.CsvEscape(user.Lastname));
                sb.Append(";");
                sb.Append(Functions.CsvEscape(user.Company));
                sb.Append(";");
                sb.Append(Functions.CsvEscape(user.Address));
                sb.Append(";");
                sb.Append(Functions.CsvEscape(user.Zip));
                sb.Append(";");
                sb.Append(Functions.CsvEscape(user.City));
                sb.Append(";");
                sb.Append(Functions.CsvEscape(user.Country));
                sb.Append(";");
                sb.Append(user.CountryCode);
                sb.Append(";");
                sb.Append(Functions.CsvEscape(user.Currency));
                sb.Append(";");
                sb.Append(Functions.CsvEscape(user.Phone));
                sb.Append(";");
                sb.Append(Functions.CsvEscape(user.Mobile));
                sb.Append(";");
                sb.Append(Functions.CsvEscape(user.Url));
                sb.Append(";");
                sb.Append(Functions.CsvEscape(user.Email));
                sb.Append(";");
                sb.Append(Functions.CsvEscape(user.Description));
                sb.Append(";");
                // The boolean is written as "T" or "F" rather than the default True or False.
                sb.Append(Functions.CsvEscape(user.Newsletter ? "T" : "F"));
                sb.Append(";");
                sb.Append(Functions.CsvEscape(user.Referer));
                sb.Append(";");
                sb.Append(0);
                // AppendLine adds Environment.NewLine after every row, including the last, so the
                // text ends with a line break.
                sb.AppendLine();
            }

            SmartWeb.AddLogEntry(controller, "CSV returned");

            return sb.ToString();
        }

        /// <summary>
        /// The customer-group counterpart of Categories.GetCategories. It fetches user groups, logs
        /// their count and builds the XML.
        /// </summary>
        public static string GetCategories(Controller controller, WebServicePortClient client)
        {
            var userGroups = client.User_GetGroupAll();

            SmartWeb.AddLogEntry(controller, "Returned: " + userGroups.Length + " kundekategorier");

            return CreateCategoryXml(controller, userGroups);
        }

        private static string CreateCategoryXml(Controller controller, UserGroup[] userGroups)
        {
            var xml = new XmlDocument();
            xml.AppendChild(xml.CreateXmlDeclaration("1.0", "Windows-1252", null));
            XmlNode customersNode = xml.CreateElement("CustomerCategories");
            xml.AppendChild(customersNode);

            foreach (UserGroup userGroup in userGroups)
            {
                XmlNode customerNode = xml.CreateElement("CustomerCategory");

                var xmlAttribute = xml.CreateAttribute("Id");
                xmlAttribute.Value = userGroup.Id.ToString();
                customerNode.Attributes.Append(xmlAttribute);

                xmlAttribute = xml.CreateAttribute("Title");
                // Titles are HTML-decoded before storing, so an entity such as "&amp;" becomes "&"
                // and the XML writer re-escapes it as needed.
                xmlAttribute.Value = HttpUtility.HtmlDecode(userGroup.Title);
                customerNode.Attributes.Append(xmlAttribute);

                customersNode.AppendChild(customerNode);
            }

            SmartWeb.AddLogEntry(controller, "XML returned");

            return xml.OuterXml;
        }
    }
}
