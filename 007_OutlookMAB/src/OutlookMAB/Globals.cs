/*
 * Holds the add-in's shared entry points in static fields: the add-in object, the ribbon factory,
 * and ribbon and form-region collections that are built lazily. ThisAddIn and Factory can each be
 * assigned once, and the two collections are created on first read from them, so both must be
 * assigned before Ribbons or FormRegions is read. The indexers narrow those collections to a
 * single Outlook inspector or explorer window. For form regions, the indexers ask the add-in for a
 * fresh window collection on each read.
 */
namespace OutlookMAB
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Microsoft.Office.Tools.Outlook;
    using Outlook = Microsoft.Office.Interop.Outlook;
    using Office = Microsoft.Office.Core;
    
    
    /// <summary>
    ///   Used to retrieve instances of regions and ribbons associated with the current add-in. 
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "14.0.0.0")]
    internal sealed partial class Globals
    {
        
        /// <summary>
        /// Factory used to build the ribbon collection; set once through the Factory property.
        /// </summary>
        private static Factory _factory;
        
        private static ThisAddIn _ThisAddIn;
        
        private static ThisRibbonCollection _ThisRibbonCollection;
        
        private static ThisFormRegionCollection _ThisFormRegionCollection;
        
        private Globals()
        {
        }
        
        /// <summary>
        /// Write-once: a set while the field is still null stores the value, and any later set
        /// throws NotSupportedException. Assigning null leaves the slot open for a later
        /// assignment.
        /// </summary>
        internal static ThisAddIn ThisAddIn {
            get {
                return _ThisAddIn;
            }
            set {
                if ((_ThisAddIn == null)) {
                    _ThisAddIn = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        /// <summary>
        /// Same write-once rule as ThisAddIn: only the first non-null assignment sticks, and a
        /// second one throws.
        /// </summary>
        internal static Factory Factory {
            get {
                return _factory;
            }
            set {
                if ((_factory == null)) {
                    _factory = value;
                }
                else {
                    throw new System.NotSupportedException();
                }
            }
        }
        
        /// <summary>
        /// Created on first read from Factory.GetRibbonFactory(), so Factory must already be
        /// assigned. Later reads return that same instance.
        /// </summary>
        internal static ThisRibbonCollection Ribbons {
            get {
                if ((_ThisRibbonCollection == null)) {
                    _ThisRibbonCollection = new ThisRibbonCollection(Factory.GetRibbonFactory());
                }
                return _ThisRibbonCollection;
            }
        }
        
        /// <summary>
        /// Created on first read from ThisAddIn.GetFormRegions(), so ThisAddIn must already be
        /// assigned. Later reads return that same instance.
        /// </summary>
        internal static ThisFormRegionCollection FormRegions {
            get {
                if ((_ThisFormRegionCollection == null)) {
                    _ThisFormRegionCollection = new ThisFormRegionCollection(ThisAddIn.GetFormRegions());
                }
                return _ThisFormRegionCollection;
            }
        }
    }
    
    /// <summary>
    ///   Represents the collection of ribbons for the current add-in. 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "14.0.0.0")]
    internal sealed class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        
        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory) : 
                base(factory)
        {
        }
        
        /// <summary>
        /// Ribbon collection scoped to one inspector window, resolved by the base class for that
        /// window.
        /// </summary>
        internal ThisRibbonCollection this[Outlook.Inspector inspector] {
            get {
                return this.GetRibbonContextCollection<ThisRibbonCollection>(inspector);
            }
        }
        
        internal ThisRibbonCollection this[Outlook.Explorer explorer] {
            get {
                return this.GetRibbonContextCollection<ThisRibbonCollection>(explorer);
            }
        }
    }
    
    /// <summary>
    ///   Represents the state for each form regions that might exist for the various different form 
    ///   region types, for each item and folder. 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class ThisFormRegionCollection : FormRegionCollectionBase
    {
        
        public ThisFormRegionCollection(System.Collections.Generic.IList<IFormRegion> list) : 
                base(list)
        {
        }
        
        /// <summary>
        /// Does not use the cached list; it asks Globals.ThisAddIn for the regions of this explorer
        /// and casts the result to WindowFormRegionCollection.
        /// </summary>
        internal WindowFormRegionCollection this[Outlook.Explorer explorer] {
            get {
                return ((WindowFormRegionCollection)(Globals.ThisAddIn.GetFormRegions(explorer, typeof(WindowFormRegionCollection))));
            }
        }
        
        /// <summary>
        /// Same lookup as the explorer indexer, but for an inspector window.
        /// </summary>
        internal WindowFormRegionCollection this[Outlook.Inspector inspector] {
            get {
                return ((WindowFormRegionCollection)(Globals.ThisAddIn.GetFormRegions(inspector, typeof(WindowFormRegionCollection))));
            }
        }
    }
    
    /// <summary>
    ///   Provides access to instances of WindowFormRegion. 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class WindowFormRegionCollection : Microsoft.Office.Tools.Outlook.FormRegionCollectionBase
    {
        
        public WindowFormRegionCollection(System.Collections.Generic.IList<IFormRegion> list) : 
                base(list)
        {
        }
    }
}
