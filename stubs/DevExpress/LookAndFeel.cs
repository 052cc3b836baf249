// Stand-in for DevExpress, written from the project's callers.
namespace DevExpress.LookAndFeel;

public class UserLookAndFeel
{
    public static readonly string[] Skins = { "Blue", "Dark", "Light", "Green", "Lilian" };
    static readonly Color[] colors = { Color.LightSteelBlue, Color.DarkGray, Color.WhiteSmoke, Color.Honeydew, Color.Lavender };

    public static UserLookAndFeel Default { get; } = new();
    public string SkinName { get; private set; } = "Default";

    public void SetSkinStyle(string skinName)
    {
        if (!Skins.Contains(skinName)) return;
        SkinName = skinName;
        foreach (Form form in Application.OpenForms) Apply(form);
    }

    internal void Apply(Form form)
    {
        int i = Array.IndexOf(Skins, SkinName);
        // Only BackColor changes here; DevExpress skins repaint every control.
        if (i >= 0) form.BackColor = colors[i];
    }
}
