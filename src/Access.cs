/*
 * Loads and saves the program's access settings through an OLE DB connection to the file named by
 * MainWindow, using a table called Access. Row ID 1 holds the view-only and full-access passwords
 * in the View and Modify columns, stored in the reversible text form made by encodeIt and read
 * back by decodeIt. Row ID 2 reuses the same two columns for two "1"/"0" option flags. Load fills
 * the form from both rows, and Save checks the inputs, then writes both rows back.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace PassStore
{
    public partial class Access : Form
    {
        public Access()
        {
            InitializeComponent();
        }

        #region Load Screen
        /// <summary>
        /// Each field starts at a default, so a missing row, a null column or a failed connection
        /// leaves blank passwords and unchecked options rather than stopping the form from opening.
        /// </summary>
        private void Access_Load(object sender, EventArgs e)
        {
            string viewpw = "";
            string modpw = "";
            OleDbConnection objConn = null;
            // The export option stays disabled unless MainWindow has found a DropBox path.
            if (MainWindow.dropBoxPath != "")
            {
                cbExportToDropBox.Enabled = true;
            }

            try
            {
                objConn = new OleDbConnection(MainWindow.connString.Replace("**FILE**", "\"" + MainWindow.fileName + "\""));


                string strSQL = "SELECT * FROM Access WHERE ID=1;";
                OleDbCommand myCommand = new OleDbCommand(strSQL, objConn);
                objConn.Open();
                OleDbDataReader dr = myCommand.ExecuteReader();
                // If no row exists, Read returns false and the column lookups below throw. Each
                // lookup has its own catch, so one bad column leaves only its own value at the
                // default.
                dr.Read();
                try
                {
                    viewpw = decodeIt((string)dr["View"]);
                }
                catch { }
                try
                {
                    modpw = decodeIt((string)dr["Modify"]);
                }
                catch { }
                dr.Close();

                // Row 2 holds flags, not passwords, so its values are compared as plain text and
                // are not decoded.
                string showPWxDB = "0";
                string exportPWxDB = "0";
                strSQL = "SELECT * FROM Access WHERE ID=2;";
                myCommand = new OleDbCommand(strSQL, objConn);
                OleDbDataReader dr2 = myCommand.ExecuteReader();
                dr2.Read();
                try
                {
                    showPWxDB = (string)dr2["View"];
                }
                catch { }
                try
                {
                    exportPWxDB = (string)dr2["Modify"];
                }
                catch { }
                dr2.Close();
                objConn.Close();
                if (showPWxDB == "1")
                {
                    cbShowPWCol.Checked = true;
                }
                else
                {
                    cbShowPWCol.Checked = false;
                }
                if (exportPWxDB == "1")
                {
                    cbExportToDropBox.Checked = true;
                }
                else
                {
                    cbExportToDropBox.Checked = false;
                }
            }
            catch
            {
                // On any failure the connection is closed if it was created, and the code still
                // falls through to fill the text boxes with whatever was read so far.
                if (objConn != null)
                {
                    objConn.Close();
                }
            }

            // Both the entry box and the confirm box get the same value, so saving without edits
            // passes the match checks.
            pwView.Text = viewpw;
            pwViewConfirm.Text = viewpw;
            pwModify.Text = modpw;
            pwModiryConfirm.Text = modpw;
        }
        #endregion
        #region Buttons
        /// <summary>
        /// Every check runs, so the user sees one message per problem. A blank view-only password
        /// only warns, while a blank or mismatched password blocks the write.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string viewpw = pwView.Text;
            string viewpwConfirm = pwViewConfirm.Text;
            string modpw = pwModify.Text;
            string modpwConfirm = pwModiryConfirm.Text;

            bool goodwrite = true;

            if (viewpw != viewpwConfirm)
            {
                goodwrite = false;
                MessageBox.Show("View-Only passwords do not match!\n\nPlease re-enter password information and try again.", "Passwords do not match!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (modpw != modpwConfirm)
            {
                goodwrite = false;
                MessageBox.Show("Modify passwords do not match!\n\nRe-enter password information and try again.", "Passwords do not match!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Trim makes a password of spaces count as blank.
            if (((viewpw + viewpwConfirm).Trim()) == "")
            {
                MessageBox.Show("View-Only password is blank!  This is not recommended!", "Warning - Blank Password",  MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (((modpw + modpwConfirm).Trim()) == "")
            {
                goodwrite = false;
                MessageBox.Show("Modify password is blank which is not allowed!", "Warning - Blank Password", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (goodwrite)
            {
                OleDbConnection objConn = new OleDbConnection(MainWindow.connString.Replace("**FILE**", MainWindow.getFileName()));
                objConn.Open();
                string strSQL = "UPDATE Access SET [View]='" + encodeIt(viewpw) + "',[Modify]='" + encodeIt(modpw) + "' WHERE [ID]=1;";
                OleDbCommand myCommand = new OleDbCommand(strSQL, objConn);
                // ExecuteNonQuery returns the number of rows changed. Zero means row 1 does not
                // exist yet, so it is inserted instead, and the two steps together act as an
                // upsert.
                int result = myCommand.ExecuteNonQuery();
                if (result == 0)
                {
                    strSQL = "INSERT INTO Access VALUES(1,'" + encodeIt(viewpw) + "','" + encodeIt(modpw) + "');";
                    myCommand = new OleDbCommand(strSQL, objConn);
                    result = myCommand.ExecuteNonQuery();
                }

                string cbvShowPWx = "0";
                string cbvExport = "0";
                if (cbShowPWCol.Checked)
                {
                    cbvShowPWx = "1";
                }
                if (cbExportToDropBox.Checked)
                {
                    cbvExport = "1";
                }

                // The same update-then-insert pattern writes the option flags into row 2 as "1" or
                // "0".
                strSQL = "UPDATE Access SET [View]='" + cbvShowPWx + "',[Modify]='" + cbvExport + "' WHERE [ID]=2;";
                myCommand = new OleDbCommand(strSQL, objConn);
                result = myCommand.ExecuteNonQuery();
                if (result == 0)
                {
                    strSQL = "INSERT INTO Access VALUES(2,'" + cbvShowPWx + "','" + cbvExport + "');";
                    myCommand = new OleDbCommand(strSQL, objConn);
                    result = myCommand.ExecuteNonQuery();
                }


                objConn.Close();
                // Setting reloadItems tells MainWindow to reload after this form closes. The form
                // closes only after a successful write.
                MainWindow.reloadItems = true;
                this.Close();
            }
        }

        /// <summary>
        /// Writes each character as hex digits from its low byte, then reverses the whole string.
        /// For example, "ab" becomes "6162", then "2616".
        /// </summary>
        public static string encodeIt(string origString)
        {
            // Null characters become spaces and leading whitespace is removed before encoding.
            origString = origString.Replace('\0', ' ').TrimStart();
            string encoded = "";
            foreach (char c in origString)
            {
                byte index = (byte)c;
                encoded += index.ToString("X");
            }

            string hexString = encoded;
            encoded = "";
            for (int i = hexString.Length - 1; i >= 0; i--)
            {
                encoded += hexString.Substring(i, 1);
            }

            return encoded;
        }

        /// <summary>
        /// Reverses the encodeIt steps: it flips the string back and reads it two hex digits at a
        /// time. For example, "2616" becomes "6162", then 0x61 and 0x62, giving "ab".
        /// </summary>
        public static string decodeIt(string encodedString)
        {
            string remswap = "";
            string strHex;
            int numIndex;

            try
            {
                for (int i = encodedString.Length - 1; i >= 0; i--)
                {
                    remswap += encodedString.Substring(i, 1);
                }
                encodedString = remswap;


                remswap = "";
                // The loop stops before a final unpaired digit, so an odd-length input drops its
                // last digit.
                for (int i = 0; i < encodedString.Length - 1; i += 2)
                {
                    strHex = encodedString.Substring(i, 2);
                    numIndex = int.Parse(strHex, System.Globalization.NumberStyles.HexNumber);
                    remswap += (char)numIndex;
                }
            }
            catch (Exception)
            {
                // On a pair that is not valid hex, the reversed text is returned instead of
                // throwing.
                return encodedString;
            }

            return remswap;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// PasswordChar '\0' shows the text plainly. Only the first box is toggled, and the confirm
        /// box stays masked.
        /// </summary>
        private void cbViewOnlyMask_CheckedChanged(object sender, EventArgs e)
        {
            if (cbViewOnlyMask.Checked)
            {
                pwView.PasswordChar='*';
            }
            else
            {
                pwView.PasswordChar = '\0';
            }

        }

        private void cbFullPWMask_CheckedChanged(object sender, EventArgs e)
        {
            if (cbFullPWMask.Checked)
            {
                pwModify.PasswordChar = '*';
            }
            else
            {
                pwModify.PasswordChar = '\0';
            }
        }

        private void cbShowPWCol_CheckedChanged(object sender, EventArgs e)
        {
            // The column setting is saved only by Save. This handler just tells the user when the
            // change takes effect.
            MessageBox.Show("This setting will take effect at next program launch.");
        }
    }
}
