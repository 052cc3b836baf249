// Stand-in for DevExpress (DevExpress.XtraEditors), written on plain Windows Forms from the project's callers.
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors;

public class XtraForm : Form
{
    protected override void OnLoad(EventArgs e)
    {
        UserLookAndFeel.Default.Apply(this);
        base.OnLoad(e);
    }
}

public class AutoCloseOptions
{
    public int Delay { get; set; }
    public bool ShowTimerOnDefaultButton { get; set; }
}

public class XtraMessageBoxArgs
{
    public string Caption { get; set; }
    public string Text { get; set; }
    public DialogResult[] Buttons { get; set; }
    public AutoCloseOptions AutoCloseOptions { get; } = new();
}

public static class XtraMessageBox
{
    public static DialogResult Show(string text) => Show(text, "");
    public static DialogResult Show(string text, string caption) => Show(text, caption, MessageBoxButtons.OK);

    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) =>
        Show(text, caption, buttons, MessageBoxIcon.None);

    // "YesNoCancel" -> Yes, No, Cancel; "OKCancel" -> OK, Cancel.
    public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
        Show(new XtraMessageBoxArgs
        {
            Text = text, Caption = caption,
            Buttons = Regex.Matches(buttons.ToString(), "OK|[A-Z][a-z]+").Cast<Match>()
                .Select(m => (DialogResult)Enum.Parse(typeof(DialogResult), m.Value)).ToArray()
        });

    public static DialogResult Show(XtraMessageBoxArgs args)
    {
        using var form = new XtraMessageBoxForm(args);
        return form.ShowDialog();
    }
}

public class XtraMessageBoxForm : XtraForm
{
    internal XtraMessageBoxForm(XtraMessageBoxArgs args)
    {
        Text = args.Caption;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = MinimizeBox = ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        var results = args.Buttons is { Length: > 0 } ? args.Buttons : new[] { DialogResult.OK };
        var textSize = TextRenderer.MeasureText(args.Text ?? "", Font, new Size(560, 0), TextFormatFlags.WordBreak);
        int width = Math.Max(textSize.Width, results.Length * 85) + 32;
        ClientSize = new Size(width, textSize.Height + 76);
        Controls.Add(new Label { Text = args.Text, Location = new Point(16, 16), Size = textSize + new Size(4, 4) });
        for (int i = 0; i < results.Length; i++)
            Controls.Add(new Button
            {
                Text = results[i].ToString(), DialogResult = results[i], Size = new Size(75, 26),
                Location = new Point(width - 16 - (results.Length - i) * 85 + 10, textSize.Height + 36)
            });
        var first = (Button)Controls[1];
        AcceptButton = first;

        var auto = args.AutoCloseOptions;
        if (auto.Delay <= 0) return;
        var end = DateTime.Now.AddMilliseconds(auto.Delay);
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            var left = end - DateTime.Now;
            if (left <= TimeSpan.Zero)
            {
                timer.Stop();
                first.PerformClick();
            }
            else if (auto.ShowTimerOnDefaultButton) first.Text = $"{first.DialogResult} ({Math.Ceiling(left.TotalSeconds)})";
        };
        Load += (s, e) => timer.Start();
        FormClosed += (s, e) => timer.Dispose();
    }
}
