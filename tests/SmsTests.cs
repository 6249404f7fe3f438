/*
 * Tests that SMS sending fills a template from the current grid row's cells, posts it to the
 * provider service and refuses bad input. Each test records the log's line count first and
 * inspects only lines added after it. The handler given to Answerer closes any Form it receives,
 * and the assertions read the messages it gathers. xUnit builds a new instance per test and calls
 * Dispose afterwards, so kept is created and disposed once per test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using talleto.CalmeTec;
using Xunit;

namespace talleto.Tests
{
    /// <summary>SMS from a grid row, against the provider's stand-in (stubs/sms) that .ci/run starts.</summary>
    public class SmsTests : IDisposable
    {
        readonly Helpers.KeptRows kept = new Helpers.KeptRows("smsayar");

        public void Dispose() => kept.Dispose();

        const string Log = "/tmp/talleto-sms/messages.jsonl";

        static void Settings(string user, string pass) => Helpers.Account("smsayar", user, pass, "'FIRMA1', 'TALLETO'");

        /// <summary>
        /// Returns an empty array when the log does not exist yet, so a first run counts zero lines
        /// before sending.
        /// </summary>
        static string[] Sent() => File.Exists(Log) ? File.ReadAllLines(Log) : new string[0];

        static DataGridView Grid()
        {
            DataGridView dgv = new DataGridView() { AllowUserToAddRows = false };
            dgv.Columns.Add("Ad", "Ad");
            dgv.Columns.Add("Tutar", "Tutar");
            dgv.Rows.Add("Ali", "125,50");
            dgv.Rows.Add("Veli", "80");
            // Row index 1 is the second added row, so the template placeholders take that row's
            // cells, and the expected text uses its values rather than the first row's.
            new Tools().SetGridViewIndex(dgv, 1);
            return dgv;
        }

        [Fact]
        public void TemplateOfTheCurrentRowReachesTheProvider()
        {
            Settings("smsuser", "sms123");
            int before = Sent().Length;
            using (var a = new Helpers.Answerer<Form>(f => f.Close()))
            {
                new Tools().SendAnEmailFromDataGrid(Grid(), "Sayın [Ad], borcunuz [Tutar] TL.", "5321234567", true);
                Assert.Contains(a.Messages, m => m.Contains("İşlem No"));
            }
            // Single fails unless the send appended exactly one line; for example, with before at
            // 4 the fifth line must be the only new one.
            string line = Sent().Skip(before).Single();
            Assert.Contains("\"number\": \"5321234567\"", line);
            Assert.Contains("\"text\": \"Sayın Veli, borcunuz 80 TL.\"", line);
            Assert.Contains("\"sender\": \"TALLETO\"", line);

            new Tools().CreateSmsGridAndSend("Randevunuz yarın", "5339876543");
            // before + 1 skips the line from the grid send, so this second send must add exactly
            // one more line.
            line = Sent().Skip(before + 1).Single();
            Assert.Contains("\"text\": \"Randevunuz yarın\"", line);
        }

        [Fact]
        public void InvalidNumberEmptyTemplateOrMissingSettingsSendNothing()
        {
            Settings("smsuser", "sms123");
            int before = Sent().Length;
            using (var a = new Helpers.Answerer<Form>(f => f.Close()))
            {
                new Tools().SendAnEmailFromDataGrid(Grid(), "Merhaba [Ad]", "5321", true);
                new Tools().SendAnEmailFromDataGrid(Grid(), "", "5321234567", true);
                // The account settings are cleared only after the first two calls, so those two
                // are refused for the short number and the empty template alone.
                Settings(null, null);
                new Tools().SendAnEmailFromDataGrid(Grid(), "Merhaba [Ad]", "5321234567", true);
                Assert.Contains(a.Messages, m => m.Contains("5321 Geçerli bir Gsm numarası değil."));
                Assert.Contains(a.Messages, m => m.Contains("SMS Mesajı tanımlı değil."));
                Assert.Contains(a.Messages, m => m.Contains("SMS hesap ayarları tanımlı değil."));
            }
            // An unchanged count shows that none of the three refused calls reached the provider.
            Assert.Equal(before, Sent().Length);
        }

        [Fact]
        public void WrongLoginBringsTheProvidersError()
        {
            Settings("smsuser", "yanlis");
            int before = Sent().Length;
            using (var a = new Helpers.Answerer<Form>(f => f.Close()))
            {
                new Tools().SendAnEmailFromDataGrid(Grid(), "Merhaba [Ad]", "5321234567", true);
                Assert.Contains(a.Messages, m => m.Contains("Hata 3") && m.Contains("hatalı"));
            }
            // The provider reports the login error, and no message is logged.
            Assert.Equal(before, Sent().Length);
        }
    }
}
