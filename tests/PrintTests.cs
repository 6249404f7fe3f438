/*
 * Drives the report designer printedit from start to finish. A design written as text lines is
 * loaded through the private SetRaporLines, and a DataTable named Satis is added as its data
 * source. The document is then printed either into a preview controller, which counts the pages,
 * or to a CUPS PDF queue, whose file pdftotext reads back page by page. Other tests cover the Test
 * button, two items that refer to each other, and the printer chosen in the print dialog.
 * Helpers.Answerer's timer answers the modal windows these jobs open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using talleto.CalmeTec;
using Xunit;

namespace talleto.Tests
{
    /// <summary>
    /// Preview and printing of a design, through the CUPS PDF queue that .ci/run adds. The texts
    /// checked in the PDF keep to WinAnsi letters: Mono writes the others (Ş, ı) as glyphs that
    /// pdftotext cannot read back.
    /// </summary>
    public class PrintTests
    {
        /// <summary>
        /// Holds the settings every item shares, each written as Name[value] with nothing between
        /// them.
        /// </summary>
        const string Common = "Font Adı[DejaVu Sans]Punto[9]Koyu[False]Alt Çizgi[False]Yatık[False]Zemin Rengi[White]" +
            "Yazı Rengi[Black]Düzen[MiddleLeft]Etrafına Çizgi[Hayır]";

        /// <summary>
        /// Builds one item line: the item's name, the band it sits on, then its settings. Top is
        /// the offset inside the band, yazdir ("Evet" or "Hayır") decides whether the item prints,
        /// and tail adds the settings of its kind, such as Metin[…] or Dosya/Veri.
        /// </summary>
        static string Item(string name, string band, double top, string yazdir, string tail) =>
            name + "," + band + ",Sol Boşluk[5]Üst Boşluk[" + top + "]Genişlik[120]Yükseklik[6]" + Common +
            "Yazdır[" + yazdir + "]Yazı Stili[Normal]Desen[]Yön[Yatay]" + tail;

        /// <summary>
        /// Band heights are in millimetres, and the Liste band repeats once for each Satis row.
        /// Veri2 is not printed, but Metin4 reads it through a formula: Adet 7777 × 2 = 15554.
        /// Liste Özeti prints on every page with that page's total, the running total and the total
        /// before that page.
        /// </summary>
        static List<string> Design(bool listeBasiYaz) => new List<string>
        {
            "Rapor,MainPanel,Sol Marj[0]Üst Marj[0]Sol Boşluk[10]Üst Boşluk[10]Sağ Boşluk[10]Alt Boşluk[10]Kağıt[A4]Yazma Şekli[Dikey]Sorgu[]",
            "Band1,Rapor,Band[Rapor Başı]Yükseklik[20]Bandı Yaz[Evet]",
            "Band2,Rapor,Band[Sayfa Başı]Yükseklik[15]Bandı Yaz[Evet]",
            "Band3,Rapor,Band[Liste Başı]Yükseklik[10]Bandı Yaz[" + (listeBasiYaz ? "Evet" : "Hayır") + "]",
            "Band4,Rapor,Band[Liste]Yükseklik[8]Bandı Yaz[Evet]Dosya[Satis]",
            "Band5,Rapor,Band[Liste Özeti]Yükseklik[12]Bandı Yaz[Evet]Yazılacak Sayfalar[Her Sayfada]",
            "Band7,Rapor,Band[Sayfa Sonu]Yükseklik[10]Bandı Yaz[Evet]",
            Item("Metin1", "Band1", 5, "Evet", "Metin[RAPOR BASLANGICI]"),
            Item("Metin2", "Band2", 5, "Evet", "Metin[Satis Listesi]"),
            Item("Metin3", "Band3", 2, "Evet", "Metin[GIZLI BASLIK]"),
            Item("Veri1", "Band4", 1, "Evet", "Dosya[Satis]Veri[Tutar]"),
            Item("Veri2", "Band4", 1, "Hayır", "Dosya[Satis]Veri[Adet]"),
            Item("Metin4", "Band4", 1, "Evet", "Metin[Carpim Formul[Veri2*2]]").Replace("Sol Boşluk[5]", "Sol Boşluk[60]").Replace("Genişlik[120]", "Genişlik[60]"),
            Item("Metin5", "Band5", 1, "Evet", "Metin[Sayfa Toplami: SayfaToplamı[Veri1]]"),
            Item("Metin6", "Band5", 6, "Evet", "Metin[Genel: GenelToplam[Veri1] Onceki: ÖncekiToplam[Veri1]]"),
            Item("Metin7", "Band7", 2, "Evet", "Metin[Sayfa Sistem[SayfaNo] / Sistem[SayfaSayısı]]"),
        };

        static printedit Loaded(List<string> lines, int rows)
        {
            printedit pe = Helpers.OpenDesigner();
            Helpers.Call(pe, "SetRaporLines", lines);
            DataTable dt = new DataTable("Satis");
            dt.Columns.Add("Tutar", typeof(int));
            dt.Columns.Add("Adet", typeof(int));
            // Row i has Tutar = i, so the totals are easy to work out. Adet is always 7777, so if
            // Veri2 ever printed it would be easy to spot.
            for (int i = 1; i <= rows; i++) dt.Rows.Add(i, 7777);
            // TableName must match Dosya[Satis] in the design for the bands to find their data.
            pe.Dsou.Add(new Data_Sources() { TableName = "Satis", dt = dt });
            return pe;
        }

        static int PreviewPages(printedit pe)
        {
            PrintDocument doc = Helpers.Get<PrintDocument>(pe, "printDocument1");
            // Copies the design currently in the designer into pe.lines before printing.
            pe.lines = (List<string>)Helpers.Call(pe, "GetRaporLines");
            PrintController standard = doc.PrintController;
            // PreviewPrintController renders the pages as images instead of sending them to a
            // printer. The original controller is put back afterwards, so that later real prints
            // still reach the printer.
            PreviewPrintController pc = new PreviewPrintController();
            doc.PrintController = pc;
            doc.Print();
            doc.PrintController = standard;
            return pc.GetPreviewPageInfo().Length;
        }

        /// <summary>What a command prints.</summary>
        static string Output(string file, string args)
        {
            Process p = Process.Start(new ProcessStartInfo(file, args) { RedirectStandardOutput = true, UseShellExecute = false });
            // The output is read to the end before WaitForExit, so a full pipe cannot block the
            // process. Redirecting the output needs UseShellExecute set to false.
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        static string[] PrintToPdf(printedit pe)
        {
            string dir = "/root/PDF";
            // The start time is set one second early, so a file written in the same second still
            // counts despite coarse timestamps.
            DateTime start = DateTime.Now.AddSeconds(-1);
            pe.PrintingWithSelectedDevice("PDF", "", false);
            // Polls 120 times, 500 ms apart, which is about a minute.
            for (int i = 0; i < 120; i++)
            {
                string pdf = Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf").FirstOrDefault(f => File.GetLastWriteTime(f) >= start) : null;
                if (pdf != null)
                {
                    // Waits after the file appears so that the queue can finish writing it.
                    Thread.Sleep(1000);
                    // pdftotext writes to standard output ("-") and separates pages with form
                    // feeds. The blank pieces are dropped.
                    return Output("pdftotext", "-layout \"" + pdf + "\" -").Split('\f').Where(s => s.Trim().Length > 0).ToArray();
                }
                Thread.Sleep(500);
            }
            throw new TimeoutException("No PDF from the PDF queue");
        }

        [Fact]
        public void PrintsPagesBandsAndTotalsAsTheDesignSays()
        {
            printedit pe = Loaded(Design(false), 60);
            // Page 1 holds 27 rows and the later pages hold 30: the 20 mm Rapor Başı band takes
            // the room of three 8 mm rows on page 1.
            Assert.Equal(3, PreviewPages(pe));
            Assert.Equal(3, PreviewPages(pe));   // a second print starts afresh

            string[] pages = PrintToPdf(pe);
            Assert.Equal(3, pages.Length);
            Assert.Contains("RAPOR BASLANGICI", pages[0]);
            Assert.DoesNotContain("RAPOR BASLANGICI", pages[1]);
            Assert.All(pages, p => Assert.Contains("Satis Listesi", p));
            Assert.All(pages, p => Assert.DoesNotContain("GIZLI", p));
            Assert.All(pages, p => Assert.DoesNotContain("7777", p));
            Assert.Contains("Carpim 15554", pages[0]);
            // Row values 1 to 27 add up to 27·28/2 = 378. Rows 28 to 57 give 1653 − 378 = 1275,
            // and rows 58 to 60 give 177. The grand total is 60·61/2 = 1830.
            Assert.Contains("Sayfa Toplami: 378", pages[0]);   // rows 1..27
            Assert.Contains("Genel: 378 Onceki: 0", pages[0]);
            Assert.Contains("Sayfa Toplami: 1275", pages[1]);  // rows 28..57
            Assert.Contains("Genel: 1653 Onceki: 378", pages[1]);
            Assert.Contains("Sayfa Toplami: 177", pages[2]);   // rows 58..60
            Assert.Contains("Genel: 1830", pages[2]);
            for (int i = 0; i < 3; i++)
                Assert.Contains("Sayfa " + (i + 1) + " / 3", pages[i]);
        }

        [Fact]
        public void BandHeightsDecideThePagesAndAnEmptySourceGivesOne()
        {
            // Even with no rows, the fixed bands still make one page.
            Assert.Equal(1, PreviewPages(Loaded(Design(false), 0)));
            // Twenty-eight rows are one more than page 1 holds.
            Assert.Equal(2, PreviewPages(Loaded(Design(false), 27 + 1)));
            // Liste Başı printed takes 10 mm on every page: 26 rows on page 1.
            Assert.Equal(1, PreviewPages(Loaded(Design(true), 26)));
            Assert.Equal(2, PreviewPages(Loaded(Design(true), 27)));
        }

        [Fact]
        public void TestButtonPreviewsAndLeavesTheDocumentForPrinting()
        {
            printedit pe = Loaded(Design(false), 5);
            PrintDocument doc = Helpers.Get<PrintDocument>(pe, "printDocument1");
            for (int i = 0; i < 2; i++)
                using (new Helpers.Answerer<PrintPreviewDialog>(f => { f.Refresh(); f.Close(); }))
                {
                    Helpers.Click(pe, "button12_Click");   // Test
                    // After Test the document is left with a controller that is not a preview one,
                    // so a later print goes to a printer.
                    Assert.False(doc.PrintController.IsPreview);
                }
        }

        [Fact]
        public void MutualReferencePrintsNothing()
        {
            List<string> lines = Design(false);
            // Metin8 shows Metin9 and Metin9 shows Metin8, so neither text can be worked out. The
            // expected result is no page at all and a message that names the mutual reference.
            lines.Add(Item("Metin8", "Band2", 1, "Evet", "Metin[Metin9]"));
            lines.Add(Item("Metin9", "Band2", 1, "Evet", "Metin[Metin8]"));
            printedit pe = Loaded(lines, 10);
            // Every new form is closed, but first its string fields are recorded in Messages.
            using (var a = new Helpers.Answerer<Form>(f => f.Close()))
            {
                Assert.Equal(0, PreviewPages(pe));
                Assert.Contains(a.Messages, m => m.Contains("karşılıklı referans"));
            }
        }
        static int JobsOn(string printer)
        {
            // Counts the lines that begin with "printer-", which are job IDs on that queue. With
            // -W all, finished jobs are counted too, so the count only grows.
            return Output("lpstat", "-W all -o " + printer).Split('\n').Count(l => l.StartsWith(printer + "-"));
        }

        [Fact]
        public void PrinterChosenInTheDialogGetsTheJob()
        {
            printedit pe = Loaded(Design(false), 5);
            int before = JobsOn("PDF2");
            // Printing opens a modal dialog, so the timer answers it from inside the call: it
            // picks PDF2 in the first ComboBox found and clicks OK.
            using (new Helpers.Answerer<Form>(f =>
            {
                Helpers.Find<ComboBox>(f).SelectedItem = "PDF2";
                f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            }))
                pe.Printing();
            Assert.Equal(before + 1, JobsOn("PDF2"));
        }
    }
}
