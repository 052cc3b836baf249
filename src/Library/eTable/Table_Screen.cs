using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using SolvoRio.Library.DBLayer;

namespace SolvoRio.Library.eTable
{
    /// <summary>
    /// One table of the database in a grid, opened as an MDI child of the main window. Editable
    /// tables get Save (a row without its key is refused); read-only lists show what the filter
    /// selects. Other screens add their own buttons to Tools.
    /// </summary>
    public class Table_Screen : XtraForm
    {
        public GridControl Grid = new GridControl { Dock = DockStyle.Fill };
        public ToolStrip Tools = new ToolStrip();
        public DataTable Data;
        /// <summary>A tick column put before the table's own, which alone stays editable.</summary>
        public string Tick_Column = "";
        readonly string s_Table;
        readonly string s_Filter;
        readonly object[] Values;

        public Table_Screen(string s_Table, string s_Caption, string s_Filter = "", params object[] Filter_Values)
        {
            Text = s_Caption;
            this.s_Table = s_Table;
            this.s_Filter = s_Filter;
            Values = Filter_Values;
            Controls.Add(Grid);
            Controls.Add(Tools);
            Tools.Items.Add("Close", null, (s, e) => Close());
            Reload();
        }

        /// <summary>Opens the screen as an MDI child of the main window.</summary>
        public static Table_Screen Open(Form form, Table_Screen Screen)
        {
            Screen.MdiParent = form;
            Screen.Show();
            return Screen;
        }

        /// <summary>An editable code or master table.</summary>
        public static Table_Screen Edit(Form form, string s_Table, string s_Caption)
        {
            Table_Screen Screen = new Table_Screen(s_Table, s_Caption);
            // Rows are added by New Row: Mono's grid adds a second, blank row when its new-row line is clicked.
            Screen.Grid.AllowUserToAddRows = false;
            Screen.Tools.Items.Insert(0, new ToolStripButton("Save", null, (s, e) => Screen.Save()));
            Screen.Tools.Items.Insert(1, new ToolStripButton("New Row", null, (s, e) => Screen.Data.Rows.Add()));
            return Open(form, Screen);
        }

        /// <summary>A read-only list of the rows the filter selects.</summary>
        public static Table_Screen List(Form form, string s_Table, string s_Caption, string s_Filter = "", params object[] Filter_Values)
        {
            return Open(form, new Table_Screen(s_Table, s_Caption, s_Filter, Filter_Values) { Grid = { ReadOnly = true, AllowUserToAddRows = false } });
        }

        /// <summary>
        /// A printable listing of the table's rows for the journey picked, with their count and the
        /// totals of the Sum_Columns.
        /// </summary>
        public static Table_Screen Report(Form form, string s_Table, string s_Caption, params string[] Sum_Columns)
        {
            Table_Screen Screen = new Table_Screen(s_Table, s_Caption, "Journey_No = @p0", "");
            ToolStripComboBox Journey = new ToolStripComboBox();
            ToolStripLabel Totals = new ToolStripLabel();
            Journey.Items.AddRange(new DBLayer_Value().Get_Table("SELECT Journey_No FROM Journey").Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
            Journey.SelectedIndexChanged += (s, e) =>
            {
                Screen.Values[0] = Journey.Text;
                Screen.Reload();
                Totals.Text = "Records: " + Screen.Data.Rows.Count + string.Concat(Sum_Columns.Select(c => "   " + c + ": "
                    + Screen.Data.Rows.Cast<DataRow>().Sum(r => r[c] is DBNull ? 0 : Convert.ToDouble(r[c]))));
            };
            Screen.Tools.Items.Insert(0, new ToolStripLabel("Journey No"));
            Screen.Tools.Items.Insert(1, Journey);
            Screen.Tools.Items.Insert(2, new ToolStripButton("Print", null, (s, e) => Screen.Print(Totals.Text)));
            Screen.Tools.Items.Add(Totals);
            Screen.Grid.ReadOnly = true;
            Screen.Grid.AllowUserToAddRows = false;
            return Open(form, Screen);
        }

        /// <summary>Prints the rows as shown, one line each, with the footer, through the print preview.</summary>
        public void Print(string s_Footer)
        {
            System.Drawing.Printing.PrintDocument Document = new System.Drawing.Printing.PrintDocument();
            Document.PrintPage += (s, e) =>
            {
                string s_Text = Text + "\n\n" + string.Join("   ", Data.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + "\n"
                    + string.Concat(Data.Rows.Cast<DataRow>().Select(r => string.Join("   ", r.ItemArray) + "\n")) + "\n" + s_Footer;
                e.Graphics.DrawString(s_Text, Font, System.Drawing.Brushes.Black, e.MarginBounds);
            };
            new PrintPreviewDialog { Document = Document }.Show();
        }

        public void Reload()
        {
            Data = new DBLayer_Value().Select(s_Table, s_Filter, Values);
            Data.TableName = s_Table;
            if (Tick_Column != "")
            {
                foreach (DataColumn Column in Data.Columns)
                {
                    Column.ReadOnly = true;
                }
                Data.Columns.Add(Tick_Column, typeof(bool)).SetOrdinal(0);
            }
            Grid.DataSource = Data;
        }

        /// <summary>Writes the grid back; refused, with nothing written, while a row lacks its key.</summary>
        public bool Save()
        {
            Grid.EndEdit();
            string s_Key = Data.Columns[0].ColumnName;
            // A new row left blank is no entry.
            foreach (DataRow Row in Data.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added && r.ItemArray.All(v => v.ToString().Trim() == "")).ToList())
            {
                Data.Rows.Remove(Row);
            }
            string[] Keys = Data.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r[0].ToString().Trim()).ToArray();
            string s_Twice = Keys.GroupBy(k => k).Where(g => g.Count() > 1).Select(g => g.Key).FirstOrDefault();
            if (Keys.Contains("") || s_Twice != null)
            {
                XtraMessageBox.Show(Keys.Contains("") ? s_Key + " is required." : s_Key + " " + s_Twice + " is entered twice.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            new DBLayer_Value().Save_Table(Data);
            return true;
        }
    }
}
