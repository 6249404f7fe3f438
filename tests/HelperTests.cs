/*
 * Checks the formula evaluator, the text helpers of WebTools and the many helpers of Tools,
 * without any database or mail server. The constructor calls Helpers.Session before each test, and
 * the expected numbers and dates assume a comma decimal mark and day.month.year order. The tests
 * build small WinForms trees of panels, group boxes, tab pages and grids, with box names ending in
 * _T, _D, _S, _F or _N. The expected texts show that these suffixes decide how each value is
 * converted and quoted, and that a box without one, such as Etiket, is left out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using talleto.CalmeTec;
using Xunit;

namespace talleto.Tests
{
    /// <summary>The helpers that need no outside server, in the Turkish culture.</summary>
    public class HelperTests
    {
        public HelperTests() { Helpers.Session(); }

        /// <summary>
        /// Uses a fresh instance for each formula, so no error text carries over.
        /// </summary>
        static double F(string formula) => new formulhesapla().FormulHesapla(formula, false);

        [Fact]
        public void FormulaArithmeticFunctionsAndErrors()
        {
            // Multiplication binds before addition, and subtraction and division group to the left
            // (3-2-1 is 0, 8/4/2 is 1), while ^ groups to the right: 2^3^2 is 2^9 = 64.
            Assert.Equal(14, F("2+3*4"));
            Assert.Equal(20, F("(2+3)*4"));
            Assert.Equal(0, F("3-2-1"));
            Assert.Equal(1, F("8/4/2"));
            Assert.Equal(64, F("2^3^2"));
            // The comma is the decimal mark, so 1,5*2 is 3, and 1e2 is 100.
            Assert.Equal(3, F("1,5*2"));
            Assert.Equal(101, F("1e2+1"));
            Assert.Equal(7, F("SQRT(16)+abs(-3)"));
            // Unary minus works on numbers and on bracketed groups: 2*(-(4-3))/2 = 2*(-1)/2 = -1.
            Assert.Equal(-6, F("-2*3"));
            Assert.Equal(-5, F("-(2+3)"));
            Assert.Equal(-1, F("2*(-(4-3))/2"));

            // Every failed evaluation returns 0 and leaves its message in ErrorText on the
            // instance.
            formulhesapla f = new formulhesapla();
            Assert.Equal(0, f.FormulHesapla("2+*3", false));
            Assert.Equal("Geçersiz İşlem", f.ErrorText);
            Assert.Equal(0, f.FormulHesapla("(2+3", false));
            Assert.Equal("Geçersiz Parantez işlemi", f.ErrorText);
            Assert.Equal(0, f.FormulHesapla("1e", false));
            Assert.Contains("Hatalı sayı", f.ErrorText);
            // An unknown name fails the evaluation, in debug mode too.
            Assert.Equal(0, f.FormulHesapla("2+abc", true));
            Assert.Equal("Geçersiz Sayı/Parametre", f.ErrorText);
            // One instance, one formula after another.
            Assert.Equal(5, f.FormulHesapla("2+3", true));
            // A successful evaluation clears the earlier error text.
            Assert.Equal("", f.ErrorText);
            Assert.Equal(6, f.FormulHesapla("2*3", true));
            // In debug mode TreeText holds entries separated by \n\r, three for 2*3, and
            // TreeTextFull prints the result with two decimals after a comma.
            Assert.Equal(3, f.TreeText.Split(new[] { "\n\r" }, StringSplitOptions.RemoveEmptyEntries).Length);
            Assert.Contains("6,00", f.TreeTextFull);
        }

        [Fact]
        public void WebToolsWalkABufferTokenByToken()
        {
            WebTools w = new WebTools();
            // The input holds backslash-letter sequences, not control characters, and those are
            // what get removed.
            Assert.Equal("abcd", w.RemoveSystemChars("a\\tb\\nc\\rd"));
            int end = -1;
            // When the end marker comes before the start marker, the result is empty and end stays
            // -1; on a match, end is the index just past the closing marker, 10 for a 10-character
            // cell.
            Assert.Equal("", w.getBetween("a]b[c", "[", "]", ref end));
            Assert.Equal(-1, end);
            Assert.Equal("x", w.getBetween("<td>x</td>", "<td>", "</td>", ref end));
            Assert.Equal(10, end);
            Assert.Equal(2, w.getstringpos("abc", "c"));
            Assert.Equal(-1, w.getstringpos("abc", "x"));
            string buf = "<td>1</td><td>2</td>";
            // Each ParseLine returns the next value between the markers and cuts it from buf, so
            // repeated calls walk a row; once nothing is left it returns empty and buf is empty.
            Assert.Equal("1", w.ParseLine(ref buf, "<td>", "</td>"));
            Assert.Equal("2", w.ParseLine(ref buf, "<td>", "</td>"));
            Assert.Equal("", w.ParseLine(ref buf, "<td>", "</td>"));
            Assert.Equal("", buf);
        }

        [Fact]
        public void TextNumbersAndDates()
        {
            Tools t = new Tools();
            // The Def readers return the default for text they can't read: StrToIntDef takes 12
            // from the leading digits, and an impossible day such as 31.02 gives the date default.
            Assert.Equal(12, t.StrToIntDef("12ab", 5));
            Assert.Equal(5, t.StrToIntDef("ab", 5));
            Assert.Equal(1.5, t.StrToDoubleDef("1,5", 0));
            Assert.Equal(2, t.StrToDoubleDef("x", 2));
            Assert.Equal(2, t.StrToDoubleDef(null, 2));
            Assert.Equal(2.25m, t.StrToDecimalDef("2,25", 0));
            Assert.Equal(7m, t.StrToDecimalDef("", 7));
            Assert.Equal(new DateTime(2024, 12, 31), t.StrToDateTimeDef("31.12.2024", DateTime.MinValue));
            Assert.Equal(DateTime.MinValue, t.StrToDateTimeDef("31.02.2024", DateTime.MinValue));
            Assert.Equal("05.03.2024", t.StrToDateStr("05.03.2024 10:00"));

            Assert.True(t.ValidateDate("05.03.2024"));
            Assert.False(t.ValidateDate("31.02.2024"));
            Assert.False(t.ValidateDate("01.01.1800"));
            Assert.True(t.ValidateTime("23:59"));
            Assert.False(t.ValidateTime("24:00"));
            Assert.False(t.ValidateTime("9:30"));
            Assert.True(t.ValidateLongTime("10:20:30"));
            Assert.False(t.ValidateLongTime("10:20"));
            Assert.Equal("2024-03-05", t.ConvertToMySqlDate("05.03.2024"));
            Assert.Null(t.ConvertToMySqlDate("x"));
            Assert.Equal("10:30", t.ConvertToMySqlTime("10:30"));
            Assert.Equal("NULL", t.ConvertToMySqlTime("x"));
            Assert.Equal("05.03.2024", t.GetDatePartOfDateTime("05.03.2024 10:30:00"));
            Assert.Equal("10:30", t.GetTimePartOfDateTime("05.03.2024 10:30:00", 5));
            Assert.Equal("05/03/2024", t.ChangeToSlantDate("05.03.2024"));
            Assert.Equal("", t.ChangeToSlantDate("5.3"));
            // Age counts whole years, so one day short of the birthday gives 23, not 24;
            // unreadable text gives 0.
            Assert.Equal(23, t.YasHesapla(new DateTime(2024, 3, 4), new DateTime(2000, 3, 5)));
            Assert.Equal(24, t.YasHesaplaStr("05.03.2024", "05.03.2000"));
            Assert.Equal(0, t.YasHesaplaStr("x", "05.03.2000"));

            // Evet, Hayır and E come back as given; other text gives H and empty text gives Hayır.
            Assert.Equal("Evet", t.GetEvetHayir("Evet"));
            Assert.Equal("E", t.GetEvetHayir("E"));
            Assert.Equal("H", t.GetEvetHayir("x"));
            Assert.Equal("Hayır", t.GetEvetHayir(""));
            Assert.Equal("'a'", t.QuotedStr("a"));
            Assert.Equal("\"b\"", t.DoubleQuotedStr("b"));
            Assert.Equal("c", t.RemoveQuotation("\"c\""));
            // Starting from the bracket at index 1, the nested [c] pair is skipped and the outer
            // closing bracket at 7 is returned; an unclosed bracket gives -1.
            Assert.Equal(7, t.GetBorderOfComment("a[b[c]d]e", '[', ']', 1, 0));
            Assert.Equal(-1, t.GetBorderOfComment("a[b", '[', ']', 1, 0));
            int end = -1;
            Assert.Equal("", t.getBetween("a]b[c", "[", "]", ref end));
            Assert.Equal(-1, end);
            string buf = "[a][b]";
            Assert.Equal("a", t.ParseLine(ref buf, "[", "]"));
            Assert.Equal("b", t.ParseLine(ref buf, "[", "]"));
            Assert.Equal("", t.ParseLine(ref buf, "[", "]"));

            // The last word counts as the surname and everything before it as the given names.
            Assert.Equal("Ali Veli", t.GetAdFromIsim("Ali Veli Yılmaz"));
            Assert.Equal("Yılmaz", t.GetSoyadFromIsim("Ali Veli Yılmaz"));
            // FullTrim keeps only letters and digits.
            Assert.Equal("Ab1", t.FullTrim("A-b 1_"));
            Assert.Equal("ab'c d'", t.TrimMemoFormattedText("a b\n'c d'"));
            Assert.Equal("a", t.CheckTextForIllegals("a;'DROP\"null", true));
            Assert.Equal("a**x", t.CheckSqlTextForIllegals("a'\"DROP TABLE x"));
            // sqlfloatcheck swaps the comma decimal mark for a dot, as SQL expects.
            Assert.Equal("1.5", t.sqlfloatcheck("1,5"));
            // A valid GSM number here is ten digits starting with 5. TryToMakeAValidGsmNumber
            // strips +90, brackets and spaces, and returns empty when no ten digits remain.
            Assert.True(t.IsGsmNumber("5321234567"));
            Assert.False(t.IsGsmNumber("4321234567"));
            Assert.False(t.IsGsmNumber("532123456a"));
            Assert.Equal("5321234567", t.TryToMakeAValidGsmNumber("+90 (532) 123 45 67"));
            Assert.Equal("", t.TryToMakeAValidGsmNumber("123"));

            // Amounts are spelled in upper-case Turkish, joined with LİRA and KURUŞ when the
            // currency flag is set and with NOKTA when it isn't. A whole amount still ends in LİRA
            // and a space, and the leading and doubled spaces are part of the expected output.
            Assert.Equal(" BİN İKİ YÜZ ELLİ LİRA  YETMİŞ BEŞ KURUŞ", t.ParayiYaziyaCevir("1250,75", true));
            Assert.Equal(" BİN BİR", t.ParayiYaziyaCevir("1001", false));
            Assert.Equal(" ON İKİ NOKTA  ELLİ", t.ParayiYaziyaCevir("12,5", false));
            Assert.Equal(" YÜZ LİRA ", t.ParayiYaziyaCevir("100", true));

            Assert.Equal(3, t.AyismindenAynoAl("Mart"));
            Assert.Equal(0, t.AyismindenAynoAl("x"));
            Assert.Equal("Mart", t.GetMonthName(3));
            Assert.Equal("", t.GetMonthName(13));
            Assert.Equal(new[] { "Tümü", "Ocak" }, t.GetMonthNames("Tümü").Take(2));
            // With null the list holds just the twelve months; a given title comes first.
            Assert.Equal(13, t.GetMonthNames(null).Count + 1);
            int y = DateTime.Now.Year;
            // Years run from the current one down to the given year, inclusive.
            Assert.Equal(new[] { y.ToString(), (y - 1).ToString(), (y - 2).ToString() }, t.GetYearsDownOrder(y - 2));
            // Starting one month after the date, three periods are produced going back: the next
            // month, the date's own month and the month before it.
            Assert.Equal(new[] { "2024 - Şubat", "2024 - Ocak", "2023 - Aralık" }, t.GetLastDonems(new DateTime(2024, 1, 15), 1, 3));
            string d = "", g = "", s = "";
            // A period name is year - month followed by group and branch, joined by dashes.
            // Parsing needs all parts, and the Set helpers build the same form, dropping an empty
            // branch.
            Assert.True(t.ParseDonemIsmi("2019 - Eylül-1-BRANS1", ref d, ref g, ref s));
            Assert.Equal(("2019 - Eylül", "1", "BRANS1"), (d, g, s));
            Assert.False(t.ParseDonemIsmi("2019", ref d, ref g, ref s));
            Assert.Equal("2019 - Eylül-1-B", t.SetDonemIsmi("2019", "Eylül", "1", "B"));
            Assert.Equal("2019 - Eylül-1-B", t.SetDonemIsmiByDonem("2019 - Eylül", "1", "B"));
            Assert.Equal("2019 - Eylül-1", t.SetDonemIsmiByDate("05.09.2019", "1", ""));
            // The group text becomes yyyyMM; text that can't be read gives 999999.
            Assert.Equal("201909", t.GetYearMonthNoFromGrup("2019 - Eylül - 1 - BRANS1"));
            Assert.Equal("999999", t.GetYearMonthNoFromGrup("x"));
            // Turkish letters become their plain Latin forms and spaces become underscores.
            Assert.Equal("Adi_Soyadi_Gusioc", t.GetLegalFieldNameFromText("Adı Soyadı Ğüşiöç"));

            // Base64 round-trips non-ASCII text; a file that can't be read gives empty text.
            Assert.Equal("Çay", t.Base64Decode(t.Base64Encode("Çay")));
            Assert.Equal("", t.Base64EncodeFromFile("/yok/dosya"));
            // Spaces become ~, and empty text becomes a single ~.
            Assert.Equal("a~b", t.TidyUpText("a b"));
            Assert.Equal("~", t.TidyUpText(""));
            string c = t.Encrypt("gizli metin");
            Assert.NotEqual("gizli metin", c);
            // The cipher is handed to Decrypt with + replaced by spaces, and the original text
            // must still come back.
            Assert.Equal("gizli metin", t.Decrypt(c.Replace('+', ' ')));
            // The rights string is letter-and-flag pairs, so A is allowed and B is not; ADMIN as
            // the third argument allows B despite its 0.
            Assert.True(t.GetItemPrivilage("A1B0", "A", ""));
            Assert.False(t.GetItemPrivilage("A1B0", "B", ""));
            Assert.True(t.GetItemPrivilage("A1B0", "B", "ADMIN"));
            Assert.Equal("Ekleyen [05.03.2024 ali]     Düzenleyen [06.03.2024 veli]",
                t.GetEkleyenDuzenleyenText("05.03.2024 10:00:00", "ali", "06.03.2024 11:00:00", "veli"));
            string mb = "";
            // \n\r goes between messages but not before the first one.
            t.AddToMesajBuffer(ref mb, "a");
            t.AddToMesajBuffer(ref mb, "b");
            Assert.Equal("a\n\rb", mb);
            Assert.Equal("Telafi Eğitimi", t.GetProgramName(2));
            Assert.Equal("", t.GetProgramName(7));
        }

        [Fact]
        public void OneDigitDaysKeepTwoDigitsInTheProgramsCulture()
        {
            Tools t = new Tools();
            DateTime d = new DateTime(2026, 12, 5, 10, 0, 0);
            // d.ToString() prints a one-digit day in the session culture, and every helper must
            // still return the day as two digits.
            Assert.Equal("2026-12-05", t.ConvertToMySqlDate(d.ToString()));
            Assert.Equal("05.12.2026", t.StrToDateStr(d.ToString()));
            Assert.Equal("05.12.2026", t.GetDatePartOfDateTime(d.ToString()));
            Assert.Equal("05.12.2026", t.GetFormattedDate(d.ToString()));
            Assert.Equal("05/12/2026", t.ChangeToSlantDate(d.ToString()));
            Assert.Equal("05.12.2026", t.GetGridCellDate(new DataGridViewTextBoxCell() { Value = d }));
        }

        [Fact]
        public void SortedPlaceSecondsAndEmptyDates()
        {
            Tools t = new Tools();
            // Rows are sorted by Adi. The sorted place is the index of an equal value, the slot
            // between neighbours, or the row count after the last row, and no message box may
            // open.
            DataGridView g = new DataGridView() { AllowUserToAddRows = false };
            g.Columns.Add("Adi", "Adi");
            foreach (string v in new[] { "A", "C", "E", "G" }) g.Rows.Add(v);
            using (var a = new Helpers.Answerer<Form>(f => f.Close()))
            {
                Assert.Equal(new[] { 0, 1, 2, 3, 4 }, new[] { "A", "B", "E", "F", "H" }.Select(v => t.FindDataGridViewSortedPlace(g, "Adi", v)).ToArray());
                Assert.Empty(a.Messages);
            }
            // Seconds above 59 are rejected.
            Assert.False(t.ValidateLongTime("10:20:75"));
            string f = "";
            // With a spaced ' <= ' the condition comes in brackets and also lets rows with a null
            // date through.
            t.AddSqlDate(ref f, "Tarih", "05.03.2024", " <= ");
            Assert.Equal("(Tarih IS NULL OR Tarih <= '2024-03-05')", f);
        }

        [Fact]
        public void KillProcessEndsProcessesOfThatName()
        {
            // Copies sleep under a new name and runs it for 60 seconds; KillProcess, given that
            // name with .exe added, must end it within 5 seconds.
            string exe = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tlsleep");
            System.IO.File.Copy("/bin/sleep", exe, true);
            var p = System.Diagnostics.Process.Start(exe, "60");
            new Tools().KillProcess(exe + ".exe");
            Assert.True(p.WaitForExit(5000));
        }

        /// <summary>
        /// Places one typed box inside a GroupBox, so the SQL helpers must reach nested controls;
        /// Etiket has no type suffix.
        /// </summary>
        static Panel Boxes(string ad, string tarih, string saat, string tutar)
        {
            Panel p = new Panel();
            GroupBox gb = new GroupBox();
            p.Controls.Add(gb);
            gb.Controls.Add(new TextBox() { Name = "Adi_T", Text = ad });
            p.Controls.Add(new TextBox() { Name = "Tarih_D", Text = tarih });
            p.Controls.Add(new TextBox() { Name = "Saat_S", Text = saat });
            p.Controls.Add(new TextBox() { Name = "Tutar_F", Text = tutar });
            p.Controls.Add(new TextBox() { Name = "Etiket", Text = "yok" });
            return p;
        }

        [Fact]
        public void SqlTextFromControlsAndFilters()
        {
            Tools t = new Tools();
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            // Column names are the box names without their suffix. The apostrophe becomes *, the
            // date turns into yyyy-MM-dd, the amount gets a dot, and true adds the user and today
            // as Ekleyen and EklemeTarihi.
            Assert.Equal(" (Adi,Tarih,Saat,Tutar,Ekleyen,EklemeTarihi) VALUES (\"O*Neil\",\"2024-03-05\",\"10:30\",\"12.5\",'ali','" + today + "');",
                t.GetInsertSqlTextFromControls(Boxes("O'Neil", "05.03.2024", "10:30", "12,5"), "ali", true));
            // In update text an unreadable date becomes an empty string and an empty time becomes
            // NULL; with false no user columns are added.
            Assert.Equal("Adi=\"Ali\",Tarih=\"\",Saat=NULL,Tutar=\"1\"",
                t.GetUpdateSqlTextFromControls(Boxes("Ali", "x", "", "1"), "ali", false));
            TabControl tc = new TabControl();
            tc.TabPages.Add(new TabPage());
            tc.TabPages[0].Controls.Add(new TextBox() { Name = "No_N", Text = "3" });
            Assert.Equal(" (No) VALUES (\"3\");", t.GetInsertSqlTextFromTabs(tc, "", false));
            Assert.Equal("No=\"3\",Duzelten='ali',DuzeltmeTarihi='" + today + "'", t.GetUpdateSqlTextFromTabs(tc, "ali", true));
            Assert.Equal(" Silen='ali',SilmeTarihi='" + today + "'", t.AddDeleteFinalSql("ali"));
            // A panel without typed boxes gives empty text.
            Assert.Equal("", t.GetInsertSqlTextFromControls(new Panel(), "ali", false));

            string f = "";
            // Text values become LIKE '%v%' unless they already hold a %. A lone * adds nothing, N
            // values are compared with a quoted =, other operators are kept, and apostrophes are
            // escaped with a backslash.
            t.AddSqlAnd(ref f, "Adi", "Ali", "=", "T");
            t.AddSqlAnd(ref f, "No", "5", "=", "N");
            t.AddSqlAnd(ref f, "X", "*", "=", "T");
            t.AddSqlAnd(ref f, "Y", "a%", "=", "T");
            t.AddSqlAnd(ref f, "W", "O'Neil", ">", "T");
            Assert.Equal("Adi LIKE '%Ali%' AND No='5' AND Y LIKE 'a%' AND W>'O\\'Neil'", f);
            f = "";
            t.AddSqlDate(ref f, "Tarih", "05.03.2024", ">=");
            // The incomplete date is skipped, so only the first condition remains.
            t.AddSqlDate(ref f, "Tarih", "6.3", "<=");
            Assert.Equal("Tarih>='2024-03-05'", f);
            f = "";
            // Empty values are skipped, and the OR variant joins with OR.
            t.AddOptionToFilter(ref f, "A", "1", "=");
            t.AddOptionToFilter(ref f, "B", "", "=");
            t.AddOptionToFilterOR(ref f, "C", "2", ">");
            Assert.Equal("A=1 OR C>2", f);
            Assert.Equal("A=1 AND (Silen = '' OR Silen IS NULL)", t.GetDeletedFilter("A=1"));
            // With only a start date the script adds ORDER BY and LIMIT 400; the PA form with only
            // an end date has just the date condition.
            Assert.Equal("OgrID=5 AND Tarih>='2024-03-05' ORDER BY Tarih,Saat LIMIT 400", t.GetRandevuWhereScript("OgrID", 5, "05.03.2024", ""));
            Assert.Equal("OgrID=5 AND Tarih<='2024-03-06'", t.GetRandevuWhereScriptForPA("OgrID", 5, "", "06.03.2024"));
            Assert.StartsWith("SELECT dp.Tarih,CONCAT_WS(", t.GetRandevuTarihScript());
            Assert.EndsWith(" END as Durumu FROM dirpro dp", t.GetPsikoDurumScript());
            Assert.Contains(",dp.ProtokolNo,", t.GetPsikoTarihScript());
            Assert.EndsWith(" END as EgitimTuru,' ' as DersYeri FROM dirpro dp", t.GetRandevuDersScript());
            Assert.DoesNotContain("DersYeri", t.GetRandevuEgitimTuruScript(false));
        }

        /// <summary>
        /// Hosts the grid on a form and gives it three columns and two rows that the grid tests
        /// share.
        /// </summary>
        static DataGridView Grid()
        {
            Form host = new Form();
            DataGridView g = new DataGridView() { AllowUserToAddRows = false };
            host.Controls.Add(g);
            g.Columns.Add("Adi", "Adi");
            g.Columns.Add("Tarih", "Tarih");
            g.Columns.Add("Tutar", "Tutar");
            g.Rows.Add("Ali", "05.03.2024", "10");
            g.Rows.Add("Veli", "06.03.2024", "20");
            return g;
        }

        [Fact]
        public void BoxesAndGridsFillEachOther()
        {
            Tools t = new Tools();
            DataGridView g = Grid();
            // Header texts are split at ; and assigned in column order.
            t.SetColumnTitles(g, "Adı;Tarihi;Tutarı");
            Assert.Equal("Tarihi", g.Columns[1].HeaderText);
            // A match also becomes the current row; no match gives -1.
            Assert.Equal(1, t.FindGridViewRecord(g, "Adi", "Veli"));
            Assert.Equal(1, g.CurrentRow.Index);
            Assert.Equal(-1, t.FindGridViewRecord(g, "Adi", "Can"));

            Panel p = new Panel();
            p.Controls.Add(new TextBox() { Name = "Adi_T" });
            p.Controls.Add(new TextBox() { Name = "Tarih_D" });
            p.Controls.Add(new TextBox() { Name = "Tutar_F" });
            // Boxes are matched to columns by their name without suffix and filled from the
            // current row, which is Veli after the search.
            t.SetControlBoxesFromDataGrid(g, p);
            Assert.Equal(new[] { "Veli", "06.03.2024", "20" }, p.Controls.Cast<Control>().Select(c => c.Text));

            p.Controls["Adi_T"].Text = "Can";
            p.Controls["Tarih_D"].Text = "31.02.2024";
            p.Controls["Tutar_F"].Text = "x";
            // Writing back converts by suffix: an impossible date becomes DBNull and an unreadable
            // amount becomes "0".
            t.SetDataGridFromControlBoxes(g, p);
            Assert.Equal("Can", g.Rows[1].Cells[0].Value);
            Assert.Equal(DBNull.Value, g.Rows[1].Cells[1].Value);
            Assert.Equal("0", g.Rows[1].Cells[2].Value);

            DataTable dt = new DataTable();
            dt.Columns.Add("Adi");
            dt.Columns.Add("Tarih");
            dt.Columns.Add("Tutar");
            dt.Rows.Add("Ali", "05.03.2024 00:00:00", "10");
            // Coming from a DataTable, the date loses its time part.
            t.SetControlBoxesFromDataTable(dt, 0, p);
            Assert.Equal(new[] { "Ali", "05.03.2024", "10" }, p.Controls.Cast<Control>().Select(c => c.Text));
            p.Controls["Tutar_F"].Text = "2,5";
            t.SetDataTableRowFromControlBoxes(ref dt, 0, p);
            // A DataTable row keeps the amount text as typed, comma included.
            Assert.Equal("2,5", dt.Rows[0]["Tutar"]);
            Assert.Equal(0, t.FindDataTableRecord(dt, "Adi", "Ali"));
            Assert.Equal(-1, t.FindDataTableRecord(dt, "Adi", "Can"));
            // Several ;-separated columns are matched against values in pairs; with fewer values
            // than columns nothing is found.
            Assert.Equal(0, t.FindDataTableRecordx(dt, "Adi;Tutar", "Ali;2,5"));
            Assert.Equal(-1, t.FindDataTableRecordx(dt, "Adi;Tutar", "Ali"));

            TabControl tc = new TabControl();
            tc.TabPages.Add(new TabPage());
            tc.TabPages[0].Controls.Add(new TextBox() { Name = "Adi_T" });
            t.SetTabBoxesFromDataTable(dt, 0, tc);
            Assert.Equal("Ali", tc.TabPages[0].Controls[0].Text);
            t.SetTabBoxesFromDataGrid(g, tc);
            Assert.Equal("Can", tc.TabPages[0].Controls[0].Text);
            t.ClearTabBoxesInAControl(tc);
            t.ClearBoxesInAControl(p);
            // Clearing empties the boxes both in tab pages and in the panel.
            Assert.All(p.Controls.Cast<Control>().Append(tc.TabPages[0].Controls[0]), c => Assert.Equal("", c.Text));
        }

        [Fact]
        public void GridColumnsRowsAndCombos()
        {
            Tools t = new Tools();
            DataGridView g = Grid();
            // SetVisibleColumns shows only the listed columns, in any order; SetHiddenColumns
            // hides the listed ones and shows the rest again.
            t.SetVisibleColumns(g, "Tutar;Adi");
            Assert.Equal(new[] { true, false, true }, g.Columns.Cast<DataGridViewColumn>().Select(c => c.Visible));
            t.SetHiddenColumns(g, "Adi");
            Assert.Equal(new[] { false, true, true }, g.Columns.Cast<DataGridViewColumn>().Select(c => c.Visible));
            Assert.Equal(2, t.IsColumnExist(g, "Tutar"));
            Assert.Equal(-1, t.IsColumnExist(g, "Yok"));

            t.SetGridColumnFloatFormat(g, "Tutar");
            Assert.Equal(t.ParaFormat, g.Columns["Tutar"].DefaultCellStyle.Format);
            t.SetGridColumnDateFormat(g, "Tarih");
            Assert.Equal("dd.MM.yyyy", g.Columns["Tarih"].DefaultCellStyle.Format);
            t.SetGridColumnFormat(g, "Adi", "X", g.Font, System.Drawing.Color.Red, true);
            Assert.True(g.Columns["Adi"].DefaultCellStyle.Font.Bold);
            t.SetGridColumnFloatFormatx(g, "Tutar", g.Font, System.Drawing.Color.Blue, false);
            t.SetGridColumnDateFormatx(g, "Tarih", g.Font, System.Drawing.Color.Blue, false);
            Assert.Equal(System.Drawing.Color.Blue, g.Columns["Tarih"].DefaultCellStyle.ForeColor);

            t.SetGridViewIndex(g, 1);
            Assert.Equal(1, g.CurrentRow.Index);
            // Column 1 is the first cell still visible after Adi was hidden; an index past the end
            // leaves the selection where it was.
            Assert.Equal(1, g.CurrentCell.ColumnIndex);   // the first visible cell
            t.SetGridViewIndex(g, 5);
            Assert.Equal(1, g.CurrentRow.Index);
            // Row indexes are clamped into 0..Count-1, and an empty grid gives -1.
            Assert.Equal(0, t.CheckGridRowIndex(g, -3));
            Assert.Equal(1, t.CheckGridRowIndex(g, 9));
            Assert.Equal(-1, t.CheckGridRowIndex(new DataGridView(), 0));

            DataTable dt = new DataTable();
            dt.Columns.Add("Kodu");
            dt.Columns.Add("Adi");
            dt.Rows.Add("01", "Merkez Şube");
            dt.Rows.Add("02", "Ofis");
            ComboBox cb = new ComboBox();
            // An optional first entry comes first, then each row's listed columns joined by -.
            // Each fill replaces the earlier items, and a length argument cuts each entry, so 6
            // leaves the first word of the first row.
            t.FillComboFromDataTable(dt, cb, "Tümü", "Kodu;Adi");
            Assert.Equal(new[] { "Tümü", "01-Merkez Şube", "02-Ofis" }, cb.Items.Cast<string>());
            t.FillComboFromDataTable(dt, cb, null, "Adi", 6);
            Assert.Equal(new[] { "Merkez", "Ofis" }, cb.Items.Cast<string>());
            t.FillComboItemsWithList(cb, new List<string> { "a", "b" });
            Assert.Equal(new[] { "a", "b" }, cb.Items.Cast<string>());
        }

        [Fact]
        public void PanelsCalendarsAndWheels()
        {
            Tools t = new Tools();
            Form main = new Form() { Width = 800, Height = 600 };
            Panel p = new Panel() { Dock = DockStyle.Fill };
            main.Controls.Add(p);
            main.Show();
            Assert.Null(t.CheckControlForForm(p, "Kayıtlar"));
            Form child = new Form() { Width = 200, Height = 100 };
            // The child becomes a non-top-level form in the panel; with RightDown its Left and Top
            // are the panel size minus the child size, and the given text then finds it again.
            t.FillFormPanel(p, child, "RightDown", "Kayıtlar");
            Assert.Same(child, t.CheckControlForForm(p, "Kayıtlar"));
            Assert.Equal(p.Width - 200, child.Left);
            Assert.Equal(p.Height - 100, child.Top);
            Assert.False(child.TopLevel);
            Assert.Same(child, t.GetControlByNameInControl(p, child.Name));
            Assert.Null(t.GetControlByNameInControl(p, "yok"));

            TextBox tb = new TextBox() { Name = "Tarih_D", Left = 10, Top = 10 };
            main.Controls.Add(tb);
            // Double-clicking a _D box opens a MonthCalendar on the form; picking a date writes it
            // as day.month.year into the box and removes the calendar.
            t.AttachCalendarToTextBoxes(main);
            Helpers.Call(tb, "OnDoubleClick", EventArgs.Empty);
            MonthCalendar mc = main.Controls.OfType<MonthCalendar>().Single();
            mc.SetDate(new DateTime(2024, 3, 5));
            Helpers.Call(mc, "OnDateSelected", new DateRangeEventArgs(mc.SelectionStart, mc.SelectionEnd));
            Assert.Equal("05.03.2024", tb.Text);
            Assert.Empty(main.Controls.OfType<MonthCalendar>());

            ComboBox cb = new ComboBox() { Items = { "a", "b" }, SelectedIndex = 0 };
            GroupBox gb = new GroupBox();
            gb.Controls.Add(cb);
            p.Controls.Add(gb);
            // After this call a wheel event on a combo nested in a GroupBox comes back marked
            // handled, so the combo's selection is not scrolled.
            t.DisableAllComboWheelInControl(p);
            HandledMouseEventArgs wheel = new HandledMouseEventArgs(MouseButtons.None, 0, 0, 0, -120);
            Helpers.Call(cb, "OnMouseWheel", wheel);
            Assert.True(wheel.Handled);
            main.Close();
        }

        [Fact]
        public void RegistrySettings()
        {
            Tools t = new Tools();
            // A separate registry path keeps the test away from real settings.
            t.RegPath = "Xsft-test";
            Assert.Equal("varsayılan", t.ReadFromRegistry("Yok", "varsayılan"));
            t.WriteToRegistry("Sutunlar", "Adi;Tutar&120;80");
            Assert.Equal("Adi;Tutar&120;80", t.ReadFromRegistry("Sutunlar", ""));
            // A grid record is two parts split at &; index 2, or a value without &, gives empty.
            Assert.Equal("Adi;Tutar", t.GetGridRegistryRecord("Sutunlar", 0));
            Assert.Equal("120;80", t.GetGridRegistryRecord("Sutunlar", 1));
            Assert.Equal("", t.GetGridRegistryRecord("Sutunlar", 2));
            t.WriteToRegistry("Tek", "a");
            Assert.Equal("", t.GetGridRegistryRecord("Tek", 0));
        }
    }
}
