// Stand-in for Outlook's object model (Microsoft.Office.Interop.Outlook), which can't run here.
// Only the members the add-in and the example use; a mail lives in memory, and an attachment
// keeps the bytes of the file it was added from.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlBodyFormat { olFormatHTML, olFormatPlain }

    public delegate void AttachmentRemoveEventHandler(Attachment Attachment);
    public delegate void BeforeAttachmentAddEventHandler(Attachment Attachment, ref bool Cancel);

    public class Attachment
    {
        private readonly Attachments parent;
        private readonly byte[] bytes;

        internal Attachment(Attachments parent, string fileName, byte[] bytes)
        {
            this.parent = parent;
            this.bytes = bytes;
            FileName = fileName;
        }

        public string FileName { get; }
        public int Size => bytes.Length;

        public void SaveAsFile(string Path) => File.WriteAllBytes(Path, bytes);

        public void Delete() => parent.Remove(this);

        internal Attachment CopyTo(Attachments other) => new Attachment(other, FileName, bytes);
    }

    // Index is 1-based, as in Outlook
    public class Attachments
    {
        private readonly MailItem mail;
        internal readonly List<Attachment> list = new List<Attachment>();

        internal Attachments(MailItem mail) { this.mail = mail; }

        public int Count => list.Count;

        public Attachment this[int Index] => list[Index - 1];

        public Attachment Add(object Source, object Type = null, object Position = null, object DisplayName = null)
        {
            string path = (string)Source;
            var attachment = new Attachment(this, DisplayName as string ?? Path.GetFileName(path), File.ReadAllBytes(path));
            bool cancel = false;
            mail.RaiseBeforeAttachmentAdd(attachment, ref cancel);
            if (!cancel) { list.Add(attachment); }
            return attachment;
        }

        internal void Remove(Attachment attachment)
        {
            list.Remove(attachment);
            mail.RaiseAttachmentRemove(attachment);
        }
    }

    public class MailItem
    {
        public MailItem() { Attachments = new Attachments(this); }

        public string Subject { get; set; } = "";
        public string Body { get; set; } = "";
        public OlBodyFormat BodyFormat { get; set; }
        public Attachments Attachments { get; }

        public event AttachmentRemoveEventHandler AttachmentRemove;
        public event BeforeAttachmentAddEventHandler BeforeAttachmentAdd;

        internal void RaiseAttachmentRemove(Attachment attachment) => AttachmentRemove?.Invoke(attachment);

        internal void RaiseBeforeAttachmentAdd(Attachment attachment, ref bool cancel) => BeforeAttachmentAdd?.Invoke(attachment, ref cancel);

        // a new mail with the same contents; its events are its own
        public MailItem Copy()
        {
            var copy = new MailItem { Subject = Subject, Body = Body, BodyFormat = BodyFormat };
            foreach (Attachment attachment in Attachments.list) { copy.Attachments.list.Add(attachment.CopyTo(copy.Attachments)); }
            return copy;
        }

        // shows the mail on standard output
        public void Display(object Modal = null)
        {
            Console.WriteLine("Subject: " + Subject);
            foreach (Attachment attachment in Attachments.list) { Console.WriteLine("Attachment: " + attachment.FileName + " (" + attachment.Size + " bytes)"); }
            Console.WriteLine();
            Console.WriteLine(Body);
        }
    }

    // a mail window
    public class Inspector
    {
        public Inspector(object CurrentItem) { this.CurrentItem = CurrentItem; }

        public object CurrentItem { get; }
    }

    // the main window, with no mail of its own
    public class Explorer { }
}
