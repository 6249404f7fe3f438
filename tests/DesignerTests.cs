/*
 * Exercises the report designer through its private handlers, which are called by name through
 * Helpers as menu clicks or key and mouse events, and checks the controls and strings they leave
 * behind. TwoMetinSelected sets up the common case of two text items in a list band, both
 * selected. Answer and AnswerFile fill the framework's dialog forms through their private fields,
 * so the save, load and colour commands run without a user. Several tests round-trip a design
 * through GetRaporLines and SetRaporLines, or through a file, to show that what the tools set
 * survives a reload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using talleto.CalmeTec;
using Xunit;

namespace talleto.Tests
{
    public class DesignerTests
    {
        [Fact]
        public void OpensEmptyA4PortraitPageWithRaporActive()
        {
            printedit pe = Helpers.OpenDesigner();
            Assert.NotNull(pe);
            // The page settings live in the static printedit.MF, so these are the values a fresh
            // designer leaves there.
            Assert.Equal("A4", printedit.MF.Sayfa);
            Assert.Equal("Dikey", printedit.MF.SayfaSekli);
            Assert.Equal(10.0, printedit.MF.SolBosluk);
            Assert.Equal(10.0, printedit.MF.AltBosluk);
            Panel rapor = Helpers.Get<Panel>(pe, "Rapor");
            Assert.Empty(rapor.Controls);
            // The component picker starts on the root panel named Rapor.
            Assert.Equal("Rapor", Helpers.Get<ComboBox>(pe, "AllComponents").Text);
        }

        /// <summary>
        /// Places two text items at different positions so that aligning them has a visible effect,
        /// then selects both of them.
        /// </summary>
        static printedit TwoMetinSelected(out Label a, out Label b)
        {
            printedit pe = Helpers.OpenDesigner();
            Panel band = Helpers.AddBand(pe, "Liste");
            a = Helpers.AddItem(pe, band, pe.MetinName, 10, 5);
            b = Helpers.AddItem(pe, band, pe.MetinName, 200, 30);
            Helpers.Click(pe, "toolStripMenuItem34_Click");   // Tümünü Seç on the band
            return pe;
        }

        [Fact]
        public void BlockToolsLineUpAndSetDescriptions()
        {
            printedit pe = TwoMetinSelected(out Label a, out Label b);
            List<Control> sel = Helpers.Get<List<Control>>(pe, "selectedControls");
            Assert.Equal(2, sel.Count);

            Helpers.Click(pe, "toolStripMenuItem13_Click");   // Sol Kenarları Eşitle
            Assert.Equal(a.Left, b.Left);
            // After aligning left edges the two items share Left; joining horizontally then puts
            // the second right after the first, on the same Top.
            Helpers.Click(pe, "toolStripMenuItem26_Click");   // Yatay Birleştir
            Assert.Equal(sel[0].Right, sel[1].Left);
            Assert.Equal(sel[0].Top, sel[1].Top);

            // Item options are stored as Name[Value] pairs in AccessibleDescription, so each
            // selected label must carry both new pairs.
            Helpers.Click(pe, "toolStripMenuItem28_Click");   // Etrafına Çizgi Hayır
            Helpers.Click(pe, "paraToolStripMenuItem_Click");  // Desen Para
            foreach (Label l in new[] { a, b })
            {
                Assert.Contains("Etrafına Çizgi[Hayır]", l.AccessibleDescription);
                Assert.Contains("Desen[Para]", l.AccessibleDescription);
            }
        }

        [Fact]
        public void BoyutToolsMoveByTypedMillimetresAndIgnoreNonNumbers()
        {
            printedit pe = TwoMetinSelected(out Label a, out Label b);
            // Positions are recorded before the moves, and the typed offsets are millimetres
            // converted with mmToPixel.
            int la = a.Left, lb = b.Left, tb = b.Top;
            ToolStripTextBox box = Helpers.Get<ToolStripTextBox>(pe, "toolStripTextBox1");

            box.Text = "5";
            Helpers.Click(pe, "solKenarlarıÖteleToolStripMenuItem_Click");
            Assert.Equal(la + pe.mmToPixel(5), a.Left);
            Assert.Equal(lb + pe.mmToPixel(5), b.Left);

            // Text that is not a number must move nothing: b keeps its Top and a keeps the Left it
            // got from the earlier shift.
            box.Text = "beş";
            Helpers.Click(pe, "üstKenarlarıÖteleToolStripMenuItem_Click");
            Helpers.Click(pe, "uzunlukDeğeriniDeğiştirToolStripMenuItem_Click");
            Assert.Equal(tb, b.Top);
            Assert.Equal(la + pe.mmToPixel(5), a.Left);

            // The same text box also feeds the rename handler, which sets FormFileName.
            box.Text = "Fatura";
            Helpers.Click(pe, "toolStripMenuItem28_Click_1");  // Dosya İsmini Değiştir
            Assert.Equal("Fatura", pe.FormFileName);
        }

        [Fact]
        public void MetinEditorListsWhatATextCanHoldAndInsertsAtCaret()
        {
            printedit pe = TwoMetinSelected(out Label a, out Label b);
            // MakeNodes builds a two-level tree. The test flattens the second level and looks for
            // the selected item's entry, the page-number system entry and the KOPYALA entry.
            printmetinedit pme = Helpers.Get<printmetinedit>(pe, "pme");
            pme.MakeNodes();
            List<string> all = new List<string>();
            foreach (TreeNode g in pme.Nodes.Nodes) foreach (TreeNode n in g.Nodes) all.Add(n.Text);
            Assert.Contains(all, n => n.StartsWith(a.Name + "["));
            Assert.Contains("Sistem[SayfaNo]", all);
            Assert.Contains("KOPYALA[;0;1]", all);

            pme.Metin.Text = "Toplam: ";
            // With the caret at 8, the end of the text, the first node of the second group appends
            // a Sistem reference built from pe.Sistems[0].
            pme.Metin.SelectionStart = 8;
            pme.InsertNode(pme.Nodes.Nodes[1].Nodes[0]);
            Assert.Equal("Toplam: Sistem[" + pe.Sistems[0] + "]", pme.Metin.Text);
            // With the caret at 0, inserting the item's node puts the item's name in front of the
            // existing text.
            pme.Metin.SelectionStart = 0;
            pme.InsertNode(pme.Nodes.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith(a.Name + "[")));
            Assert.StartsWith(a.Name + "Toplam: ", pme.Metin.Text);
        }

        /// <summary>
        /// Calls the kind-specific MouseDown, MouseMove and MouseUp handlers in that order on the
        /// same control, which simulates a left-button drag; the move and the release share the end
        /// point.
        /// </summary>
        static void Drag(printedit pe, Control c, string kind, int x0, int y0, int x1, int y1)
        {
            Helpers.Call(pe, kind + "MouseDown", c, new MouseEventArgs(MouseButtons.Left, 1, x0, y0, 0));
            Helpers.Call(pe, kind + "MouseMove", c, new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            Helpers.Call(pe, kind + "MouseUp", c, new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
        }

        [Fact]
        public void SizingPastTheViewScrollsItJustToTheEdge()
        {
            Helpers.Session();
            MainForm main = new MainForm();
            main.Show();
            main.MainMenuStrip.Items[0].PerformClick();   // the designer opens in a window already shown
            printedit pe = Helpers.Find<printedit>(main);
            Panel mp = Helpers.Get<Panel>(pe, "MainPanel");
            Panel band = Helpers.AddBand(pe, "Liste");
            // Because the view is scrolled first, the check proves that the resize drag sets the
            // scroll value to exactly band bottom plus the lower margin minus the view height,
            // rather than adding to the old value.
            mp.VerticalScroll.Value = 50;
            Drag(pe, band, "Panel", 10, band.Height - 2, 10, mp.Height + 50);
            Assert.Equal(band.Bottom + pe.mmToPixel(printedit.MF.AltBosluk) - mp.Height, mp.VerticalScroll.Value);

            // A landscape page is wider than the view.
            Helpers.Call(pe, "SetRaporLines", new List<string> {
                "Rapor,MainPanel,Sol Marj[0]Üst Marj[0]Sol Boşluk[10]Üst Boşluk[10]Sağ Boşluk[10]Alt Boşluk[10]Kağıt[A4]Yazma Şekli[Yatay]Sorgu[]",
                "Band1,Rapor,Band[Liste]Yükseklik[30]Bandı Yaz[Evet]" });
            // SetRaporLines rebuilds Rapor, so the band is fetched again by its name Band1.
            band = (Panel)Helpers.Get<Panel>(pe, "Rapor").Controls["Band1"];
            Drag(pe, band, "Panel", 10, band.Height - 2, 10, mp.Height + 50);
            // A text item near the bottom of the band is resized downward and then rightward; each
            // time the scroll value must equal the item's far edge minus the view's height or
            // width.
            Label m = Helpers.AddItem(pe, band, pe.MetinName, 10, band.Height - 100);
            mp.VerticalScroll.Value = 20;
            Drag(pe, m, "Label", 5, m.Height - 1, 5, 90);
            Assert.Equal(m.Bottom - mp.Height, mp.VerticalScroll.Value);
            mp.HorizontalScroll.Value = 20;
            Drag(pe, m, "Label", m.Width - 1, 2, 1000, 2);
            Assert.Equal(m.Right - mp.Width, mp.HorizontalScroll.Value);
            main.Close();
        }

        [Fact]
        public void GridValuesAndAmountsReadAsText()
        {
            printedit pe = Helpers.OpenDesigner();
            // CheckStringValue accepts either a plain string or a grid cell and returns the text.
            Assert.Equal("Liste", Helpers.Call(pe, "CheckStringValue", "Liste"));
            Assert.Equal("Liste", Helpers.Call(pe, "CheckStringValue", new DataGridViewTextBoxCell() { Value = "Liste" }));
            // The amount reader treats dots as thousand separators and the comma as the decimal
            // mark, and drops the currency suffix, giving 1234.5; with a leading space it returns
            // the default 0.
            Assert.Equal(1234.5, pe.SpecialStrToFloatDef("1.234,50 TL", 0));
            Assert.Equal(0, pe.SpecialStrToFloatDef(" 12,50 TL", 0));
        }

        [Fact]
        public void CloseButtonClosesTheDesigner()
        {
            printedit pe = Helpers.OpenDesigner();
            Helpers.Click(pe, "button13_Click");
            // The close handler may dispose the form or just hide it, so either outcome passes.
            Assert.True(pe.IsDisposed || !pe.Visible);
        }
        /// <summary>Answers a file or colour dialog of Mono's (its owner set as given), closes any other window.</summary>
        static void Answer(Form f, Action<CommonDialog> set)
        {
            // Any window other than a dialog form is closed so it can't hold up the test.
            if (f.GetType().Name != "DialogForm") { f.Close(); return; }
            // The dialog form's private owner field holds the CommonDialog it shows; set fills it
            // in, and the first button labelled OK, Save or Open confirms.
            CommonDialog d = Helpers.Get<CommonDialog>(f, "owner");
            set(d);
            f.Controls.OfType<Button>().First(x => x.Text == "OK" || x.Text == "Save" || x.Text == "Open").PerformClick();
        }

        static void AnswerFile(Form f, string file) =>
            Answer(f, d => ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(d)).Text = file);

        [Fact]
        public void SaveKeyWritesAFileTheLoadKeyReadsBack()
        {
            printedit pe = TwoMetinSelected(out Label a, out Label b);
            List<string> lines = (List<string>)Helpers.Call(pe, "GetRaporLines");
            // A unique temp name stops runs from reading each other's designs.
            string file = Path.Combine(Path.GetTempPath(), "tasarim-" + Guid.NewGuid().ToString("N") + ".txt");
            // Ctrl+Alt+S opens the save dialog, which is answered with the temp file; the load
            // below uses Alt+L and the same answer.
            using (new Helpers.Answerer<Form>(f => AnswerFile(f, file)))
                Helpers.Call(pe, "printedit_KeyDown", pe, new KeyEventArgs(Keys.Control | Keys.Alt | Keys.S));
            Assert.True(File.Exists(file));

            printedit other = Helpers.OpenDesigner();
            using (new Helpers.Answerer<Form>(f => AnswerFile(f, file)))   // "Encode yapılsınmı?": Hayır
                Helpers.Call(other, "printedit_KeyDown", other, new KeyEventArgs(Keys.Alt | Keys.L));
            Assert.Equal(lines, (List<string>)Helpers.Call(other, "GetRaporLines"));
        }

        [Fact]
        public void BlokColoursAreNamedSoTheGridF1AndASaveKeepThem()
        {
            printedit pe = TwoMetinSelected(out Label a, out Label b);
            // Both colour commands get the same near-red ARGB colour; grid rows 9 and 10 must then
            // show the name Red.
            using (new Helpers.Answerer<Form>(f => Answer(f, d => ((ColorDialog)d).Color = Color.FromArgb(250, 5, 5))))
            {
                Helpers.Click(pe, "toolStripMenuItem20_Click");   // Arka Plan Rengini Değiştir
                Helpers.Click(pe, "toolStripMenuItem22_Click");   // Yazı Rengini Değiştir
            }
            DataGridView grid = Helpers.Get<DataGridView>(pe, "PropertyGrid");
            Assert.Equal("Red", grid.Rows[9].Cells[1].Value);
            Assert.Equal("Red", grid.Rows[10].Cells[1].Value);
            // F1 writes the grid values back to the selected items, so b ends up with the named
            // Red instead of the raw ARGB colour.
            Helpers.Call(pe, "printedit_KeyDown", pe, new KeyEventArgs(Keys.F1));
            Assert.Equal(Color.Red, b.BackColor);

            printedit other = Helpers.OpenDesigner();
            // Reloading the lines in another designer must bring back both red colours.
            Helpers.Call(other, "SetRaporLines", Helpers.Call(pe, "GetRaporLines"));
            Label la = (Label)Helpers.Get<Panel>(other, "Rapor").Controls.Find(a.Name, true).Single();
            Assert.Equal(Color.Red, la.BackColor);
            Assert.Equal(Color.Red, la.ForeColor);
        }

        [Fact]
        public void EqualisingSizesKeepsALinesThickness()
        {
            printedit pe = Helpers.OpenDesigner();
            Panel band = Helpers.AddBand(pe, "Liste");
            Label line = Helpers.AddItem(pe, band, pe.CizgiName, 200, 30);
            Label m = Helpers.AddItem(pe, band, pe.MetinName, 10, 5);
            Helpers.Click(pe, "toolStripMenuItem34_Click");   // the text item last placed comes first
            Assert.Same(m, Helpers.Get<List<Control>>(pe, "selectedControls")[0]);
            // Equalising height must leave the line's thickness alone, while equalising width
            // still copies the text item's width onto the line.
            int thickness = line.Height;
            Helpers.Click(pe, "toolStripMenuItem19_Click");   // Yükseklik Eşitle
            Helpers.Click(pe, "toolStripMenuItem18_Click");   // Genişlik Eşitle
            Assert.Equal(thickness, line.Height);
            Assert.Equal(m.Width, line.Width);
        }

        [Fact]
        public void MenuBringsBackTheOpenDesignerAfterItsTitleChanged()
        {
            Helpers.Session();
            MainForm mf = new MainForm();
            // The designer is opened from the menu and renamed, which changes its title. A second
            // menu click must then find the same instance in FormPanel instead of adding another
            // one.
            mf.MainMenuStrip.Items[0].PerformClick();
            printedit pe = Helpers.Find<printedit>(mf);
            Helpers.Get<ToolStripTextBox>(pe, "toolStripTextBox1").Text = "Fatura";
            Helpers.Click(pe, "toolStripMenuItem28_Click_1");   // Dosya İsmini Değiştir, as a save does
            Assert.NotEqual("Rapor Tasarım", pe.Text);
            mf.MainMenuStrip.Items[0].PerformClick();
            Assert.Same(pe, Helpers.Get<Panel>(mf, "FormPanel").Controls.OfType<printedit>().Single());
        }
    }
}
