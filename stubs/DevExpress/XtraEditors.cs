// Stand-in for DevExpress, written from the project's callers.
using System.Text.RegularExpressions;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors;

public class XtraForm : Form
{
    /// <summary>
    /// Only the back colour follows the skin here; DevExpress skins paint the form and all its
    /// controls.
    /// </summary>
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

/// <summary>
/// The icon argument is ignored here; DevExpress shows the icon beside the text.
/// </summary>
public static class XtraMessageBox
{
    // Buttons: "YesNoCancel" -> Yes, No, Cancel.
    public static DialogResult Show(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK,
        MessageBoxIcon icon = MessageBoxIcon.None) => Show(new XtraMessageBoxArgs
    {
        Text = text,
        Caption = caption,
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
        var size = TextRenderer.MeasureText(args.Text ?? "", Font, new Size(560, 0), TextFormatFlags.WordBreak);
        Controls.Add(new Label { Text = args.Text, Bounds = new Rectangle(16, 16, size.Width + 4, size.Height + 4) });
        foreach (var result in args.Buttons is { Length: > 0 } ? args.Buttons : [DialogResult.OK])
        {
            var button = new Button { Text = result.ToString(), DialogResult = result };
            button.Location = new Point(16 + 85 * (Controls.Count - 1), size.Height + 36);
            Controls.Add(button);
            AcceptButton ??= button;
        }
        ClientSize = new Size(Math.Max(size.Width, 85 * (Controls.Count - 1)) + 32, size.Height + 76);

        var first = (Button)AcceptButton;
        var auto = args.AutoCloseOptions;
        var end = DateTime.Now.AddMilliseconds(auto.Delay);
        var timer = new Timer { Interval = 100, Enabled = auto.Delay > 0 };
        timer.Tick += (s, e) =>
        {
            double left = Math.Ceiling((end - DateTime.Now).TotalSeconds);
            if (left <= 0) first.PerformClick();
            else if (auto.ShowTimerOnDefaultButton) first.Text = $"{first.DialogResult} ({left})";
        };
        FormClosed += (s, e) => timer.Dispose();
    }
}
