/*
 * Sends real messages through Tools.SendEmail and reads the message files that arrive in MailDir.
 * Settings writes the account row in epostaayar. The KeptRows field is disposed through
 * IDisposable after each test. Message fills the sender, receiver, subject, body and attachment
 * fields of a fresh Tools. Each test snapshots Mails before sending, so only files added
 * afterwards count.
 */
using System;
using System.IO;
using System.Linq;
using talleto.CalmeTec;
using Xunit;

namespace talleto.Tests
{
    /// <summary>Tools.SendEmail against the SMTP stand-in (stubs/smtp) that .ci/run starts.</summary>
    public class EmailTests : IDisposable
    {
        readonly Helpers.KeptRows kept = new Helpers.KeptRows("epostaayar");

        public void Dispose() => kept.Dispose();

        const string MailDir = "/tmp/talleto-mail";
        const string DB = "talleto_1";

        static void Settings(string user, string pass) => Helpers.Account("epostaayar", user, pass, "'127.0.0.1'");

        static Tools Message(string receiverMail, string attachment)
        {
            Tools t = new Tools();
            t.sStr.SenderName = "Talleto Ofis";
            t.sStr.ReceivName = "Ayşe Yılmaz";
            t.sStr.ReceivMail = receiverMail;
            t.sStr.Subject = "Aylık Rapor";
            t.sStr.BodyText = "Rapor ektedir.";
            t.sStr.AttachFName = attachment;
            return t;
        }

        /// <summary>
        /// A directory that doesn't exist yet counts as no mail, so the first send can still be
        /// detected.
        /// </summary>
        static string[] Mails() => Directory.Exists(MailDir) ? Directory.GetFiles(MailDir) : new string[0];

        [Fact]
        public void MessageWithAttachmentArrives()
        {
            Settings("gonderen@talleto.test", "posta123");
            string att = Path.Combine(Path.GetTempPath(), "rapor-ek.bin");
            byte[] bytes = { 1, 2, 3, 250, 0, 7 };
            File.WriteAllBytes(att, bytes);
            var before = Mails();
            Assert.True(Message("ayse@example.test", att).SendEmail(DB, "talleto", false));

            // Only the file that wasn't there before belongs to this send; Single fails if none or
            // more than one appeared.
            string eml = Mails().Except(before).Single();
            MimeKit.MimeMessage m = MimeKit.MimeMessage.Load(eml);
            Assert.Equal("gonderen@talleto.test", m.From.Mailboxes.Single().Address);
            Assert.Equal("Talleto Ofis", m.From.Mailboxes.Single().Name);
            Assert.Equal("ayse@example.test", m.To.Mailboxes.Single().Address);
            Assert.Equal("Aylık Rapor", m.Subject);
            Assert.Equal("Rapor ektedir.", m.TextBody.Trim());
            MimeKit.MimePart part = (MimeKit.MimePart)m.Attachments.Single();
            Assert.Equal("rapor-ek.bin", part.FileName);
            MemoryStream ms = new MemoryStream();
            // Decoding the attachment must give back the original bytes, including 0 and 250.
            part.Content.DecodeTo(ms);
            Assert.Equal(bytes, ms.ToArray());
        }

        [Fact]
        public void NothingIsSentWithoutReceiverOrSettings()
        {
            Settings("gonderen@talleto.test", "posta123");
            var before = Mails();
            // An empty receiver, and then missing account settings, must each make SendEmail
            // return false, and no message file may appear.
            Assert.False(Message("", "").SendEmail(DB, "talleto", false));
            Settings(null, null);
            Assert.False(Message("ayse@example.test", "").SendEmail(DB, "talleto", false));
            Assert.Empty(Mails().Except(before));
        }

        [Fact]
        public void WrongPasswordBringsAuthenticationError()
        {
            Settings("gonderen@talleto.test", "yanlis");
            // A wrong password comes out as MailKit's AuthenticationException rather than as a
            // false return.
            Assert.Throws<MailKit.Security.AuthenticationException>(() => Message("ayse@example.test", "").SendEmail(DB, "talleto", false));
        }
    }
}
