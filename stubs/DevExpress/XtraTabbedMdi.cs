// Stand-in for DevExpress (DevExpress.XtraTabbedMdi), written on plain Windows Forms from the project's callers.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi;

// A ToolStrip of tab buttons, docked right above the MdiClient; one button per MDI child.
public class XtraTabbedMdiManager : Component
{
    readonly ToolStrip strip = new() { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
    Form parent;
    MdiClient client;

    public XtraTabbedMdiManager(IContainer container) => container?.Add(this);

    public Form MdiParent
    {
        get => parent;
        set
        {
            parent = value;
            parent.ControlAdded += (s, e) => Attach();
            parent.MdiChildActivate += (s, e) => SyncChecked();
            Attach();
        }
    }

    // The MdiClient appears only once IsMdiContainer is set, which may come after MdiParent.
    void Attach()
    {
        var mdi = parent.Controls.OfType<MdiClient>().FirstOrDefault();
        if (mdi == null || mdi == client) return;
        client = mdi;
        mdi.ControlAdded += (s, e) => AddTab((Form)e.Control);
        mdi.ControlRemoved += (s, e) => RemoveTab((Form)e.Control);
        parent.Controls.Add(strip);
        parent.Controls.SetChildIndex(strip, 0);
        parent.Controls.SetChildIndex(mdi, 0);
    }

    void AddTab(Form child)
    {
        var tab = new ToolStripButton(child.Text) { Tag = child };
        tab.Click += (s, e) => child.Activate();
        child.TextChanged += (s, e) => tab.Text = child.Text;
        child.FormClosed += (s, e) => RemoveTab(child);
        child.WindowState = FormWindowState.Maximized;
        strip.Items.Add(tab);
        strip.Visible = true;
    }

    void RemoveTab(Form child)
    {
        var tab = strip.Items.Cast<ToolStripItem>().FirstOrDefault(t => t.Tag == child);
        if (tab != null) strip.Items.Remove(tab);
        strip.Visible = strip.Items.Count > 0;
    }

    void SyncChecked()
    {
        foreach (ToolStripButton tab in strip.Items) tab.Checked = tab.Tag == parent.ActiveMdiChild;
    }
}
