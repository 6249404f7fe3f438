using System.Collections.Generic;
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
            Assert.Equal("A4", printedit.MF.Sayfa);
            Assert.Equal("Dikey", printedit.MF.SayfaSekli);
            Assert.Equal(10.0, printedit.MF.SolBosluk);
            Assert.Equal(10.0, printedit.MF.AltBosluk);
            Panel rapor = Helpers.Get<Panel>(pe, "Rapor");
            Assert.Empty(rapor.Controls);
            Assert.Equal("Rapor", Helpers.Get<ComboBox>(pe, "AllComponents").Text);
        }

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
            Helpers.Click(pe, "toolStripMenuItem26_Click");   // Yatay Birleştir
            Assert.Equal(sel[0].Right, sel[1].Left);
            Assert.Equal(sel[0].Top, sel[1].Top);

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
            int la = a.Left, lb = b.Left, tb = b.Top;
            ToolStripTextBox box = Helpers.Get<ToolStripTextBox>(pe, "toolStripTextBox1");

            box.Text = "5";
            Helpers.Click(pe, "solKenarlarıÖteleToolStripMenuItem_Click");
            Assert.Equal(la + pe.mmToPixel(5), a.Left);
            Assert.Equal(lb + pe.mmToPixel(5), b.Left);

            box.Text = "beş";
            Helpers.Click(pe, "üstKenarlarıÖteleToolStripMenuItem_Click");
            Helpers.Click(pe, "uzunlukDeğeriniDeğiştirToolStripMenuItem_Click");
            Assert.Equal(tb, b.Top);
            Assert.Equal(la + pe.mmToPixel(5), a.Left);

            box.Text = "Fatura";
            Helpers.Click(pe, "toolStripMenuItem28_Click_1");  // Dosya İsmini Değiştir
            Assert.Equal("Fatura", pe.FormFileName);
        }

        [Fact]
        public void MetinEditorListsWhatATextCanHoldAndInsertsAtCaret()
        {
            printedit pe = TwoMetinSelected(out Label a, out Label b);
            printmetinedit pme = Helpers.Get<printmetinedit>(pe, "pme");
            pme.MakeNodes();
            List<string> all = new List<string>();
            foreach (TreeNode g in pme.Nodes.Nodes) foreach (TreeNode n in g.Nodes) all.Add(n.Text);
            Assert.Contains(all, n => n.StartsWith(a.Name + "["));
            Assert.Contains("Sistem[SayfaNo]", all);
            Assert.Contains("KOPYALA[;0;1]", all);

            pme.Metin.Text = "Toplam: ";
            pme.Metin.SelectionStart = 8;
            pme.InsertNode(pme.Nodes.Nodes[1].Nodes[0]);
            Assert.Equal("Toplam: Sistem[" + pe.Sistems[0] + "]", pme.Metin.Text);
            pme.Metin.SelectionStart = 0;
            pme.InsertNode(pme.Nodes.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith(a.Name + "[")));
            Assert.StartsWith(a.Name + "Toplam: ", pme.Metin.Text);
        }

        [Fact]
        public void CloseButtonClosesTheDesigner()
        {
            printedit pe = Helpers.OpenDesigner();
            Helpers.Click(pe, "button13_Click");
            Assert.True(pe.IsDisposed || !pe.Visible);
        }
    }
}
