// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon), written on plain Windows Forms from the project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon;

public class RibbonForm : XtraForm { }

public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013 }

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

public class RibbonItemCollection
{
    readonly List<BarItem> list = new();

    public void Add(BarItem item) => list.Add(item);
    public void AddRange(BarItem[] items) => list.AddRange(items);
}

public class RibbonPageCollection
{
    internal readonly List<RibbonPage> List = new();
    internal Action Changed = () => { };

    public void Add(RibbonPage page) => AddRange(new[] { page });

    public void AddRange(RibbonPage[] pages)
    {
        List.AddRange(pages);
        Changed();
    }
}

public class RibbonPageGroupCollection
{
    internal Action<RibbonPageGroup> Added = _ => { };

    public void Add(RibbonPageGroup group) => Added(group);
    public void AddRange(RibbonPageGroup[] groups) { foreach (var group in groups) Added(group); }
}

public class RibbonControl : Control
{
    readonly TabControl tabs = new() { Dock = DockStyle.Fill };

    public RibbonControl()
    {
        Dock = DockStyle.Top;
        Height = 215;
        Controls.Add(tabs);
        Pages.Changed = SyncTabs;
    }

    public RibbonControlStyle RibbonStyle { get; set; }
    public RibbonItemCollection Items { get; } = new();
    public RibbonPageCollection Pages { get; } = new();

    internal void SyncTabs()
    {
        var selected = tabs.SelectedTab;
        tabs.TabPages.Clear();
        foreach (var page in Pages.List)
        {
            page.Ribbon = this;
            if (page.Visible) tabs.TabPages.Add(page.Tab);
        }
        if (selected != null && tabs.TabPages.Contains(selected)) tabs.SelectedTab = selected;
    }
}

public class RibbonPage
{
    bool visible = true;
    internal readonly TabPage Tab = new();
    internal RibbonControl Ribbon;

    public RibbonPage()
    {
        var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        Tab.Controls.Add(flow);
        Groups.Added = group => flow.Controls.Add(group.Box);
    }

    public RibbonPage(string text) : this() => Text = text;

    public string Text { get => Tab.Text; set => Tab.Text = value; }
    public bool Visible { get => visible; set { visible = value; Ribbon?.SyncTabs(); } }
    public RibbonPageGroupCollection Groups { get; } = new();
}

// A captioned box holding a ToolStrip of its links' views.
public class RibbonPageGroup
{
    bool visible = true;
    internal readonly GroupBox Box = new() { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };

    public RibbonPageGroup()
    {
        var strip = new ToolStrip { Dock = DockStyle.None, GripStyle = ToolStripGripStyle.Hidden, Location = new Point(4, 18) };
        Box.Controls.Add(strip);
        ItemLinks.Added = item => strip.Items.Add(item.CreateView(false));
    }

    public RibbonPageGroup(string text) : this() => Text = text;

    public string Text
    {
        get => Box.Text;
        set
        {
            Box.Text = value;
            Box.MinimumSize = new Size(TextRenderer.MeasureText(value, Box.Font).Width + 16, 0);
        }
    }

    public bool Enabled { get => Box.Enabled; set => Box.Enabled = value; }
    public bool Visible { get => visible; set => Box.Visible = visible = value; }
    public BarItemLinkCollection ItemLinks { get; } = new();
}

public class RibbonStatusBar : Control
{
    public RibbonStatusBar()
    {
        var strip = new StatusStrip { Dock = DockStyle.Fill };
        Dock = DockStyle.Bottom;
        Height = 26;
        Controls.Add(strip);
        ItemLinks.Added = item => strip.Items.Add(item.CreateView(false));
    }

    public RibbonControl Ribbon { get; set; }
    public BarItemLinkCollection ItemLinks { get; } = new();
}
