// Stand-in for DevExpress, written from the project's callers.
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm;

public class WaitForm : XtraForm
{
    readonly Label caption = new() { Text = "Please Wait", Bounds = new Rectangle(12, 10, 236, 20) };
    readonly Label description = new() { Text = "Loading ...", Bounds = new Rectangle(12, 32, 236, 20) };

    public WaitForm()
    {
        FormBorderStyle = FormBorderStyle.FixedSingle;
        ControlBox = ShowInTaskbar = false;
        ClientSize = new Size(260, 90);
        caption.Font = new Font(Font, FontStyle.Bold);
        var progress = new ProgressBar { Style = ProgressBarStyle.Marquee, Bounds = new Rectangle(12, 60, 236, 16) };
        Controls.AddRange([caption, description, progress]);
        // Mono paints a Marquee bar standing still: move its value too.
        var timer = new Timer { Interval = 100, Enabled = true };
        timer.Tick += (s, e) => progress.Value = (progress.Value + 5) % 101;
        Disposed += (s, e) => timer.Dispose();
    }

    public virtual void SetCaption(string caption) => this.caption.Text = caption;
    public virtual void SetDescription(string description) => this.description.Text = description;
}
