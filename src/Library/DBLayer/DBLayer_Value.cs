using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;

namespace SolvoRio.Library.DBLayer
{
    /// <summary>
    /// Carries the database file (DB_Name), the table the next call works on (SQL_Table) and the
    /// System_ID, and runs SQL on that database. Values are always passed as parameters @p0, @p1, ...
    /// </summary>
    public class DBLayer_Value
    {
        public string DB_Name = Library_Resources.RA_LicensInfo.Profile_DBServer;
        public string SQL_Table = "";
        public string System_ID = "";

        private SqliteCommand Command(SqliteConnection Conn, string s_SQL, object[] Values)
        {
            SqliteCommand Cmd = new SqliteCommand(s_SQL, Conn);
            for (int i = 0; i < Values.Length; i++)
            {
                Cmd.Parameters.AddWithValue("@p" + i, Values[i] ?? System.DBNull.Value);
            }
            return Cmd;
        }

        public DataTable Get_Table(string s_SQL, params object[] Values)
        {
            DataTable _Table = new DataTable(SQL_Table);
            using (SqliteConnection Conn = new SqliteConnection("Data Source=" + DB_Name))
            {
                Conn.Open();
                using (SqliteDataReader Reader = Command(Conn, s_SQL, Values).ExecuteReader())
                {
                    _Table.Load(Reader);
                }
            }
            // The grids add rows before their key is typed: the table keeps no constraint of its own.
            _Table.PrimaryKey = null;
            _Table.Constraints.Clear();
            foreach (DataColumn Column in _Table.Columns)
            {
                Column.AllowDBNull = true;
                Column.ReadOnly = false;
            }
            return _Table;
        }

        public int Execute(string s_SQL, params object[] Values)
        {
            using (SqliteConnection Conn = new SqliteConnection("Data Source=" + DB_Name))
            {
                Conn.Open();
                return Command(Conn, s_SQL, Values).ExecuteNonQuery();
            }
        }

        /// <summary>The rows of a table that the filter (a WHERE clause with @p0, @p1, ...) selects; all without one.</summary>
        public DataTable Select(string s_Table, string s_Filter = "", params object[] Values)
        {
            return Get_Table("SELECT * FROM " + s_Table + (s_Filter == "" ? "" : " WHERE " + s_Filter), Values);
        }

        /// <summary>The table's column names, its key first.</summary>
        public List<string> Columns(string s_Table)
        {
            return Get_Table("PRAGMA table_info(" + s_Table + ")").Rows.Cast<DataRow>().Select(r => r["name"].ToString()).ToList();
        }

        /// <summary>Inserts one row; s_Insert is INSERT, INSERT OR REPLACE or INSERT OR IGNORE.</summary>
        public int Insert(string s_Insert, string s_Table, IEnumerable<string> Names, object[] Values)
        {
            return Execute(s_Insert + " INTO " + s_Table + " (" + string.Join(", ", Names) + ") VALUES ("
                + string.Join(", ", Values.Select((v, i) => "@p" + i)) + ")", Values);
        }

        /// <summary>
        /// Writes the changed rows of a grid's table back to the table of that name, keyed on its
        /// first column: deleted rows are deleted, new and changed rows replace the stored ones.
        /// </summary>
        public void Save_Table(DataTable _Data)
        {
            string s_Key = _Data.Columns[0].ColumnName;
            foreach (DataRow Row in _Data.Rows)
            {
                if (Row.RowState == DataRowState.Deleted || Row.RowState == DataRowState.Modified)
                {
                    Execute("DELETE FROM " + _Data.TableName + " WHERE " + s_Key + " = @p0", Row[0, DataRowVersion.Original]);
                }
                if (Row.RowState == DataRowState.Added || Row.RowState == DataRowState.Modified)
                {
                    Insert("INSERT OR REPLACE", _Data.TableName, _Data.Columns.Cast<DataColumn>().Select(c => c.ColumnName), Row.ItemArray);
                }
            }
            _Data.AcceptChanges();
        }
    }
}
