namespace ZiqLock
{
    /// <summary>
    /// Use the form region collection to access all the form region
    /// instances that are currently available in the application.
    /// 
    /// Use the overloaded indexer to obtain a specific form region instance
    /// based on an Outlook item, window, or GUID.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed partial class ThisFormRegionCollection : Microsoft.Office.Tools.Outlook.FormRegionCollectionBase
    {

        public ThisFormRegionCollection(System.Collections.Generic.IList<Microsoft.Office.Tools.Outlook.IFormRegion> list) : 
                base(list)
        {
        }
    }
    /// <summary>
    /// Use the form region collection to access all the form region
    /// instances that are currently available in the application.
    /// 
    /// Use the overloaded indexer to obtain a specific form region instance
    /// based on an Outlook item, window, or GUID.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed partial class WindowFormRegionCollection : Microsoft.Office.Tools.Outlook.FormRegionCollectionBase
    {

        public WindowFormRegionCollection(System.Collections.Generic.IList<Microsoft.Office.Tools.Outlook.IFormRegion> list) : 
                base(list)
        {
        }
    }

    partial class ThisFormRegionCollection
    {
        /// <summary>
        /// Form regions of one explorer window. The type argument tells GetFormRegions which
        /// collection class to build, so it must match this cast.
        /// </summary>
        internal WindowFormRegionCollection this[Microsoft.Office.Interop.Outlook.Explorer explorer]
        {
            get
            {
                return ((WindowFormRegionCollection)(Globals.ThisAddIn.GetFormRegions(explorer, typeof(WindowFormRegionCollection))));
            }
        }
        /// <summary>
        /// Same lookup for one inspector window; the type argument and the cast must stay in step.
        /// </summary>
        internal WindowFormRegionCollection this[Microsoft.Office.Interop.Outlook.Inspector inspector]
        {
            get
            {
                return ((WindowFormRegionCollection)(Globals.ThisAddIn.GetFormRegions(inspector, typeof(WindowFormRegionCollection))));
            }
        }
    }
}
