/*
 * Builds a data-entry form for one table from the columns that DBLayer_Value.Columns reports, with
 * one field per column and the first column as the key. In New mode the entry panel shows at once.
 * In the other modes a pick grid of the filtered rows comes first: Select_Record either deletes
 * the picked row or hands it to Load_Record, which swaps the grid for the entry panel. Load_Record
 * stores Original_Key, which Save needs in Edit mode to find the stored row. Save checks the key,
 * inserts or updates the row, runs After_Save and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using SolvoRio.Library.DBLayer;

namespace SolvoRio.Library.Standard_Form
{
    /// <summary>
    /// Copy loads a record the same way Edit does, but Save inserts it as a new record. Delete
    /// never reaches the entry panel.
    /// </summary>
    public enum Entry_Mode { New, Edit, Delete, Copy }

    /// <summary>
    /// The entry form of one document table, built from its columns. New opens it empty; Edit,
    /// Delete and Copy first show the pick list of the records the filter selects. A column that
    /// names a code table (or one of Code_Table's aliases) offers that table's codes.
    /// </summary>
    public class Document_Screen : XtraForm
    {
        /// <summary>
        /// Maps a column name to its code table when the two names differ. Any other column name is
        /// tried as a table name itself, so a Vessel_Profile column would look up the
        /// Vessel_Profile table.
        /// </summary>
        public static readonly Dictionary<string, string> Code_Table = new Dictionary<string, string>
        {
            { "Port_Loading", "Port_Code" }, { "Port_Discharge", "Port_Code" }, { "Vessel_ID", "Vessel_Profile" },
            { "Journey_No", "Journey" }, { "BL_No", "Ocean_BL" }, { "Slot_Agent", "Shipping_Agent" }, { "Package_Unit", "Package_Type" },
        };

        public GridControl Pick = new GridControl { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        public FlowLayoutPanel Entry = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true };
        public Dictionary<string, Control> Fields = new Dictionary<string, Control>();
        public Button Select_Button = new Button { Text = "Select", Dock = DockStyle.Bottom };
        public Button Save_Button = new Button { Text = "Save", Width = 120 };
        /// <summary>Runs after a record is saved, with the saved values (a change screen sends its message here).</summary>
        public Action<Dictionary<string, string>> After_Save;
        readonly string s_Table;
        readonly Entry_Mode eMode;
        readonly string s_Key;
        /// <summary>
        /// The key as it was read, so an Edit updates the stored row even when the key field was
        /// retyped.
        /// </summary>
        object Original_Key;

        public Document_Screen(string s_Table, string s_Caption, Entry_Mode eMode, string[] Editable = null, string s_Filter = "", params object[] Filter_Values)
        {
            this.s_Table = s_Table;
            this.eMode = eMode;
            Text = s_Caption + " - " + eMode;
            DBLayer_Value DB = new DBLayer_Value();
            List<string> Columns = DB.Columns(s_Table);
            // The first column is the key; everything below uses it for lookups, the duplicate
            // check and the WHERE clauses.
            s_Key = Columns[0];
            foreach (string s_Name in Columns)
            {
                // For example, on Ocean_BL the Journey_No column maps to Journey, a different
                // table that has columns, so it gets a combo of journey numbers. BL_No maps to
                // Ocean_BL itself and stays a text box.
                string s_Codes = Code_Table.ContainsKey(s_Name) ? Code_Table[s_Name] : s_Name;
                Control Field = new TextBox();
                // table_info returns no rows for a table that does not exist, so a zero count
                // means the name is not a code table.
                if (s_Codes != s_Table && DB.Columns(s_Codes).Count > 0)
                {
                    ComboBox Combo = new ComboBox();
                    // Each code row offers its first column, as text.
                    Combo.Items.AddRange(DB.Select(s_Codes).Rows.Cast<DataRow>().Select(r => (object)r[0].ToString()).ToArray());
                    Field = Combo;
                }
                Field.Width = 300;
                // Status and customs reference come from the customs responses, not from entry.
                Field.Enabled = Editable == null ? s_Name != "Status" && s_Name != "uC_Reference" : Editable.Contains(s_Name);
                Fields[s_Name] = Field;
                Entry.Controls.Add(new Label { Text = s_Name.Replace('_', ' '), AutoSize = true });
                Entry.Controls.Add(Field);
            }
            Entry.Controls.Add(Save_Button);
            Save_Button.Click += (s, e) => Save();
            Select_Button.Click += (s, e) => Select_Record();
            // New mode shows only the entry panel; the pick grid and the Select button are never
            // added.
            if (eMode == Entry_Mode.New)
            {
                Controls.Add(Entry);
                return;
            }
            Pick.DataSource = DB.Select(s_Table, s_Filter, Filter_Values);
            Pick.CellDoubleClick += (s, e) => Select_Record();
            Controls.Add(Pick);
            Controls.Add(Select_Button);
        }

        public static Document_Screen Open(Form form, Document_Screen Screen)
        {
            Screen.MdiParent = form;
            Screen.Show();
            return Screen;
        }

        public static Document_Screen Open(Form form, string s_Table, string s_Caption, Entry_Mode eMode)
        {
            return Open(form, new Document_Screen(s_Table, s_Caption, eMode));
        }

        /// <summary>Takes the picked record: Delete asks and deletes it, the others load it into the entry form.</summary>
        public void Select_Record()
        {
            if (Pick.CurrentRow == null)
            {
                return;
            }
            DataRow Row = ((DataRowView)Pick.CurrentRow.DataBoundItem).Row;
            if (eMode == Entry_Mode.Delete)
            {
                // The row is deleted from the database by its key, then marked deleted in the
                // grid's table so it leaves the list. The form stays on the pick list, so more
                // rows can be deleted.
                if (XtraMessageBox.Show("Delete " + Row[s_Key] + " ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    new DBLayer_Value().Execute("DELETE FROM " + s_Table + " WHERE " + s_Key + " = @p0", Row[s_Key]);
                    Row.Delete();
                }
                return;
            }
            Load_Record(Row);
        }

        /// <summary>Fills the entry form from a record; Copy clears its key, status and reference.</summary>
        public void Load_Record(DataRow Row)
        {
            Original_Key = Row[s_Key];
            foreach (KeyValuePair<string, Control> Field in Fields)
            {
                // Every field name is a column of the same table, so the row has a value for each
                // one.
                Field.Value.Text = Row[Field.Key].ToString();
            }
            if (eMode == Entry_Mode.Copy)
            {
                // Only names the table actually has are cleared, so tables without Status or
                // uC_Reference are fine.
                foreach (string s_Name in new[] { s_Key, "Status", "uC_Reference" }.Where(Fields.ContainsKey))
                {
                    Fields[s_Name].Text = "";
                }
            }
            Controls.Remove(Pick);
            Controls.Remove(Select_Button);
            Controls.Add(Entry);
        }

        /// <summary>
        /// New and Copy insert a record (a key already on file is refused); Edit writes the picked
        /// record back under its key.
        /// </summary>
        public bool Save()
        {
            // All fields are written, disabled ones included, each trimmed.
            Dictionary<string, string> Values = Fields.ToDictionary(f => f.Key, f => f.Value.Text.Trim());
            DBLayer_Value DB = new DBLayer_Value();
            string s_Message = Values[s_Key] == "" ? s_Key.Replace('_', ' ') + " is required." : "";
            // Edit skips the duplicate check, because its own record is already on file under the
            // key.
            if (s_Message == "" && eMode != Entry_Mode.Edit
                && DB.Get_Table("SELECT 1 FROM " + s_Table + " WHERE " + s_Key + " = @p0", Values[s_Key]).Rows.Count > 0)
            {
                s_Message = s_Key.Replace('_', ' ') + " " + Values[s_Key] + " already exists.";
            }
            if (s_Message != "")
            {
                XtraMessageBox.Show(s_Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Names and Params come from the same dictionary in the same order, so the value for
            // @pi belongs to the i-th name.
            List<string> Names = Values.Keys.ToList();
            object[] Params = Values.Values.Cast<object>().ToArray();
            if (eMode == Entry_Mode.Edit)
            {
                // For columns A, B and C this gives "SET A = @p0, B = @p1, C = @p2 WHERE A = @p3",
                // with Original_Key passed as the fourth value.
                DB.Execute("UPDATE " + s_Table + " SET " + string.Join(", ", Names.Select((n, i) => n + " = @p" + i))
                    + " WHERE " + s_Key + " = @p" + Names.Count, Params.Concat(new[] { Original_Key }).ToArray());
            }
            else
            {
                DB.Insert("INSERT", s_Table, Names, Params);
            }
            // Runs before Close, with the trimmed values that were saved.
            After_Save?.Invoke(Values);
            Close();
            return true;
        }
    }
}
