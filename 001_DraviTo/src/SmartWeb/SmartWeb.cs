/*
 * Turns a request's name/value collection into one call on the SmartWeb service. DoAction checks
 * the action and the API credentials, builds a connected client through GetClient, and hands it to
 * the matching Users, Categories, Products, Orders or Customers method, whose string it passes
 * back. Input problems come back as strings starting with ERROR rather than as exceptions. The
 * total run time is logged on every exit path.
 */
using System;
using System.Collections.Specialized;
using System.ServiceModel;
using System.Management;
using System.Diagnostics;
using DraviTo.SmartWeb;
using BPXLibrary;

namespace DraviTo.SmartWeb
{
    public class SmartWeb
    {
        /// <summary>
        /// Builds a client for the configured endpoint and logs in with Solution_Connect before
        /// returning it, so every caller gets a client that is already connected.
        /// </summary>
        private static WebServicePortClient GetClient(string userName, string password)
        {
            // Endpoint (server): the shop's, unless the setting REG_SMARTWEB_URL names another; an
            // http address (a server on this machine) takes the plain http binding.
            string url = (string)Registry.GetRegistryValue(Registry.REG_SMARTWEB_URL, "https://api.smart-web.dk/service.php");

            // Bindings
            HttpBindingBase binding = url.StartsWith("http:", StringComparison.OrdinalIgnoreCase) ? new BasicHttpBinding() : (HttpBindingBase)new BasicHttpsBinding();
            // Cookies set by the service, such as any from Solution_Connect, are kept and sent
            // with later calls on this client.
            binding.AllowCookies = true;
            // Buffers and message size are raised to 20,000,000 bytes so that large replies, such
            // as full product pages, fit.
            binding.MaxBufferPoolSize = 20000000;
            binding.MaxBufferSize = 20000000;
            binding.MaxReceivedMessageSize = 20000000;

            EndpointAddress endpoint = new EndpointAddress(url);

            WebServicePortClient client = new WebServicePortClient(binding, endpoint);

            client.Solution_Connect(userName, password);

            return client;
        }

        /// <summary>
        /// Returns the result string of the chosen action, or a string starting with ERROR.
        /// </summary>
        public static string DoAction(Controller controller, NameValueCollection nvc)
        {
            // Start time measurment
            var stopWatch = Stopwatch.StartNew();

            try
            {
                string text = "";

                // Logs an empty line before any other entry of this run.
                controller.addLogEntry(text, false);

                var action = nvc.Get("action");

                if (action.Length <= 7)
                {
                    return "ERROR: SmartWeb.DoAction(): Ukjent action: " + action;
                }

                // The first nine characters are dropped and the rest names the method, so a
                // nine-character prefix followed by GetProducts yields GetProducts.
                var method = action.Substring(9);

                var user = nvc.Get("apiuser");
                var pass = nvc.Get("apipass");

                // Both credentials must be non-blank before any connection is made.
                if (string.IsNullOrWhiteSpace(user))
                    return "ERROR: Invalid apiuser: " + user;

                if (string.IsNullOrWhiteSpace(pass))
                    return "ERROR: Invalid apipass: " + pass;

                var client = SmartWeb.GetClient(user, pass);

                // Upper-casing makes the match case-insensitive, so getProducts and GETPRODUCTS
                // both reach the same case.
                switch (method.ToUpper())
                {
                    case "GETBRANDS":
                        return Users.GetBrands(controller, client);

                    case "UPDATEBRANDS":
                        return Users.UpdateBrands(controller, client, nvc.Get("brands"));

                    case "GETCATEGORIES":
                        return Categories.GetCategories(controller, client);

                    case "GETPRODUCTS":
                        // Calls the overload that pages through all products.
                        return Products.GetProducts(controller, client);
                    case "GETPRODUCTDISCOUNTS":
                        return Products.GetProductDiscounts(controller, client);

                    case "SETPRODUCTTAXRATE":
                        return Products.SetTaxRate(controller, client, nvc.Get("csv"));
                        
                    case "ORDERUPDATESTATUS":
                        int orderId;

                        // id and status must both parse as integers; otherwise the raw value is
                        // echoed back in the error.
                        if (!Int32.TryParse(nvc.Get("id"), out orderId))
                        {
                            return "ERROR: Invalid ID: " + nvc.Get("id");
                            
                        }

                        int status;
                        if (!Int32.TryParse(nvc.Get("status"), out status))
                        {
                            return "ERROR: Invalid status: " + nvc.Get("status");
                        }

                        return Orders.UpdateStatus(controller, client, orderId, status);

                    case "ORDERUPDATETRACKING":

                        // orderId was declared in the case above and is reused here, because all
                        // cases share the switch's scope.
                        if (!Int32.TryParse(nvc.Get("id"), out orderId))
                        {
                            return "ERROR: Invalid ID: " + nvc.Get("id");

                        }

                        var tracking = nvc.Get("tracking");
                        if (string.IsNullOrEmpty(tracking))
                        {
                            return "ERROR: Invalid tracking: " + nvc.Get("tracking");
                        }

                        return Orders.UpdateTracking(controller, client, orderId, tracking);

                    case "GETCUSTOMERCATEGORIES":
                        return Customers.GetCategories(controller, client);
                    case "GETCUSTOMERS":
                        return Customers.GetCustomers(controller, client, nvc.Get("lastsync"));

                    default:
                        return "ERROR: SmartWeb.DoAction(): Ukjent kommando: " + action;
                }
            }
            finally
            {
                // Runs on every return and on exceptions, so the execution time is logged in every
                // case.
                stopWatch.Stop();
                SmartWeb.AddLogEntry(controller, "Execution time: " + stopWatch.Elapsed.ToString());
            }
        }

        public static void AddLogEntry(Controller controller, string logText)
        {
            controller.addLogEntry(logText, false);
        }
    }
}
