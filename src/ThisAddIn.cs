/*
 * Building the add-in records the factory and the add-in in Globals, then creates a ZiqLock
 * ribbon, the one the host later finds in the factory's ribbon list.
 */
namespace ZiqLock
{
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.Outlook.OutlookAddInBase
    {
        //------------------------------------------------------------
        // Outlookからの読込（リボンはFactoryに登録されます）
        //------------------------------------------------------------
        public ThisAddIn(global::Microsoft.Office.Tools.Outlook.Factory factory)
        {
            Globals.Factory = factory;
            Globals.ThisAddIn = this;

            new ZiqLock();
        }
    }
}
