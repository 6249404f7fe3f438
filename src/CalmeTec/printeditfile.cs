/*
 * A dialog that saves a report design under a name in the table named by TableName. GetRecords
 * loads the rows that Filter selects, and SetFormForSaveAs lists their names and prefills the box.
 * The OK button checks the typed name against those loaded rows, then SaveProgram inserts or
 * updates one row. The caller sets the connection names, Program, Insert and ActiveID before
 * showing the dialog. After an OK result, FormFileName and ActiveID hold the saved name and the
 * row key.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace talleto.CalmeTec
{
    /// <summary>
    /// Rapor tasarımlarının veritabanına kaydı: modülün kayıtlı isimleri, isim kutusu, Tamam / Vazgeç.
    /// </summary>
    public class printeditfile : Form
    {
        private Tools Stl = new Tools();
        private dbConnection Dbc = new dbConnection();

        public string Modul = string.Empty;
        public string FormFileName = string.Empty;
        public string USName = string.Empty;
        public string DBName = string.Empty;
        /// <summary>
        /// Joined straight into the SQL text of GetRecords and SaveProgram rather than passed as a
        /// parameter, so it must be a plain table name.
        /// </summary>
        public string TableName = "yazici";
        public string Program = string.Empty;
        public string Filter = string.Empty;
        /// <summary>
        /// When set, SaveProgram always inserts even if ActiveID is set. The duplicate check then
        /// also counts the row at ActiveID.
        /// </summary>
        public bool Insert = false;
        /// <summary>
        /// The key of the row being edited; 0 or less means it is not saved yet. SaveProgram sets
        /// it after each successful save.
        /// </summary>
        public int ActiveID = 0;
        public int OperationMode = 0;

        private DataTable Records = new DataTable();
        private ListBox FileList = new ListBox();
        private TextBox FileNameBox = new TextBox();
        private Button btnOk = new Button();
        private Button btnCancel = new Button();

        public printeditfile()
        {
            Text = "Rapor Kaydet";
            ClientSize = new Size(320, 300);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;

            FileList.SetBounds(10, 10, 300, 210);
            // Picking a listed name copies it into the box. Unless that name belongs to ActiveID's
            // own row with Insert off, OK then refuses it as a duplicate.
            FileList.SelectedIndexChanged += (s, e) => { if (FileList.SelectedItem != null) FileNameBox.Text = FileList.SelectedItem.ToString(); };
            FileNameBox.SetBounds(10, 228, 300, 24);
            btnOk.SetBounds(150, 262, 75, 28);
            btnOk.Text = "Tamam";
            // btnOk has no DialogResult, so the dialog stays open until btnOk_Click succeeds and
            // sets OK itself.
            btnOk.Click += btnOk_Click;
            btnCancel.SetBounds(235, 262, 75, 28);
            btnCancel.Text = "Vazgeç";
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { FileList, FileNameBox, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        public void GetRecords()
        {
            // A fresh table on each call keeps rows from an earlier call from piling up. Until
            // this runs, Records is empty and the duplicate check finds nothing.
            Records = new DataTable();
            // Only UniqueKey and Kodu are selected, which are the two columns that
            // GetOtherRecordID and SetFormForSaveAs read.
            MySqlCommand cmd = new MySqlCommand("SELECT UniqueKey, Kodu FROM " + TableName + " WHERE " +
                Stl.GetDeletedFilter(Filter) + " ORDER BY Kodu");
            Dbc.FillTable(DBName, USName, cmd, ref Records);
        }

        public void SetFormForSaveAs()
        {
            Text = "Farklı Kaydet";
            // Cleared first so repeated calls do not list a name twice. The list shows Records as
            // last loaded, so GetRecords must run before this.
            FileList.Items.Clear();
            for (int i = 0; i < Records.Rows.Count; i++)
                FileList.Items.Add(Records.Rows[i]["Kodu"].ToString());
            FileNameBox.Text = FormFileName;
        }

        /// <summary>
        /// Aynı isim modülde başka bir kayıtta varsa o kaydın numarasını, yoksa 0 verir.
        /// </summary>
        private int GetOtherRecordID(string Name, int ID)
        {
            // Example with rows (5,"A") and (7,"B"): Name "B" with ID 7 gives 0 because that is
            // its own row, while with ID 0 it gives 7. The name comparison is exact and
            // case-sensitive. A row whose key converts to 0 is never reported, since 0 means no
            // match.
            for (int i = 0; i < Records.Rows.Count; i++)
            {
                int key = Stl.StrToIntDef(Records.Rows[i]["UniqueKey"].ToString(), 0);
                if (Records.Rows[i]["Kodu"].ToString() == Name && key != ID)
                    return key;
            }
            return 0;
        }

        /// <summary>
        /// ID'li kaydı günceller; Insert açıksa ya da ID yoksa yeni kayıt ekler ve ActiveID'yi verir.
        /// </summary>
        public bool SaveProgram(string Program, int ID)
        {
            // Example: with Insert off, ID 12 updates row 12, while ID 0 inserts a new row.
            bool yeni = Insert || ID <= 0;
            // Only the INSERT writes Modul, so an update never moves a row to another module.
            string sql = yeni
                ? "INSERT INTO " + TableName + " (Modul, Kodu, Program, Ekleyen, EklemeTarihi) VALUES (@Modul, @Kodu, @Program, @Kullanici, @Tarih)"
                : "UPDATE " + TableName + " SET Kodu = @Kodu, Program = @Program, Duzelten = @Kullanici, DuzeltmeTarihi = @Tarih WHERE UniqueKey = @ID";
            // Opening happens inside the try below, so a failed connection also ends in the error
            // message and false.
            using (MySqlConnection con = Dbc.GetConnection(DBName, USName))
            using (MySqlCommand cmd = new MySqlCommand(sql, con))
            {
                cmd.Parameters.AddWithValue("@Modul", Modul ?? string.Empty);
                // The name comes from the field FormFileName, not from an argument, so btnOk_Click
                // stores the trimmed name there before calling.
                cmd.Parameters.AddWithValue("@Kodu", FormFileName);
                // The parameter Program hides the field of the same name; btnOk_Click passes the
                // field.
                cmd.Parameters.AddWithValue("@Program", Program);
                // Read from the static session info that MainForm holds; null is stored as an
                // empty string.
                cmd.Parameters.AddWithValue("@Kullanici", MainForm.SInf.SessionUserKullanici ?? string.Empty);
                cmd.Parameters.AddWithValue("@Tarih", DateTime.Now);
                cmd.Parameters.AddWithValue("@ID", ID);
                try
                {
                    con.Open();
                    // When no row is affected, such as an UPDATE whose key no longer exists, this
                    // returns false and leaves ActiveID unchanged.
                    if (cmd.ExecuteNonQuery() < 1)
                        return false;
                    // LastInsertedId is a long and is cast to int. After an update, the key that
                    // was passed in is kept.
                    ActiveID = yeni ? (int)cmd.LastInsertedId : ID;
                    return true;
                }
                catch (Exception x)
                {
                    // The error is shown here and false is returned, so btnOk_Click then shows its
                    // own failure message as well.
                    Dbc.ShowErrorMessage(x);
                    return false;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string name = FileNameBox.Text.Trim();
            if (name.Length == 0)
            {
                MessageBox.Show("Dosya ismi boş olamaz.");
                return;
            }
            // With Insert on, the check passes 0, so any row with this name blocks the save.
            // Otherwise ActiveID's own row is skipped, which lets a report be saved again under
            // its current name.
            if (GetOtherRecordID(name, Insert ? 0 : ActiveID) > 0)
            {
                MessageBox.Show(name + " isimli bir rapor zaten var.");
                return;
            }
            // Stored before saving because SaveProgram reads it. If the save then fails, the
            // dialog stays open with the new name already kept.
            FormFileName = name;
            if (SaveProgram(Program, ActiveID))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
                MessageBox.Show("Program Kayıt edilemedi.");
        }
    }
}
