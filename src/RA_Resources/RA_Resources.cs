/*
 * Holds shared screen helpers: a close prompt and the colour theme kept in System_Setting.
 * Desktop_UI reads the theme at startup and writes it whenever a skin is picked.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolvoRio.Library.DBLayer;

namespace SolvoRio.RA_Resources
{
    public static class Win_Form
    {
        /// <summary>Asks before a screen closes; true when the user answers Yes.</summary>
        public static bool Close_Screen(string s_Caption)
        {
            // With a caption of "uCustoms System", the prompt reads "Close uCustoms System ?".
            return XtraMessageBox.Show("Close " + s_Caption + " ?", s_Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}

namespace SolvoRio.RA_Resources.UI_Tools
{
    /// <summary>The user's desktop settings.</summary>
    public class Entity_FieldName
    {
        public string Color_Theme = "Blue";
    }

    /// <summary>Keeps the desktop settings in the System_Setting table.</summary>
    public static class Desktop_UI
    {
        public static Entity_FieldName GetValue_UI()
        {
            Entity_FieldName UI = new Entity_FieldName();
            // An empty stored value keeps the default "Blue" theme.
            string s_Theme = RA_Control.Setting.Get_Value("Color_Theme");
            if (s_Theme != "")
            {
                UI.Color_Theme = s_Theme;
            }
            return UI;
        }

        public static void Save_Skin(Entity_FieldName UI)
        {
            // This uses the same "Color_Theme" key that GetValue_UI reads.
            RA_Control.Setting.Set_Value("Color_Theme", UI.Color_Theme);
        }
    }
}
