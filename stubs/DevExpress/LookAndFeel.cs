// Stand-in for DevExpress (DevExpress.LookAndFeel), written on plain Windows Forms from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel;

public class UserLookAndFeel
{
    public static readonly string[] Skins = { "Blue", "Dark", "Light", "Green", "Lilian" };
    static readonly Color[] colors =
    {
        Color.FromArgb(214, 228, 242), Color.FromArgb(150, 150, 158), Color.FromArgb(248, 248, 248),
        Color.FromArgb(214, 236, 214), Color.FromArgb(236, 226, 244)
    };

    public static UserLookAndFeel Default { get; } = new();
    public string SkinName { get; private set; } = "Default";

    public void SetSkinStyle(string skinName)
    {
        if (Array.IndexOf(Skins, skinName) < 0) return;
        SkinName = skinName;
        foreach (Form form in Application.OpenForms) Apply(form);
    }

    internal void Apply(Form form)
    {
        int i = Array.IndexOf(Skins, SkinName);
        if (i >= 0) form.BackColor = colors[i];
    }
}
