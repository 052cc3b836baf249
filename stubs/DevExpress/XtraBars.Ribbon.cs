// Stand-in for DevExpress, written from the project's callers.
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon;

/// <summary>
/// Empty here; the DevExpress RibbonForm merges the ribbon into its title bar.
/// </summary>
public class RibbonForm : XtraForm { }

public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013 }

/// <summary>
/// No members here; in DevExpress a category holds its own contextual pages.
/// </summary>
public class RibbonPageCategory { }

public class ApplicationMenu { }

public class GalleryItem
{
    public string Caption { get; set; }
}

public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

public class GalleryItemClickEventArgs : EventArgs
{
    public GalleryItem Item { get; set; }
}

public class RibbonItemCollection : ItemCollection<BarItem> { }

public class RibbonPageCollection : ItemCollection<RibbonPage> { }

public class RibbonPageGroupCollection : ItemCollection<RibbonPageGroup> { }

public class RibbonControl : TabControl
{
    public RibbonControl()
    {
        Dock = DockStyle.Top;
        Height = 215;
        Pages.Added = page =>
        {
            page.Ribbon = this;
            SyncTabs();
        };
    }

    /// <summary>
    /// Stored only and never read here, whereas DevExpress redraws the ribbon in the chosen style.
    /// </summary>
    public RibbonControlStyle RibbonStyle { get; set; }
    public RibbonItemCollection Items { get; } = new();
    public RibbonPageCollection Pages { get; } = new();

    internal void SyncTabs()
    {
        TabPages.Clear();
        foreach (var page in Pages.List.Where(x => x.Visible)) TabPages.Add(page.Tab);
    }
}

public class RibbonPage
{
    bool visible = true;
    internal readonly TabPage Tab;
    internal RibbonControl Ribbon;

    public RibbonPage(string text = null)
    {
        var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        Tab = new TabPage(text);
        Tab.Controls.Add(flow);
        Groups.Added = group => flow.Controls.Add(group.Box);
    }

    public string Text { get => Tab.Text; set => Tab.Text = value; }
    public bool Visible { get => visible; set { visible = value; Ribbon?.SyncTabs(); } }
    public RibbonPageGroupCollection Groups { get; } = new();
}

public class RibbonPageGroup
{
    bool visible = true;
    internal readonly GroupBox Box = new() { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };

    public RibbonPageGroup(string text = null)
    {
        var strip = new ToolStrip { Dock = DockStyle.None, GripStyle = ToolStripGripStyle.Hidden, Location = new Point(4, 18) };
        Box.Controls.Add(strip);
        Box.Text = text;
        ItemLinks.Added = item => strip.Items.Add(item.CreateView(false));
    }

    public string Text { get => Box.Text; set => Box.Text = value; }
    public bool Enabled { get => Box.Enabled; set => Box.Enabled = value; }
    public bool Visible { get => visible; set => Box.Visible = visible = value; }
    public BarItemLinkCollection ItemLinks { get; } = new();
}

public class RibbonStatusBar : StatusStrip
{
    public RibbonStatusBar()
    {
        AutoSize = false;
        Height = 26;
        ItemLinks.Added = item => Items.Add(item.CreateView(false));
    }

    public RibbonControl Ribbon { get; set; }
    public BarItemLinkCollection ItemLinks { get; } = new();
}
