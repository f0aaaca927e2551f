/*
 * Reads and writes brands, which the shop keeps as users in user group 2. GetBrands returns one
 * line per brand as id;escaped first name. UpdateBrands creates or updates one user per input line
 * and returns lines made of the service's reply and the name.
 */
using BPXLibrary;
using DraviTo.Integrations.SmartWeb;
using System;
using System.Linq;
using System.Text;

namespace DraviTo.SmartWeb
{
    public static class Users
    {
        public const int GROUP_BRANDS = 2;

        public static string GetBrands(Controller controller, WebServicePortClient client)
        {
            client.User_SetFields("Id, Firstname, Username");
            var users = client.User_GetByGroup(GROUP_BRANDS);

            StringBuilder sb = new StringBuilder();

            // No users gives OK:EMPTY and skips the log entry.
            if (users.Length == 0) { return "OK:EMPTY"; }

            foreach (var user in users)
            {
                // The newline goes only between lines, so the text has no trailing newline.
                if (sb.Length > 0)
                    sb.Append(Environment.NewLine);
                sb.Append(user.Id.ToString());
                sb.Append(";");
                sb.Append(user.Firstname.CsvEscape());
            }

            SmartWeb.AddLogEntry(controller, "Returned: " + users.Length.ToString() + " brands");

            return sb.ToString();
        }

        public static string UpdateBrands(Controller controller, WebServicePortClient client, string brands)
        {
            if (String.IsNullOrWhiteSpace(brands))
            {
                SmartWeb.AddLogEntry(controller, "Returned empty");
                return "OK:EMPTY";
            }

            // Input is split on this machine's newline sequence, and each piece, empty ones
            // included, becomes one request.
            var list = brands.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

            StringBuilder sb = new StringBuilder();

            foreach (var brand in list)
            {
                var brand_object = new UserCreateUpdate();

                // The name is used as both first name and username; each output line puts the
                // service's reply before the name.
                brand_object.Firstname = brand;
                brand_object.Username = brand;
                brand_object.Country = "NO";
                brand_object.UserGroupId = GROUP_BRANDS;
                brand_object.UserGroupIdSpecified = true;

                var res = client.User_CreateOrUpdate(brand_object);

                if (sb.Length > 0)
                    sb.Append(Environment.NewLine);
                sb.Append(res);
                sb.Append(";");
                sb.Append(brand);
            }

            SmartWeb.AddLogEntry(controller, "Returned " + list.Count().ToString() + " brand(s)");

            return sb.ToString();
        }
    }
}
