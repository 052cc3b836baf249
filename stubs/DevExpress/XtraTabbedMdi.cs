// Stand-in for DevExpress, written from the project's callers.
namespace DevExpress.XtraTabbedMdi;

public class XtraTabbedMdiManager : Component
{
    readonly ToolStrip strip = new() { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
    Form parent;

    public XtraTabbedMdiManager(IContainer container) => container?.Add(this);

    public Form MdiParent
    {
        get => parent;
        set
        {
            parent = value;
            parent.ControlAdded += (s, e) => Attach();
            parent.MdiChildActivate += (s, e) =>
            {
                foreach (ToolStripButton tab in strip.Items) tab.Checked = tab.Tag == parent.ActiveMdiChild;
            };
            Attach();
        }
    }

    // A tab per MDI child, in a strip above the MdiClient (which may come after MdiParent).
    void Attach()
    {
        var mdi = parent.Controls.OfType<MdiClient>().FirstOrDefault();
        if (mdi == null || strip.Parent != null) return;
        parent.Controls.Add(strip);
        strip.BringToFront();
        mdi.BringToFront();
        mdi.ControlAdded += (s, e) => AddTab((Form)e.Control);
    }

    void AddTab(Form child)
    {
        // Tabs have no close button here, unlike DevExpress's page headers, which offer one.
        var tab = new ToolStripButton(child.Text) { Tag = child };
        tab.Click += (s, e) => child.Activate();
        child.TextChanged += (s, e) => tab.Text = child.Text;
        child.FormClosed += (s, e) =>
        {
            strip.Items.Remove(tab);
            strip.Visible = strip.Items.Count > 0;
        };
        child.WindowState = FormWindowState.Maximized;
        strip.Items.Add(tab);
        strip.Visible = true;
    }
}
