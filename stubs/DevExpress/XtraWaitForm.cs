// Stand-in for DevExpress (DevExpress.XtraWaitForm), written on plain Windows Forms from the project's callers.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm;

public class WaitForm : XtraForm
{
    readonly Label caption = new() { Text = "Please Wait", Location = new Point(12, 10), Size = new Size(236, 20) };
    readonly Label description = new() { Text = "Loading ...", Location = new Point(12, 32), Size = new Size(236, 20) };

    public WaitForm()
    {
        FormBorderStyle = FormBorderStyle.FixedSingle;
        ControlBox = ShowInTaskbar = false;
        ClientSize = new Size(260, 90);
        caption.Font = new Font(Font, FontStyle.Bold);
        var progress = new ProgressBar { Style = ProgressBarStyle.Marquee, Location = new Point(12, 60), Size = new Size(236, 16) };
        Controls.AddRange(new Control[] { caption, description, progress });
        // Mono paints a Marquee bar like a Value bar that never moves, so move the value too.
        var timer = new Timer { Interval = 100, Enabled = true };
        timer.Tick += (s, e) => progress.Value = (progress.Value + 5) % 101;
        Disposed += (s, e) => timer.Dispose();
    }

    public virtual void SetCaption(string caption) => this.caption.Text = caption;
    public virtual void SetDescription(string description) => this.description.Text = description;
}
