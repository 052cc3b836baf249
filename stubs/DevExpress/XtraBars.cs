// Stand-in for DevExpress, written from the project's callers.
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars;

public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

public class ItemClickEventArgs(BarItem item) : EventArgs
{
    public BarItem Item { get; } = item;
}

public class BarItemAppearance
{
    public AppearanceObject Normal { get; } = new();
    public AppearanceObject Hovered { get; } = new();
}

public class BarItemLinkCollection : ItemCollection<BarItem> { }

// A ToolStripItem view per place the item is shown, kept in step with it.
public abstract class BarItem : Component
{
    string caption;
    BarItemVisibility visibility;
    bool enabled = true;
    internal readonly List<ToolStripItem> Views = [];

    public BarItem(string caption = null, ItemClickEventHandler itemClick = null)
    {
        this.caption = caption;
        ItemClick += itemClick;
        // Only Normal.ForeColor is tracked, so changes to Hovered never reach the views here,
        // unlike DevExpress, which shows it on mouse-over.
        ItemAppearance.Normal.Changed += Sync;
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

    internal void Sync() => Views.ForEach(Update);
}

public class BarButtonItem(string caption = null, ItemClickEventHandler itemClick = null) : BarItem(caption, itemClick) { }

/// <summary>
/// A clickable button here; a DevExpress header item is an unclickable caption.
/// </summary>
public class BarHeaderItem : BarItem { }

/// <summary>
/// Shows as a plain button here; DevExpress's BarListItem lists its Strings.
/// </summary>
public class BarListItem : BarItem { }

public class BarStaticItem(string caption = null) : BarItem(caption)
{
    internal override ToolStripItem NewView(bool inMenu) => new ToolStripLabel();
}

public class BarSubItem : BarItem
{
    public BarSubItem(string caption = null) : base(caption) =>
        ItemLinks.Added = item => Views.ForEach(view => ((ToolStripDropDownItem)view).DropDownItems.Add(item.CreateView(true)));

    public BarItemLinkCollection ItemLinks { get; } = new();

    internal override ToolStripItem NewView(bool inMenu)
    {
        ToolStripDropDownItem view = inMenu ? new ToolStripMenuItem() : new ToolStripDropDownButton();
        foreach (var item in ItemLinks.List) view.DropDownItems.Add(item.CreateView(true));
        return view;
    }
}

public class BarCheckItem(string caption = null) : BarItem(caption)
{
    bool isChecked;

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

    // Shows a check mark on toolbars too.
    internal override ToolStripItem NewView(bool inMenu) => new ToolStripMenuItem();

    internal override void Update(ToolStripItem view)
    {
        base.Update(view);
        ((ToolStripMenuItem)view).Checked = isChecked;
    }
}

public class BarEditItem(string caption = null, ItemClickEventHandler itemClick = null) : BarItem(caption, itemClick)
{
    object editValue;
    int editWidth;

    public object EditValue { get => editValue; set { editValue = value; Sync(); } }
    public int EditWidth { get => editWidth; set { editWidth = value; Sync(); } }
    /// <summary>
    /// Edit is stored but never used here: the value shows as label text, whereas DevExpress places
    /// that editor in the bar.
    /// </summary>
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

public class SkinRibbonGalleryBarItem : BarSubItem
{
    /// <summary>
    /// Five skin names appear as menu buttons here; DevExpress shows a gallery of all its skins.
    /// </summary>
    public SkinRibbonGalleryBarItem(string caption = null) : base(caption)
    {
        foreach (var skin in UserLookAndFeel.Skins)
            ItemLinks.Add(new BarButtonItem(skin, (s, e) =>
            {
                UserLookAndFeel.Default.SetSkinStyle(skin);
                GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs { Item = new GalleryItem { Caption = skin } });
            }));
    }

    public event GalleryItemClickEventHandler GalleryItemClick;
}
