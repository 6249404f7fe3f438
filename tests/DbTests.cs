/*
 * Drives the report designer against a real database. Design builds a printedit under a fresh
 * random Modul. SaveAs names and stores it through the save dialog. Menus and Sql read back or
 * change the rows in the yazici table. Because each test makes its own Modul, rows left by other
 * runs or tests don't match its queries. The first test saves, reloads the stored program into a
 * second designer, saves again in place and marks the rows deleted; the second test checks that
 * refused names leave exactly one row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using talleto.CalmeTec;
using Xunit;

namespace talleto.Tests
{
    /// <summary>Designs in the customer's database (the MariaDB that .ci/run starts).</summary>
    public class DbTests
    {
        /// <summary>
        /// Puts one text item in the first band and a text and a system item in the list band, so
        /// the saved lines span two bands and two item kinds.
        /// </summary>
        static printedit Design(string modul)
        {
            printedit pe = Helpers.OpenDesigner();
            pe.Modul = modul;
            Panel bas = Helpers.AddBand(pe, "Sayfa Başı");
            Panel liste = Helpers.AddBand(pe, "Liste");
            Helpers.AddItem(pe, bas, pe.MetinName, 10, 5);
            Helpers.AddItem(pe, liste, pe.MetinName, 10, 5);
            Helpers.AddItem(pe, liste, pe.SistemName, 200, 5);
            return pe;
        }

        /// <summary>
        /// Clicks the save-as handler; the lambda types the name, presses OK and closes the dialog
        /// itself when OK left it open, as after a refused name. With ans given, this inner
        /// Answerer's collected messages are appended to it, which is the only place a refusal's
        /// text ends up.
        /// </summary>
        static void SaveAs(printedit pe, string name, Helpers.Answerer<printeditfile> ans = null)
        {
            using (var a = new Helpers.Answerer<printeditfile>(f =>
            {
                Helpers.Get<TextBox>(f, "FileNameBox").Text = name;
                Helpers.Get<Button>(f, "btnOk").PerformClick();
                if (f.Visible) f.Close();
            }))
            {
                Helpers.Click(pe, "toolStripMenuItem32_Click");
                if (ans == null) return;
                ans.Messages.AddRange(a.Messages);
            }
        }

        /// <summary>
        /// Each returned row is treated as one saved design: Kodu holds its name and UniqueKey the
        /// designer's FormID.
        /// </summary>
        static DataTable Menus(printedit pe, string modul)
        {
            DataTable dt = new DataTable();
            new dbConnection().GetPrinterMenus(pe.DBName, pe.USName, ref dt, modul, false);
            return dt;
        }

        static void Sql(printedit pe, string sql, string modul)
        {
            using (MySqlConnection con = new dbConnection().GetConnection(pe.DBName, pe.USName))
            using (MySqlCommand cmd = new MySqlCommand(sql, con))
            {
                cmd.Parameters.AddWithValue("@Modul", modul);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void SaveAsListsLoadsBackAndKaydetUpdatesTheSameRecord()
        {
            // Eight hex digits of a new Guid keep this test's rows apart from every other run's.
            string modul = "Test" + Guid.NewGuid().ToString("N").Substring(0, 8);
            printedit pe = Design(modul);
            var lines = (List<string>)Helpers.Call(pe, "GetRaporLines");

            SaveAs(pe, "Fatura");
            Assert.Equal("Fatura", pe.FormFileName);
            DataTable dt = Menus(pe, modul);
            Assert.Single(dt.Rows);
            Assert.Equal("Fatura", dt.Rows[0]["Kodu"]);
            Assert.Equal(pe.FormID, Convert.ToInt32(dt.Rows[0]["UniqueKey"]));
            // A Modul that only starts with the same text must not match.
            Assert.Empty(Menus(pe, modul + "x").Rows);

            printedit other = Helpers.OpenDesigner();
            // A fresh designer loaded from the stored program must produce the same lines as the
            // original, so the save lost nothing.
            other.CallAStringProgram(new dbConnection().GetProgramFromDB(pe.DBName, pe.USName, modul, "Fatura"));
            Assert.Equal(lines, (List<string>)Helpers.Call(other, "GetRaporLines"));

            Helpers.AddItem(pe, Helpers.Get<Panel>(pe, "Rapor"), pe.MetinName, 20, 400);
            // Kaydet on the changed design must update the row found by FormID instead of adding a
            // second one, and store exactly the current serialized program.
            using (new Helpers.Answerer<Form>(f => f.Close()))
                Helpers.Click(pe, "button4_Click");   // Kaydet
            dt = Menus(pe, modul);
            Assert.Single(dt.Rows);
            Assert.Equal(pe.FormID, Convert.ToInt32(dt.Rows[0]["UniqueKey"]));
            Assert.Equal(pe.SerializeProgramString(), new dbConnection().GetProgramFromDB(pe.DBName, pe.USName, modul, "Fatura"));

            // The largest UniqueKey in yazici must be at least the saved FormID.
            int max = Convert.ToInt32(new Tools().GetMaxValue(pe.DBName, pe.USName, "yazici", "UniqueKey"));
            Assert.True(max >= pe.FormID);

            // Once Silen is filled in, Menus must leave the rows out.
            Sql(pe, "UPDATE yazici SET Silen = 'deneme' WHERE Modul = @Modul", modul);
            Assert.Empty(Menus(pe, modul).Rows);
        }

        [Fact]
        public void EmptyOrDuplicateNameIsRefused()
        {
            string modul = "Test" + Guid.NewGuid().ToString("N").Substring(0, 8);
            printedit pe = Design(modul);
            SaveAs(pe, "Fatura");
            // A refusal's MessageBox opens inside the inner Answerer's tick, which Mono does not
            // run again until it returns: this second Answerer closes it and keeps its text.
            var ans = new Helpers.Answerer<printeditfile>(f => { });
            SaveAs(pe, "Fatura", ans);
            // A name made only of blanks is refused too, and both refusals' texts end up in ans.
            SaveAs(pe, "  ", ans);
            Assert.Contains(ans.Messages, m => m.Contains("zaten var"));
            Assert.Contains(ans.Messages, m => m.Contains("boş olamaz"));
            // Neither refusal may have written another row.
            Assert.Single(Menus(pe, modul).Rows);
            ans.Dispose();
        }
    }
}
