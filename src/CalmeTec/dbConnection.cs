/*
 * Reads from a customer's MySQL database. GetConnection builds an unopened connection from the
 * session host and password plus the given database and user. FillTable runs a command on such a
 * connection into a DataTable, shows any error in a message box and returns false. The remaining
 * methods build parameterised queries for the yazici designs table and the epostaayar settings
 * table, and pass them through FillTable. The deleted-row condition in the yazici queries comes
 * from Tools.GetDeletedFilter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace talleto.CalmeTec
{
    /// <summary>
    /// Müşterinin veritabanına bağlantı ve rapor tasarımı, e-posta ayarı okumaları.
    /// </summary>
    class dbConnection
    {
        /// <summary>
        /// Provides the WHERE fragment that leaves out deleted yazici rows.
        /// </summary>
        Tools Stl = new Tools();

        /// <summary>
        /// The connection is returned closed. MySqlDataAdapter.Fill opens it and closes it again
        /// around the query.
        /// </summary>
        public MySqlConnection GetConnection(string DBName, string USName)
        {
            MySqlConnectionStringBuilder sb = new MySqlConnectionStringBuilder();
            sb.Server = MainForm.SInf.SessionCustHost;
            sb.Database = DBName;
            sb.UserID = USName;
            sb.Password = MainForm.SInf.SessionCustSifre;
            sb.CharacterSet = "utf8";
            sb.SslMode = MySqlSslMode.Disabled;
            return new MySqlConnection(sb.ConnectionString);
        }

        public void ShowErrorMessage(Exception x)
        {
            MessageBox.Show("Veritabanı Hatası : " + x.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Rows are added to the table the caller passes in, so a table that already holds rows is
        /// extended, not replaced. The connection is disposed on return, which leaves cmd pointing
        /// at a disposed connection.
        /// </summary>
        public bool FillTable(string DBName, string USName, MySqlCommand cmd, ref DataTable dt)
        {
            using (MySqlConnection con = GetConnection(DBName, USName))
            {
                cmd.Connection = con;
                using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
                {
                    try
                    {
                        da.Fill(dt);
                        return true;
                    }
                    catch (Exception x)
                    {
                        ShowErrorMessage(x);
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Modülün silinmemiş tasarımlarını Kodu sırasıyla verir; WithProgram ise program metniyle.
        /// </summary>
        public void GetPrinterMenus(string DBName, string USName, ref DataTable dt, string Modul, bool WithProgram)
        {
            // The Program column is fetched only when WithProgram is set, so callers without it
            // must not read that column.
            MySqlCommand cmd = new MySqlCommand("SELECT UniqueKey, Kodu" + (WithProgram ? ", Program" : "") +
                " FROM yazici WHERE Modul = @Modul AND " + Stl.GetDeletedFilter("") + " ORDER BY Kodu");
            // A null Modul is sent as an empty string.
            cmd.Parameters.AddWithValue("@Modul", Modul ?? string.Empty);
            FillTable(DBName, USName, cmd, ref dt);
        }

        public string GetProgramFromDB(string DBName, string USName, string Modul, string Kodu)
        {
            DataTable dt = new DataTable();
            // When several undeleted rows share Modul and Kodu, the one with the lowest UniqueKey
            // is used.
            MySqlCommand cmd = new MySqlCommand("SELECT Program FROM yazici WHERE Modul = @Modul AND Kodu = @Kodu AND " +
                Stl.GetDeletedFilter("") + " ORDER BY UniqueKey LIMIT 1");
            cmd.Parameters.AddWithValue("@Modul", Modul ?? string.Empty);
            cmd.Parameters.AddWithValue("@Kodu", Kodu);
            if (FillTable(DBName, USName, cmd, ref dt) && dt.Rows.Count > 0)
                return dt.Rows[0]["Program"].ToString();
            // An empty string is returned both when the query fails and when no design matches.
            return string.Empty;
        }

        /// <summary>
        /// epostaayar tablosundaki gönderen hesabı; eksikse false döner.
        /// </summary>
        public bool GetEmailParameters(string DBName, string USName, ref string UserName, ref string UserPass, ref string SMTPServer)
        {
            DataTable dt = new DataTable();
            MySqlCommand cmd = new MySqlCommand("SELECT KullaniciAdi, Sifre, SmtpSunucu FROM epostaayar LIMIT 1");
            if (FillTable(DBName, USName, cmd, ref dt) && dt.Rows.Count > 0)
            {
                UserName = dt.Rows[0]["KullaniciAdi"].ToString();
                UserPass = dt.Rows[0]["Sifre"].ToString();
                SMTPServer = dt.Rows[0]["SmtpSunucu"].ToString();
            }
            // Only the user name and SMTP server must be non-empty, so an empty password still
            // returns true. When nothing is read, the caller's incoming values are judged instead.
            return UserName.Length > 0 && SMTPServer.Length > 0;
        }
    }
}
