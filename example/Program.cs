// Does Outlook's part for the add-in, and no more: usage: example.exe OUTPUT_FOLDER FILE...
using System;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Tools.Ribbon;

/// <summary>
/// Runs the add-in outside Outlook: the first argument is an output folder and the rest are files
/// to attach to a new mail. The add-in's ribbon is loaded on that mail and its btn_Zip_Pw button is
/// clicked if enabled. The mail is then printed and each of its attachments is saved to the folder.
/// </summary>
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var factory = new Microsoft.Office.Tools.Outlook.Factory();
        new ZiqLock.ThisAddIn(factory);
        RibbonBase ribbon = factory.GetRibbonFactory().Ribbons[0];

        var mail = new MailItem { Subject = "資料送付の件", Body = "資料をお送りします。" };
        foreach (string file in args.Skip(1)) { mail.Attachments.Add(file); }

        ribbon.PerformLoad(new Inspector(mail));
        var button = (RibbonButton)ribbon.Tabs[0].Groups[0].Items.First(item => item.Name == "btn_Zip_Pw");
        if (button.Enabled) { button.PerformClick(); }

        mail.Display();
        Directory.CreateDirectory(args[0]);
        // Attachments are numbered from 1, and Count is read after the click, so the loop saves
        // whatever attachments the mail holds at that point.
        for (int i = 1; i <= mail.Attachments.Count; i++)
        {
            mail.Attachments[i].SaveAsFile(Path.Combine(args[0], mail.Attachments[i].FileName));
        }
    }
}
