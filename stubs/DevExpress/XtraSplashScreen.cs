// Stand-in for DevExpress, written from the project's callers.
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen;

public class SplashScreenManager
{
    readonly WaitForm form;

    SplashScreenManager(WaitForm form) => this.form = form;

    public static SplashScreenManager Default { get; private set; }

    /// <summary>
    /// The fade flags are ignored, and the form runs on the calling thread, kept painting by
    /// DoEvents; DevExpress shows it on a separate thread.
    /// </summary>
    public static void ShowForm(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
    {
        if (Default != null && throwExceptionIfAlreadyOpened) throw new InvalidOperationException("The wait form is already open.");
        if (Default != null) return;
        var form = (WaitForm)Activator.CreateInstance(waitFormType);
        form.TopMost = true;
        form.StartPosition = FormStartPosition.Manual;
        var area = parentForm is { Visible: true } ? parentForm.Bounds : Screen.PrimaryScreen.WorkingArea;
        form.Location = area.Location + new Size((area.Width - form.Width) / 2, (area.Height - form.Height) / 2);
        Default = new SplashScreenManager(form);
        form.Show();
        Application.DoEvents();
    }

    public static void CloseForm(bool throwExceptionIfAlreadyClosed)
    {
        if (Default == null && throwExceptionIfAlreadyClosed) throw new InvalidOperationException("The wait form is not open.");
        Default?.form.Close();
        Default = null;
    }

    public void SetWaitFormDescription(string description)
    {
        form.SetDescription(description);
        Application.DoEvents();
    }

    public void SetWaitFormCaption(string caption)
    {
        form.SetCaption(caption);
        Application.DoEvents();
    }
}
