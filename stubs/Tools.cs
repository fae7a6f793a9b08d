// Stand-in for the VSTO runtime (Microsoft.Office.Tools.*, Microsoft.Office.Core), which can't run here.
// Only the members the add-in and the example use. A ribbon keeps its controls in memory and nothing
// is drawn; the host raises a ribbon's Load and a button's Click.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeRegular, RibbonControlSizeLarge }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonControlEventArgs : EventArgs { }
    public class RibbonUIEventArgs : EventArgs { }

    public enum RibbonControlIdType { Custom, Office }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
    }

    public class RibbonPosition
    {
        public string OfficeId { get; private set; }

        public RibbonPosition BeforeOfficeId(string officeId) => new RibbonPosition { OfficeId = officeId };
    }

    public abstract class RibbonComponent
    {
        public string Name { get; set; }
        public string Label { get; set; }

        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonControl : RibbonComponent
    {
        public bool Enabled { get; set; } = true;
    }

    public class RibbonSeparator : RibbonControl { }

    public class RibbonButton : RibbonControl
    {
        public Microsoft.Office.Core.RibbonControlSize ControlSize { get; set; }
        public bool ShowImage { get; set; }

        public event RibbonControlEventHandler Click;

        // the host raises Click when the button is pressed
        public void PerformClick() => Click?.Invoke(this, new RibbonControlEventArgs());
    }

    public class RibbonGroup : RibbonComponent
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonTab : RibbonComponent
    {
        public RibbonControlId ControlId { get; } = new RibbonControlId();
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
        public RibbonPosition Position { get; set; }
    }

    // makes a ribbon's controls and keeps the ribbons made with it
    public class RibbonFactory
    {
        public List<RibbonBase> Ribbons { get; } = new List<RibbonBase>();
        public RibbonPosition RibbonPosition { get; } = new RibbonPosition();

        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonSeparator CreateRibbonSeparator() => new RibbonSeparator();
        public RibbonButton CreateRibbonButton() => new RibbonButton();
    }

    public class RibbonBase : System.ComponentModel.Component
    {
        protected RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.Ribbons.Add(this);
        }

        public RibbonFactory Factory { get; }
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();

        // the window the ribbon is loaded in: an Inspector or an Explorer
        public object Context { get; private set; }

        public event RibbonUIEventHandler Load;

        // the host raises Load when the ribbon opens in a window
        public void PerformLoad(object context)
        {
            Context = context;
            Load?.Invoke(this, new RibbonUIEventArgs());
        }

        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
    }

    public class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;

        protected RibbonCollectionBase(RibbonFactory factory) { this.factory = factory; }

        protected T GetRibbon<T>() where T : RibbonBase => factory.Ribbons.OfType<T>().FirstOrDefault();

        // one ribbon serves every window here, so every window has the same collection
        protected T GetRibbonContextCollection<T>(object window) where T : RibbonCollectionBase => (T)this;
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    // what the host hands the add-in when it constructs it
    public class Factory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();

        public RibbonFactory GetRibbonFactory() => ribbonFactory;
    }

    public interface IFormRegion { }

    public class FormRegionCollectionBase : ReadOnlyCollection<IFormRegion>
    {
        public FormRegionCollectionBase(IList<IFormRegion> list) : base(list) { }
    }

    // this host shows no form regions
    public abstract class OutlookAddInBase
    {
        private readonly List<IFormRegion> formRegions = new List<IFormRegion>();

        public IList<IFormRegion> GetFormRegions() => formRegions;

        public FormRegionCollectionBase GetFormRegions(object window, Type type) => (FormRegionCollectionBase)Activator.CreateInstance(type, formRegions);
    }
}
