// Stand-in for the third-party WinForms controls' types that the designer code names (appearance,
// dock manager, tabs and grid layout). Only what the screen sets is here; the dock manager turns its
// tab-group areas into a real TabControl, and the grid layout tells EpiUltraGrid which columns to hide.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// This stub's Appearance is an empty class, whereas the Infragistics appearance carries
    /// colors, fonts and images that the controls use when they draw.
    /// </summary>
    public class Appearance
    {
    }

    public enum AutoCompleteMode { None, Append }

    public enum UIElementBorderStyle { None, Rounded1 }

    public enum DefaultableBoolean { Default, True, False }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Flat }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedTop }

    public enum ChildPaneStyle { TabGroup }

    public enum Location { Top }

    public class DockablePaneBase
    {
        public string Text { get; set; }
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        /// <summary>
        /// This stub ignores the ids and indexes it is given, whereas the Infragistics pane keeps
        /// them as its identity and as its place in the floating and docked layouts.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
        {
        }

        public Control Control { get; set; }
        public string Key { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The docked location and the id are ignored in this stub, unlike the Infragistics dock
        /// area, which keeps both.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id)
        {
            Panes = new List<DockablePaneBase>();
        }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; private set; }
        public Size UnfilledSize { get; set; }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    /// <summary>
    /// At EndInit, each tab-group dock area becomes a TabControl that fills the WindowDockingArea of
    /// the same index, one page a pane, titled with the pane's text.
    /// </summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        internal readonly List<WindowDockingArea> windowAreas = new List<WindowDockingArea>();

        public UltraDockManager()
        {
            ControlPanes = new List<DockableControlPane>();
            DockAreas = new List<DockAreaPane>();
            DefaultGroupSettings = new GroupSettings();
            DefaultPaneSettings = new PaneSettings();
        }

        public List<DockableControlPane> ControlPanes { get; private set; }
        public List<DockAreaPane> DockAreas { get; private set; }
        public GroupSettings DefaultGroupSettings { get; private set; }
        public PaneSettings DefaultPaneSettings { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            for (int i = 0; i < DockAreas.Count && i < windowAreas.Count; i++)
            {
                TabControl tabs = new TabControl();
                tabs.Dock = DockStyle.Fill;
                foreach (DockableControlPane pane in DockAreas[i].Panes.OfType<DockableControlPane>())
                {
                    TabPage page = new TabPage(pane.Text);
                    page.Name = pane.Key;
                    pane.Control.Dock = DockStyle.Fill;
                    page.Controls.Add(pane.Control);
                    tabs.TabPages.Add(page);
                }
                // The area holds the only tab group, so it fills the panel that owns it.
                windowAreas[i].Dock = DockStyle.Fill;
                windowAreas[i].Controls.Add(tabs);
            }
        }
    }

    public class WindowDockingArea : Panel
    {
        private UltraDockManager owner;

        public UltraDockManager Owner
        {
            get { return owner; }
            set { owner = value; owner.windowAreas.Add(this); }
        }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction { Default, SortMulti }

    public enum ViewStyle { SingleBand }

    public enum ViewStyleBand { OutlookGroupBy }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader();
        }

        public string Key { get; private set; }
        public ColumnHeader Header { get; private set; }
        public bool Hidden { get; set; }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// The key and the parent index are ignored in this stub, so a band has no Key, unlike the
        /// Infragistics band, which is known by its key.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Columns = new List<object>();
            Override = new UltraGridOverride();
        }

        public List<object> Columns { get; private set; }
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; private set; }
    }

    public class UltraGridLayout
    {
        public UltraGridLayout()
        {
            BandsSerializer = new List<UltraGridBand>();
            Override = new UltraGridOverride();
        }

        public List<UltraGridBand> BandsSerializer { get; private set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; private set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }

        internal IEnumerable<UltraGridColumn> AllColumns
        {
            get { return BandsSerializer.SelectMany(band => band.Columns.OfType<UltraGridColumn>()); }
        }
    }
}
