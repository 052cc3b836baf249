/*
 * Checks the typed Login ID against User_Account case-insensitively and, on a match, copies the
 * stored Login_ID and User_Name into the shared RA_UserAccount.Local_User, then sets DialogResult
 * to OK, which closes the form when it is shown with ShowDialog. A failed check leaves the form
 * open for another try.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolvoRio.Library.DBLayer;

namespace SolvoRio.Library.User
{
    /// <summary>
    /// Logs a user of the User_Account table in and sets RA_UserAccount.Local_User. DEMO needs no
    /// password and starts the system in demo mode.
    /// </summary>
    public class Login_Form : XtraForm
    {
        public TextBox Login_ID = new TextBox { Left = 110, Top = 20, Width = 160 };
        public TextBox Password = new TextBox { Left = 110, Top = 55, Width = 160, UseSystemPasswordChar = true };
        public Button Login_Button = new Button { Text = "Login", Left = 110, Top = 95 };

        public Login_Form()
        {
            Text = "uCustoms System - Login";
            ClientSize = new System.Drawing.Size(300, 140);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { new Label { Text = "Login ID", Left = 20, Top = 23 }, Login_ID,
                new Label { Text = "Password", Left = 20, Top = 58 }, Password, Login_Button });
            AcceptButton = Login_Button;
            Login_Button.Click += Login_Button_Click;
        }

        private void Login_Button_Click(object sender, EventArgs e)
        {
            string s_LoginID = Login_ID.Text.Trim().ToUpper();
            DataTable _User = new DBLayer_Value().Get_Table("SELECT * FROM User_Account WHERE UPPER(Login_ID) = @p0", s_LoginID);
            // Example: " demo " becomes DEMO and matches a stored "Demo", because both sides are
            // upper-cased. DEMO skips the password check, and any other login needs the stored
            // Password exactly, case included.
            if (_User.Rows.Count == 0 || (s_LoginID != "DEMO" && _User.Rows[0]["Password"].ToString() != Password.Text))
            {
                XtraMessageBox.Show("Invalid Login ID or Password.", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The stored spelling, not the typed one, becomes the session's Login_ID, so exact
            // lookups such as Change_Password's WHERE Login_ID = @p1 find the row.
            RA_UserAccount.Local_User.Login_ID = _User.Rows[0]["Login_ID"].ToString();
            RA_UserAccount.Local_User.User_Name = _User.Rows[0]["User_Name"].ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
