/*
 * Menu entry points that open one code table each in the editable grid screen, under a caption,
 * inside the given window.
 */
using System.Windows.Forms;
using SolvoRio.Library.eTable;

namespace SolvoRio.General_Form
{
    public static class General_Form
    {
        public static void UNDG_No(Form form) => Table_Screen.Edit(form, "UNDG_No", "UN Dangerous Goods No");
    }

    public static class Table_Form
    {
        public static void IMO_Class(Form form) => Table_Screen.Edit(form, "IMO_Class", "IMO Class");
    }
}
