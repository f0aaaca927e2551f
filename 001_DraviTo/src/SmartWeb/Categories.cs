/*
 * Fetches every category from the web service client, logs how many came back, and turns them into
 * an XML string with one Category element per entry that carries only its Id. GetCategories does
 * the fetch and passes the array to CreateXml, which builds the document and logs once more before
 * returning the text.
 */
namespace DraviTo.SmartWeb
{
    using System.Xml;

    public static class Categories
    {
        public static string GetCategories(Controller controller, WebServicePortClient client)
        {
            var categories = client.Category_GetAll();

            SmartWeb.AddLogEntry(controller, "Returned: " + categories.Length + " categories");

            return CreateXml(controller, categories);
        }

        private static string CreateXml(Controller controller, Category[] categories)
        {
            var xml = new XmlDocument();
            // The declaration only names Windows-1252 as text inside the returned string. OuterXml
            // itself is a .NET string, so any byte encoding happens wherever the caller writes it
            // out.
            xml.AppendChild(xml.CreateXmlDeclaration("1.0", "Windows-1252", null));
            XmlNode categoriesNode = xml.CreateElement("Categories");
            xml.AppendChild(categoriesNode);

            // An empty array leaves the root with no children, so the result is just the
            // declaration followed by <Categories />.
            foreach (Category category in categories)
            {
                XmlNode categoryNode = xml.CreateElement("Category");

                var xmlAttribute = xml.CreateAttribute("Id");
                xmlAttribute.Value = category.Id.ToString();
                categoryNode.Attributes.Append(xmlAttribute);

                categoriesNode.AppendChild(categoryNode);
            }

            SmartWeb.AddLogEntry(controller, "XML returned");

            return xml.OuterXml;
        }
    }
}
