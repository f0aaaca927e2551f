/*
 * Loads the add-in's separate context-menu ribbon XML from an embedded resource and keeps the
 * IRibbonUI that Outlook hands over on load.
 */
using Microsoft.Office.Core;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;

namespace OutlookCALRIVAN
{
    [ComVisible(true)]
    public class RibbonContextMenu : IRibbonExtensibility
    {
        /// <summary>
        /// Null until Ribbon_Load runs.
        /// </summary>
        private IRibbonUI ribbon;

        public RibbonContextMenu()
        {
        }

        #region IRibbonExtensibility Members

        /// <summary>
        /// The same resource is returned whichever ribbonID Outlook requests.
        /// </summary>
        public string GetCustomUI(string ribbonID)
        {
            return GetResourceText("OutlookCALRIVAN.RibbonContextMenu.xml");
        }

        #endregion

        #region Helpers

        public void Ribbon_Load(Microsoft.Office.Core.IRibbonUI ribbonUI)
        {
            this.ribbon = ribbonUI;
        }

        /// <summary>
        /// Compares manifest resource names case-insensitively and reads the first match to the
        /// end; null means no resource had that name.
        /// </summary>
        private static string GetResourceText(string resourceName)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            string[] resourceNames = asm.GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; ++i)
            {
                if (string.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    using (StreamReader resourceReader = new StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }
            return null;
        }

        #endregion
    }
}
