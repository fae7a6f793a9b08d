/*
 * Holds the add-in's shared Outlook factory, add-in instance and lazily created ribbon and form
 * region collections as static fields.
 */
namespace ZiqLock
{
    using Microsoft.Office.Tools.Outlook;

    internal sealed partial class Globals
    {
        private static global::Microsoft.Office.Tools.Outlook.Factory _factory;

        private static ThisAddIn _ThisAddIn;

        private static ThisRibbonCollection _ThisRibbonCollection;

        private static ThisFormRegionCollection _ThisFormRegionCollection;
    }
}
