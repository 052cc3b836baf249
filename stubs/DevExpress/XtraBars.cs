// Stand-in for DevExpress (DevExpress.XtraBars), written on plain Windows Forms from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars;

public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

public class ItemClickEventArgs : EventArgs
{
    public ItemClickEventArgs(BarItem item) => Item = item;
    public BarItem Item { get; }
}

public class BarItemAppearance
{
    public AppearanceObject Normal { get; } = new();
    public AppearanceObject Hovered { get; } = new();
}

public class BarItemLinkCollection
{
    internal readonly List<BarItem> List = new();
    internal Action<BarItem> Added = _ => { };

    public int Count => List.Count;
    public BarItem this[int index] => List[index];

    public void Add(BarItem item)
    {
        List.Add(item);
        Added(item);
    }

    public void AddRange(BarItem[] items) { foreach (var item in items) Add(item); }
}

// Each place a link to an item is shown holds a ToolStripItem view of it; the item keeps its views in step.
public abstract class BarItem : Component
{
    string caption;
    BarItemVisibility visibility;
    bool enabled = true;
    internal readonly List<ToolStripItem> Views = new();

    public BarItem() => ItemAppearance.Normal.Changed += Sync;
    public BarItem(string caption, ItemClickEventHandler itemClick = null) : this()
    {
        this.caption = caption;
        ItemClick += itemClick;
    }

    public string Caption { get => caption; set { caption = value; Sync(); } }
    public BarItemVisibility Visibility { get => visibility; set { visibility = value; Sync(); } }
    public bool Enabled { get => enabled; set { enabled = value; Sync(); } }
    public BarItemAppearance ItemAppearance { get; } = new();
    public event ItemClickEventHandler ItemClick;

    public virtual void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

    internal ToolStripItem CreateView(bool inMenu)
    {
        var view = NewView(inMenu);
        view.Click += (s, e) => PerformClick();
        Views.Add(view);
        Update(view);
        return view;
    }

    internal virtual ToolStripItem NewView(bool inMenu) => inMenu ? new ToolStripMenuItem() : new ToolStripButton();

    internal virtual void Update(ToolStripItem view)
    {
        view.Text = caption;
        view.Visible = visibility is BarItemVisibility.Always or BarItemVisibility.OnlyInRuntime;
        view.Enabled = enabled;
        view.ForeColor = ItemAppearance.Normal.ForeColor;
    }

    internal void Sync() { foreach (var view in Views) Update(view); }
}

public class BarButtonItem : BarItem
{
    public BarButtonItem(string caption = null, ItemClickEventHandler itemClick = null) : base(caption, itemClick) { }
}

public class BarHeaderItem : BarItem { }

public class BarListItem : BarItem { }

public class BarStaticItem : BarItem
{
    public BarStaticItem(string caption = null) : base(caption) { }

    internal override ToolStripItem NewView(bool inMenu) => new ToolStripLabel();
}

public class BarSubItem : BarItem
{
    public BarSubItem(string caption = null) : base(caption) => ItemLinks.Added = item =>
    {
        foreach (ToolStripDropDownItem view in Views) view.DropDownItems.Add(item.CreateView(true));
    };

    public BarItemLinkCollection ItemLinks { get; } = new();

    internal override ToolStripItem NewView(bool inMenu)
    {
        ToolStripDropDownItem view = inMenu ? new ToolStripMenuItem() : new ToolStripDropDownButton();
        foreach (var item in ItemLinks.List) view.DropDownItems.Add(item.CreateView(true));
        return view;
    }
}

public class BarCheckItem : BarItem
{
    bool isChecked;

    public BarCheckItem(string caption = null) : base(caption) { }

    public event ItemClickEventHandler CheckedChanged;

    public bool Checked
    {
        get => isChecked;
        set
        {
            if (isChecked == value) return;
            isChecked = value;
            Sync();
            CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public override void PerformClick()
    {
        Checked = !Checked;
        base.PerformClick();
    }

    internal override void Update(ToolStripItem view)
    {
        base.Update(view);
        if (view is ToolStripButton button) button.Checked = isChecked;
        if (view is ToolStripMenuItem menuItem) menuItem.Checked = isChecked;
    }
}

public class BarEditItem : BarItem
{
    object editValue;
    int editWidth;

    public BarEditItem(string caption = null, ItemClickEventHandler itemClick = null) : base(caption, itemClick) { }

    public object EditValue { get => editValue; set { editValue = value; Sync(); } }
    public int EditWidth { get => editWidth; set { editWidth = value; Sync(); } }
    public RepositoryItem Edit { get; set; }

    internal override ToolStripItem NewView(bool inMenu) => new ToolStripLabel { TextAlign = ContentAlignment.MiddleLeft };

    internal override void Update(ToolStripItem view)
    {
        base.Update(view);
        view.Text = $"{Caption} {editValue}".Replace("\r\n", " ").Replace('\n', ' ').Trim();
        view.AutoSize = editWidth <= 0;
        if (editWidth > 0) view.Width = editWidth;
    }
}

public class SkinRibbonGalleryBarItem : BarItem
{
    public SkinRibbonGalleryBarItem(string caption = null) : base(caption) { }

    public event GalleryItemClickEventHandler GalleryItemClick;

    internal override ToolStripItem NewView(bool inMenu)
    {
        ToolStripDropDownItem view = inMenu ? new ToolStripMenuItem() : new ToolStripDropDownButton();
        foreach (var skin in UserLookAndFeel.Skins)
            view.DropDownItems.Add(skin, null, (s, e) =>
            {
                UserLookAndFeel.Default.SetSkinStyle(skin);
                GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs { Item = new GalleryItem { Caption = skin } });
            });
        return view;
    }

    internal override void Update(ToolStripItem view)
    {
        base.Update(view);
        view.Text = Caption ?? "Skins";
    }
}
