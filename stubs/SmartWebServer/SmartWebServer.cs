// Stand-in for the web shop's SOAP server (https://api.smart-web.dk/service.php), which can't be had
// here. Started as `mono SmartWebServer.exe <shop data file> [port]`, it answers SOAP 1.1 requests on
// http://127.0.0.1:<port>/service.php (default port 18090). The shop - its login, customers and their
// groups (brands are the users of group 2), categories, products, their accumulative discounts, VAT
// groups and orders - is read from the data file (XML, as in shop.xml) into memory, where the
// operations read and change it; the file itself is left as it is. Solution_Connect checks the login
// and hands out a session cookie that every other operation needs. A wrong user or password, a call
// without a session and an operation that is not served come back as SOAP faults.
// Served: Solution_Connect, User_SetFields, User_GetAll, User_GetAllByDate, User_GetByGroup,
// User_GetGroupAll, User_CreateOrUpdate, Category_GetAll, Product_SetFields, Product_GetAllWithLimit,
// Product_Update, Product_GetDiscountsAccumulativeAll, VatGroup_GetAll, Order_UpdateStatus,
// Order_UpdateTrackingCode.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

class SmartWebServer
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Api = "https://api.smart-web.dk/service.php";

    class ShopFault : Exception
    {
        public ShopFault(string message) : base(message) { }
    }

    XElement _shop;
    // The sessions handed out, each with the field lists set for it (by "User" and "Product").
    readonly Dictionary<string, Dictionary<string, string[]>> _sessions = new Dictionary<string, Dictionary<string, string[]>>();

    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: mono SmartWebServer.exe <shop data file> [port]");
            return 2;
        }
        SmartWebServer server = new SmartWebServer { _shop = XElement.Load(args[0]) };
        string prefix = "http://127.0.0.1:" + (args.Length > 1 ? args[1] : "18090") + "/";
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Console.WriteLine("SmartWeb stand-in on " + prefix + "service.php");
        while (true)
            server.Answer(listener.GetContext());
    }

    void Answer(HttpListenerContext context)
    {
        XElement body;
        try
        {
            XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
            body = new XElement(Api + call.Name.LocalName + "Response", new XElement(call.Name.LocalName + "Result", Call(context, call)));
        }
        catch (Exception e)
        {
            context.Response.StatusCode = 500;
            body = new XElement(Soap + "Fault", new XElement("faultcode", e is ShopFault ? "SOAP-ENV:Client" : "SOAP-ENV:Server"), new XElement("faultstring", e.Message));
        }
        XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "SOAP-ENV", Soap), new XAttribute(XNamespace.Xmlns + "ns1", Api), new XElement(Soap + "Body", body));
        byte[] data = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" + envelope.ToString(SaveOptions.DisableFormatting));
        context.Response.ContentType = "text/xml; charset=utf-8";
        context.Response.ContentLength64 = data.Length;
        context.Response.OutputStream.Write(data, 0, data.Length);
        context.Response.Close();
    }

    /// <summary>The content of the operation's result element.</summary>
    object Call(HttpListenerContext context, XElement call)
    {
        string op = call.Name.LocalName;
        Func<string, string> arg = name => (string)call.Element(name);
        if (op == "Solution_Connect")
        {
            XElement login = _shop.Element("Login");
            if (arg("Username") != (string)login.Attribute("Username") || arg("Password") != (string)login.Attribute("Password"))
                throw new ShopFault("Login failed: wrong username or password");
            string id = Guid.NewGuid().ToString("N");
            _sessions[id] = new Dictionary<string, string[]>();
            context.Response.Headers.Add("Set-Cookie", "session=" + id + "; path=/");
            return true;
        }

        Cookie cookie = context.Request.Cookies["session"];
        Dictionary<string, string[]> fields;
        if (cookie == null || !_sessions.TryGetValue(cookie.Value, out fields))
            throw new ShopFault("Not logged in: call Solution_Connect first");
        Func<string, string[]> fieldsOf = entity => fields.ContainsKey(entity) ? fields[entity] : null;

        switch (op)
        {
            case "User_SetFields":
            case "Product_SetFields":
                fields[op.Substring(0, op.IndexOf('_'))] = arg("Fields").Split(',').Select(f => f.Trim()).ToArray();
                return true;
            case "User_GetAll":
                return Items(Rows("Users"), fieldsOf("User"));
            case "User_GetAllByDate":
                DateTime start = Date(arg("Start")), end = string.IsNullOrEmpty(arg("End")) ? DateTime.MaxValue : Date(arg("End"));
                return Items(Rows("Users").Where(u => Date((string)u.Element("DateUpdated")) >= start && Date((string)u.Element("DateUpdated")) <= end), fieldsOf("User"));
            case "User_GetByGroup":
                return Items(Rows("Users").Where(u => (string)u.Element("UserGroupId") == arg("UserGroupId")), fieldsOf("User"));
            case "User_GetGroupAll":
                return Items(Rows("UserGroups"), null);
            case "User_CreateOrUpdate":
                // A user is found by its Id, else by its Username; a new one gets the next Id.
                XElement data = call.Element("UserData");
                XElement user = Rows("Users").FirstOrDefault(u => (int)u.Element("Id") == ((int?)data.Element("Id") ?? 0))
                    ?? Rows("Users").FirstOrDefault(u => (string)u.Element("Username") == (string)data.Element("Username"));
                if (user == null)
                {
                    user = new XElement("User", new XElement("Id", Rows("Users").Select(u => (int)u.Element("Id")).DefaultIfEmpty().Max() + 1));
                    _shop.Element("Users").Add(user);
                }
                Set(user, data);
                return (int)user.Element("Id");
            case "Category_GetAll":
                return Items(Rows("Categories"), null);
            case "Product_GetAllWithLimit":
                return Items(Rows("Products").Skip(int.Parse(arg("Start"))).Take(int.Parse(arg("Length"))), fieldsOf("Product"));
            case "Product_Update":
                // The Ids of the products updated: 0 for an Id the shop does not hold.
                XElement product = Row("Products", (string)call.Element("ProductData").Element("Id"));
                if (product != null)
                    Set(product, call.Element("ProductData"));
                return new XElement("item", product == null ? 0 : (int)product.Element("Id"));
            case "Product_GetDiscountsAccumulativeAll":
                return Items(Rows("DiscountsAccumulative"), null);
            case "VatGroup_GetAll":
                return Items(Rows("VatGroups"), null);
            case "Order_UpdateStatus":
            case "Order_UpdateTrackingCode":
                // False for an order the shop does not hold.
                XElement order = Row("Orders", arg("OrderId"));
                if (order != null)
                    order.SetElementValue(op == "Order_UpdateStatus" ? "Status" : "TrackingCode", arg(op == "Order_UpdateStatus" ? "Status" : "TrackingCode"));
                return order != null;
        }
        throw new ShopFault("Operation not served by the stand-in: " + op);
    }

    IEnumerable<XElement> Rows(string collection)
    {
        return _shop.Element(collection).Elements();
    }

    XElement Row(string collection, string id)
    {
        return Rows(collection).FirstOrDefault(r => (string)r.Element("Id") == id);
    }

    /// <summary>The rows as the array items of a result, with only the fields asked for (all without a list).</summary>
    static IEnumerable<XElement> Items(IEnumerable<XElement> rows, string[] fields)
    {
        return rows.Select(r => new XElement("item", r.Elements().Where(f => fields == null || fields.Contains(f.Name.LocalName)))).ToList();
    }

    /// <summary>Takes the fields that the request's data sends (the Id aside) into the row.</summary>
    static void Set(XElement row, XElement data)
    {
        foreach (XElement field in data.Elements().Where(f => f.Name.LocalName != "Id"))
            row.SetElementValue(field.Name.LocalName, field.Value);
        row.SetElementValue("DateUpdated", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
    }

    static DateTime Date(string text)
    {
        DateTime date;
        if (!DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            throw new ShopFault("Invalid date: " + text);
        return date;
    }
}
