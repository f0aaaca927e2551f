/*
 * Reads orders from the web service and sends single-order updates back to it. GetOrders sets the
 * order and order-line field lists before calling Order_GetAll, so that Customer and OrderLines
 * are filled. It then prints each order and its item numbers to the console, along with the count
 * and the elapsed time. UpdateStatus and UpdateTracking each forward one change and turn the
 * service's boolean reply into "OK" or "ERROR", logging that text before returning it.
 */
namespace DraviTo.SmartWeb
{
    using System;

    public static class Orders
    {
        public static bool GetOrders(Controller controller, WebServicePortClient client)
        {
            // The stopwatch covers both SetFields calls and the fetch. It is stopped before the
            // console output, so printing time is not included.
            var timer1 = System.Diagnostics.Stopwatch.StartNew();
            client.Order_SetFields("Currency, CurrencyId, Customer, CustomerComment, CustomerId, DateDelivered, DateSent, DateUpdated, Delivery, DeliveryComment, DeliveryId, DeliveryTime, DiscountCodes, Id, InvoiceNumber, OrderComment, OrderCommentExternal, OrderLines, Origin, Packing, PackingId, Payment, ReferenceNumber, Site, Status, Total, TrackingCode, Transactions, User, UserId, Vat");
            client.Order_SetOrderLineFields("AdditionalTitle, Amount, BuyPrice, DeliveryId, Discount, DiscountRounded, FileDownloadId, Id, ItemNumber, ItemNumberSupplier, LineAddresses, OfflineProduct, OrderId, PacketId, PacketLines, PacketTitle, Price, PriceRounded, ProductId, ProductTitle, ServiceType, Status, StockLocationId, StockStatus, TrackingCode, VariantId, VariantTitle, Vat, VatRate, Weight");

            Order[] orders = client.Order_GetAll();
            timer1.Stop();
            TimeSpan timespan = timer1.Elapsed;

            foreach (Order order in orders)
            {
                // This relies on "Customer" and "OrderLines" being in the field list set above.
                Console.WriteLine("Ordre: " + order.Id + " - " + order.Customer.Firstname + " " + order.Customer.Lastname);
                foreach (OrderLine line in order.OrderLines)
                {
                    Console.WriteLine("Item: " + line.ItemNumber);
                }
            }

            Console.WriteLine("Number of orders: " + orders.Length);
            // A TimeSpan prints in its default format, for example 2.5 seconds shows as
            // 00:00:02.5000000.
            Console.WriteLine("Execution time: " + timespan);

            // Returns true every time the code reaches this point. A failed fetch surfaces as an
            // exception rather than as false.
            return true;
        }

        public static string UpdateStatus(Controller controller, WebServicePortClient client, Int32 orderid, Int32 status)
        {
            string returnstring;

            // A true reply from the service maps to "OK" and false maps to "ERROR".
            if (client.Order_UpdateStatus(orderid, status))
                returnstring = "OK";
            else
                returnstring = "ERROR";

            SmartWeb.AddLogEntry(controller, "Returned: " + returnstring);

            return returnstring;
        }

        public static string UpdateTracking(Controller controller, WebServicePortClient client, Int32 orderid, string tracking)
        {
            string returnstring;

            // The tracking string is passed to the service unchanged and follows the same OK/ERROR
            // mapping as UpdateStatus.
            if (client.Order_UpdateTrackingCode(orderid, tracking))
                returnstring = "OK";
            else
                returnstring = "ERROR";

            SmartWeb.AddLogEntry(controller, "Returned: " + returnstring);

            return returnstring;
        }
    }
}
