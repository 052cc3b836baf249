// Stand-in for DevExpress (DevExpress.XtraSplashScreen), written on plain Windows Forms from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen;

public class SplashScreenManager
{
    readonly WaitForm form;

    SplashScreenManager(WaitForm form) => this.form = form;

    public static SplashScreenManager Default { get; private set; }

    public static void ShowForm(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
    {
        if (Default != null)
        {
            if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("The wait form is already open.");
            return;
        }
        var form = (WaitForm)Activator.CreateInstance(waitFormType);
        form.TopMost = true;
        form.StartPosition = FormStartPosition.CenterScreen;
        if (parentForm is { Visible: true })
        {
            var bounds = parentForm.Bounds;
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(bounds.X + (bounds.Width - form.Width) / 2, bounds.Y + (bounds.Height - form.Height) / 2);
        }
        Default = new SplashScreenManager(form);
        form.Show();
        Application.DoEvents();
    }

    public static void CloseForm(bool throwExceptionIfAlreadyClosed)
    {
        if (Default == null)
        {
            if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("The wait form is not open.");
            return;
        }
        Default.form.Close();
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
