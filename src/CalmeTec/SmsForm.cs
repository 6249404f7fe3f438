/*
 * Sends SMS messages through the ArtiKurumsal web service client. GetSmsParameters reads the
 * account's user name, password, company code and sender title from the first row of the customer
 * database's smsayar table. The caller then passes these four values into SendDifferentMessage,
 * which builds one multi-item request and keeps the service reply in LastResponse. Failures show a
 * message box, and the methods return false.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using talleto.ArtiKurumsalServiceReference;

namespace talleto.CalmeTec
{
    /// <summary>
    /// SMS gönderimi: hesap ayarları müşterinin veritabanındaki smsayar tablosunda, servis adresi
    /// App.config'deki ArtiKurumsalServiceReference.IIArtiAPI uç noktasındadır.
    /// </summary>
    public class SmsForm : Form
    {
        /// <summary>
        /// Database helper. FillTable reports query errors itself, so GetSmsParameters only has to
        /// check the result.
        /// </summary>
        private dbConnection Dbc = new dbConnection();
        /// <summary>
        /// Reply of the latest SendDifferentMessage call. It is replaced on each call, stays null
        /// before any reply, and keeps its old value when the call throws.
        /// </summary>
        public TArtiSMSSendResponse LastResponse = null;

        public SmsForm()
        {
            Text = "SMS Gönder";
            ClientSize = new Size(300, 100);
        }

        /// <summary>
        /// FLA: kullanıcı adı, FTA: şifre, FRS: firma kodu, YPT: gönderen başlığı.
        /// </summary>
        public bool GetSmsParameters(ref string FLA, ref string FTA, ref string FRS, ref string YPT)
        {
            DataTable dt = new DataTable();
            MySqlCommand cmd = new MySqlCommand("SELECT KullaniciAdi, Sifre, FirmaKodu, Baslik FROM smsayar LIMIT 1");
            // The database name is DBPretext followed by the session customer id, and only the
            // first row is used.
            if (Dbc.FillTable(MainForm.DBPretext + MainForm.SInf.SessionCustID.ToString(), MainForm.SInf.SessionCustKullanici, cmd, ref dt) && dt.Rows.Count > 0)
            {
                FLA = dt.Rows[0]["KullaniciAdi"].ToString();
                FTA = dt.Rows[0]["Sifre"].ToString();
                FRS = dt.Rows[0]["FirmaKodu"].ToString();
                YPT = dt.Rows[0]["Baslik"].ToString();
            }
            // When the query fails or returns no rows, the ref strings keep what the caller passed
            // in, and this check judges those values instead.
            if (FLA.Length == 0 || FTA.Length == 0 || FRS.Length == 0 || YPT.Length == 0)
            {
                MessageBox.Show("SMS hesap ayarları tanımlı değil.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Her numaraya kendi mesajını tek bir SendSMSMulti çağrısıyla gönderir. TurkceKarakter
        /// mesajların Türkçe karakterle gitmesini, GonderimTarihi ("" hemen) ileri tarihi verir.
        /// </summary>
        public bool SendDifferentMessage(string FLA, string FTA, string FRS, string YPT, bool TurkceKarakter, string GonderimTarihi,
            string[] Numbers, string[] Messages, bool ShowMessage)
        {
            TArtiLoginInfo login = new TArtiLoginInfo() { UserName = FLA, Password = FTA, CompanyCode = FRS };
            // Numbers and Messages are paired by index, so Messages needs at least as many entries
            // as Numbers.
            TMultiSMSItem[] items = new TMultiSMSItem[Numbers.Length];
            for (int i = 0; i < Numbers.Length; i++)
                items[i] = new TMultiSMSItem() { GSMNumber = Numbers[i], Message = Messages[i] };
            TArtiSMSSendRequestMultiMessage req = new TArtiSMSSendRequestMultiMessage()
            { Originator = YPT, TurkishCharacter = TurkceKarakter, SendDate = GonderimTarihi, Items = items };

            string answer;
            bool ok = false;
            // The client is built from the endpoint configuration with this name.
            IArtiAPIClient client = new IArtiAPIClient("ArtiKurumsalServiceReference.IIArtiAPI");
            try
            {
                LastResponse = client.SendSMSMulti(login, req);
                // Only status 0 counts as success. A null reply or any other status returns false.
                ok = LastResponse != null && LastResponse.Status == 0;
                answer = LastResponse == null ? "Servisten cevap alınamadı." :
                    ok ? "SMS gönderildi. İşlem No : " + LastResponse.TransactionID :
                    "SMS gönderilemedi. Hata " + LastResponse.Status.ToString() + " : " + LastResponse.Description;
                // The client is closed on the normal path. The catch aborts it instead, because a
                // faulted client cannot be closed cleanly.
                client.Close();
            }
            catch (Exception x)
            {
                client.Abort();
                answer = "SMS gönderilemedi : " + x.Message;
            }
            // With ShowMessage false the caller sends silently and relies on the return value and
            // LastResponse.
            if (ShowMessage)
                MessageBox.Show(answer);
            return ok;
        }
    }
}
