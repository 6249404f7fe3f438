/*
 * Tests text and document sending to a messaging service, network time lookup and past-date
 * checks. The send methods are async void, so Answer runs each one on a WinForms synchronization
 * context and pumps messages until a dialog message arrives. Each test then compares the service's
 * log lines added since a recorded count with that message. Network time is compared with the
 * local clock, and an unanswered UDP socket on loopback tests the failure path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using talleto.CalmeTec;
using Xunit;

namespace talleto.Tests
{
    /// <summary>WhatsApp sending and network time, against the stand-ins .ci/run starts.</summary>
    public class WebTimeTests
    {
        const string Log = "/tmp/talleto-whapi/messages.jsonl";

        static string[] Sent() => File.Exists(Log) ? File.ReadAllLines(Log) : new string[0];

        /// <summary>Runs an async void send and pumps messages until its answer box shows.</summary>
        static string Answer(Action send)
        {
            // Installed on the test thread so that continuations after awaits inside the send are
            // posted back here and run by the DoEvents loop below.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (var a = new Helpers.Answerer<Form>(f => f.Close()))
            {
                send();
                Stopwatch w = Stopwatch.StartNew();
                // Polls every 20 ms for up to 30 seconds; if nothing appears, FirstOrDefault
                // returns null and the Contains assertions that follow fail.
                while (a.Messages.Count == 0 && w.Elapsed.TotalSeconds < 30)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                return a.Messages.FirstOrDefault();
            }
        }

        [Fact]
        public void TextAndDocumentReachTheProviderAndTheirIdsComeBack()
        {
            int before = Sent().Length;
            string ans = Answer(() => new Tools().SendTextToWhatsapp("whapi-deneme", "5321234567", "Randevunuz yarın 10:00", true));
            string rec = Sent().Skip(before).Single();
            // The ten-digit number that was passed in is recorded with 90 in front.
            Assert.Contains("\"to\": \"905321234567\"", rec);
            Assert.Contains("\"text\": \"Randevunuz yarın 10:00\"", rec);
            // 7 is the length of the "id": " prefix, and the id is taken as the next 20
            // characters.
            string id = rec.Substring(rec.IndexOf("\"id\": \"") + 7, 20);
            Assert.Contains("Gönderim ID : " + id, ans);
            // Quotes and line breaks go as JSON text.
            Answer(() => new Tools().SendTextToWhatsapp("whapi-deneme", "5321234567", "Sayın \"Ali\"\nRandevunuz", true));
            Assert.Contains("\"text\": \"Sayın \\\"Ali\\\"\\nRandevunuz\"", Sent().Skip(before + 1).Single());
            // Counting the quoted-text send in before makes before + 1 skip both earlier text
            // lines, so the document's line is read next.
            before++;

            string pdf = Path.Combine(Path.GetTempPath(), "fatura.pdf");
            // Arbitrary bytes are written to a temp file, and the copy the service stores is
            // compared with them byte for byte.
            byte[] bytes = { 0x25, 0x50, 0x44, 0x46, 0x2d, 1, 2, 3 };
            File.WriteAllBytes(pdf, bytes);
            ans = Answer(() => new Tools().SendDocumentToWhatsapp("whapi-deneme", "5321234567", pdf, true));
            rec = Sent().Skip(before + 1).Single();
            Assert.Contains("\"name\": \"fatura.pdf\"", rec);
            Assert.Contains("Gönderim ID", ans);
            // 9 is the length of the "file": " prefix; the path runs to the end of the line once
            // the closing quote and brace are trimmed.
            string file = rec.Substring(rec.IndexOf("\"file\": \"") + 9).TrimEnd('}', '"');
            Assert.Equal(bytes, File.ReadAllBytes(file));
        }

        [Fact]
        public void WrongTokenIsRefusedAndShown()
        {
            // The stand-in answers 401 with an error body; RestSharp's PostAsync throws on it, and
            // the catch shows its message.
            int before = Sent().Length;
            string ans = Answer(() => new Tools().SendTextToWhatsapp("yanlis", "5321234567", "Merhaba", true));
            Assert.Contains("Unauthorized", ans);
            // The refused send adds no log line.
            Assert.Equal(before, Sent().Length);
        }

        [Fact]
        public void NetworkTimeAndPastDates()
        {
            Helpers.Session();
            DateTime t = Tools.NtpClient.GetNetworkTime();
            // The network time must lie within five seconds of the local clock.
            Assert.InRange((t - DateTime.Now).TotalSeconds, -5, 5);
            // A server that never answers ends the wait with an error.
            using (UdpClient silent = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // Task.Run keeps the blocking lookup off the test thread, so the wait below can
                // give up after 15 seconds.
                Task<DateTime> ask = Task.Run(() => Tools.NtpClient.GetNetworkTime((IPEndPoint)silent.Client.LocalEndPoint));
                Assert.True(((IAsyncResult)ask).AsyncWaitHandle.WaitOne(15000));
                // Task.Exception is an AggregateException that wraps the error thrown by the
                // lookup.
                Assert.IsType<SocketException>(ask.Exception.InnerException);
            }

            Tools tl = new Tools();
            // With the flag false, yesterday is rejected while today and tomorrow pass; with the
            // flag true, yesterday passes too.
            Assert.False(tl.CheckPastDate(DateTime.Today.AddDays(-1).ToString("dd.MM.yyyy"), false));
            Assert.True(tl.CheckPastDate(DateTime.Today.ToString("dd.MM.yyyy"), false));
            Assert.True(tl.CheckPastDate(DateTime.Today.AddDays(1).ToString("dd.MM.yyyy"), false));
            Assert.True(tl.CheckPastDate(DateTime.Today.AddDays(-1).ToString("dd.MM.yyyy"), true));
        }
    }
}
