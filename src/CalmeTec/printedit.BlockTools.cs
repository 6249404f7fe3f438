/*
 * Menu handlers of the report designer that act on the current selection in selectedControls. They
 * cover edge alignment, equal sizes, spreading, joining into rows or columns, colours, fonts, text
 * alignment, and flags kept in each label's AccessibleDescription. Most handlers pass a lambda to
 * ChangeSelectedItems, which applies it to every selected Label and pulls it back inside its
 * parent. Afterwards it refreshes the property grid from ActiveComponent and repaints. Reference
 * values are read from the first selected control before the loop, which makes that control the
 * anchor. Line items are told apart by a Name starting with "L", and vertical lines by
 * AccessibleName equal to DikeyT.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace talleto.CalmeTec
{
    public partial class printedit : Form
    {
        #region Blok ve Boyut Araçları
        private void button11_Click_1(object sender, EventArgs e)
        {
            // Drops the block menu down from the button's lower left corner.
            BlockTools.Show(button11, new Point(0, button11.Height));
        }

        private void button14_Click(object sender, EventArgs e)
        {
            BoyutTools.Show(button14, new Point(0, button14.Height));
        }

        private void button13_Click(object sender, EventArgs e)
        {
            // The designer has no control box inside the main window; this button closes it.
            Close();
        }

        private void PropertyGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only to the button cell of the Metin row. The editor is seeded with the row's
            // current text, and the text is written back only when the dialog returns OK.
            if (e.RowIndex == MetinColumn && e.ColumnIndex == 0 && PropertyGrid.Rows[e.RowIndex].Cells[0] is DataGridViewButtonCell)
            {
                pme.MakeNodes();
                pme.Metin.Text = CheckGridCell(PropertyGrid.Rows[MetinColumn].Cells[1]);
                if (pme.ShowDialog() == DialogResult.OK)
                    PropertyGrid.Rows[MetinColumn].Cells[1].Value = pme.Metin.Text;
            }
        }

        private bool IsLineItem(Control C)
        {
            // An item counts as a line when its Name begins with "L".
            return C.Name.Substring(0, 1) == "L";
        }

        /// <summary>
        /// Keeps an item inside its parent, as Yapistir_Click does.
        /// </summary>
        private void KeepInParent(Control Ca)
        {
            // The far edges are clamped before the near ones, so an item larger than its parent
            // ends up at 0. For example, with a parent width of 100, an item width of 120 and Left
            // 10, Left first becomes -20 and then 0.
            if ((Ca.Left + Ca.Width) > Ca.Parent.Width)
                Ca.Left = Ca.Parent.Width - Ca.Width;
            if (Ca.Left < 0)
                Ca.Left = 0;
            if ((Ca.Top + Ca.Height) > Ca.Parent.Height)
                Ca.Top = Ca.Parent.Height - Ca.Height;
            if (Ca.Top < 0)
                Ca.Top = 0;
        }

        /// <summary>
        /// Runs Change on each selected item (line items only when LineToo), keeps them inside their
        /// parents, then shows the active item in the property grid and repaints.
        /// </summary>
        private void ChangeSelectedItems(Action<Label> Change, bool LineToo)
        {
            for (int i = 0; i < selectedControls.Count; i++)
            {
                Label lbl = selectedControls[i] as Label;
                // Only Label controls are changed. Line items are skipped unless LineToo is set.
                if (lbl != null && (LineToo || !IsLineItem(lbl)))
                {
                    Change(lbl);
                    KeepInParent(lbl);
                }
            }
            // The grid is refreshed once after the loop, so it shows the final values of the
            // active item.
            SetValuesToPropertyGrid(PropertyGrid, ActiveComponent.ACtrl);
            if (SelectedPanel != null)
                SelectedPanel.Invalidate(true);
            Rapor.Invalidate(true);
        }

        private void SetDescriptionValue(Label lbl, string Cmd, string Value)
        {
            // AccessibleDescription holds comma-separated entries of the form key, LBracket,
            // value, RBracket. An existing key is rewritten through ChangePropertyValue, and a new
            // key is appended. A comma is added only when the description already has text.
            if (lbl.AccessibleDescription != null && lbl.AccessibleDescription.Contains(Cmd + LBracket.ToString()))
                lbl.AccessibleDescription = ChangePropertyValue(lbl.AccessibleDescription, Cmd, Value);
            else
                lbl.AccessibleDescription = (string.IsNullOrEmpty(lbl.AccessibleDescription) ? "" : lbl.AccessibleDescription + ",")
                    + Cmd + LBracket.ToString() + Value + RBracket.ToString();
        }

        private void toolStripMenuItem34_Click(object sender, EventArgs e)
        {
            // Every item of the band right-clicked.
            if (SelectedPanel != null)
            {
                // The previous selection is cleared first. Nothing happens when no band is
                // selected.
                RemoveSelectedItems();
                foreach (Control c in SelectedPanel.Controls)
                    selectedControls.Add(c);
                SelectedPanel.Invalidate(true);
            }
        }

        private void toolStripMenuItem33_Click(object sender, EventArgs e)
        {
            // Every item lying on the page itself, outside the bands.
            RemoveSelectedItems();
            // SelectedPanel becomes the page itself, so later repaints invalidate Rapor. Bands are
            // excluded by their exact Panel type.
            SelectedPanel = Rapor;
            foreach (Control c in Rapor.Controls)
                if (c.GetType() != typeof(Panel))
                    selectedControls.Add(c);
            Rapor.Invalidate(true);
        }

        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
            // Kes: Yapıştır moves the whole selection.
            if (selectedControls.Count > 0)
                CopyItemMode = 2;
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {
            // Kopyala: Yapıştır copies the whole selection.
            if (selectedControls.Count > 0)
                CopyItemMode = 1;
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            // Aligns every item's top with the first selected item's top.
            if (selectedControls.Count > 0) { int t = selectedControls[0].Top; ChangeSelectedItems(l => l.Top = t, true); }
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            if (selectedControls.Count > 0) { int x = selectedControls[0].Left; ChangeSelectedItems(l => l.Left = x, true); }
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            // Right edges are aligned by moving Left. For example, an anchor Right of 150 puts a
            // 40 wide item at Left 110.
            if (selectedControls.Count > 0) { int r = selectedControls[0].Right; ChangeSelectedItems(l => l.Left = r - l.Width, true); }
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            // Bottom edges are aligned by moving Top, so that Top plus Height equals the anchor's
            // Bottom.
            if (selectedControls.Count > 0) { int b = selectedControls[0].Bottom; ChangeSelectedItems(l => l.Top = b - l.Height, true); }
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            // A vertical line keeps its width, since its length is its height.
            if (selectedControls.Count > 0) { int w = selectedControls[0].Width; ChangeSelectedItems(l => { if (!IsLineItem(l) || l.AccessibleName != DikeyT) l.Width = w; }, true); }
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            // A horizontal line keeps its height. Only other items and vertical lines take the
            // anchor's height.
            if (selectedControls.Count > 0) { int h = selectedControls[0].Height; ChangeSelectedItems(l => { if (!IsLineItem(l) || l.AccessibleName == DikeyT) l.Height = h; }, true); }
        }

        /// <summary>
        /// Spreads the selection with equal gaps between the outermost two, horizontally or vertically.
        /// </summary>
        private void SpreadSelectedItems(bool Horizontal)
        {
            // With fewer than three items nothing can move, because the outermost two stay where
            // they are.
            if (selectedControls.Count < 3) return;
            List<Control> ls = new List<Control>(selectedControls);
            // A sorted copy is used, so the selection order itself is unchanged.
            ls.Sort((a, b) => Horizontal ? a.Left.CompareTo(b.Left) : a.Top.CompareTo(b.Top));
            int total = 0;
            foreach (Control c in ls) total += Horizontal ? c.Width : c.Height;
            Control last = ls[ls.Count - 1];
            int span = Horizontal ? last.Right - ls[0].Left : last.Bottom - ls[0].Top;
            // For example, Lefts 0, 50 and 200 with widths 20, 30 and 40 give a total of 90, a
            // span of 240 and a gap of 75. The items land at 0, 95 and 200. Overlapping items give
            // a negative gap.
            double gap = (double)(span - total) / (ls.Count - 1);
            double pos = Horizontal ? ls[0].Left : ls[0].Top;
            foreach (Control c in ls)
            {
                // Each position is rounded from the running double, so rounding errors do not pile
                // up from item to item.
                if (Horizontal) c.Left = (int)Math.Round(pos); else c.Top = (int)Math.Round(pos);
                pos += (Horizontal ? c.Width : c.Height) + gap;
            }
            // The empty change reuses the clamping, the grid refresh and the repaint.
            ChangeSelectedItems(l => { }, true);
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            SpreadSelectedItems(true);
        }

        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            SpreadSelectedItems(false);
        }

        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            // Yatay Birleştir: a row, edge to edge, from the first selected item.
            for (int i = 1; i < selectedControls.Count; i++)
            {
                // Selection order decides the sequence, not position. Each item goes after the
                // right edge of the previous one, taken after that one has moved.
                selectedControls[i].Left = selectedControls[i - 1].Right;
                selectedControls[i].Top = selectedControls[0].Top;
            }
            // Items pushed past the parent's right edge are clamped back by KeepInParent.
            ChangeSelectedItems(l => { }, true);
        }

        private void toolStripMenuItem31_Click(object sender, EventArgs e)
        {
            // Düşey Birleştir: a column, edge to edge, from the first selected item.
            for (int i = 1; i < selectedControls.Count; i++)
            {
                // Each item goes below the bottom of the previous one, already moved, and takes
                // the first item's Left.
                selectedControls[i].Top = selectedControls[i - 1].Bottom;
                selectedControls[i].Left = selectedControls[0].Left;
            }
            ChangeSelectedItems(l => { }, true);
        }

        /// <summary>
        /// The named colour equal to C, else the nearest: the property grid and the saved design
        /// keep colours by name (GetSystemColors, Color.FromName).
        /// </summary>
        private Color GetNamedColor(Color C)
        {
            // Candidates are the colour names GetSystemColors fills in, the same list the grid
            // offers.
            DataGridViewComboBoxCell cb = new DataGridViewComboBoxCell();
            GetSystemColors(cb);
            Color res = C;
            double best = double.MaxValue;
            foreach (string n in cb.Items)
            {
                Color k = Color.FromName(n);
                // Squared distance over alpha, red, green and blue. An exact match scores 0, and
                // on ties the first name in the list wins. With no names, C is returned unchanged.
                double d = Math.Pow(k.A - C.A, 2) + Math.Pow(k.R - C.R, 2) + Math.Pow(k.G - C.G, 2) + Math.Pow(k.B - C.B, 2);
                if (d < best) { best = d; res = k; }
            }
            return res;
        }

        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            // A line has one colour, its BackColor.
            if (selectedControls.Count > 0 && cd.ShowDialog() == DialogResult.OK)
            {
                // The chosen colour is replaced by a named one so that it can be stored by name.
                Color c = GetNamedColor(cd.Color);
                ChangeSelectedItems(l => { if (IsLineItem(l)) l.BackColor = c; else l.ForeColor = c; }, true);
            }
            cd.Dispose();
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            if (selectedControls.Count > 0 && cd.ShowDialog() == DialogResult.OK)
            {
                Color c = GetNamedColor(cd.Color);
                // Background colour applies to line items too.
                ChangeSelectedItems(l => l.BackColor = c, true);
            }
            cd.Dispose();
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            if (selectedControls.Count > 0)
            {
                // The dialog opens with the first selected item's font. Line items are left out of
                // the change.
                fd.Font = selectedControls[0].Font;
                if (fd.ShowDialog() == DialogResult.OK)
                    ChangeSelectedItems(l => l.Font = fd.Font, false);
            }
            fd.Dispose();
        }

        private void leftCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Text alignment is not applied to line items.
            ChangeSelectedItems(l => l.TextAlign = ContentAlignment.MiddleLeft, false);
        }

        private void middleCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeSelectedItems(l => l.TextAlign = ContentAlignment.MiddleCenter, false);
        }

        private void rightCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeSelectedItems(l => l.TextAlign = ContentAlignment.MiddleRight, false);
        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            // DrawBandItems draws a frame around an item whose Seffaf value is Evet.
            ChangeSelectedItems(l => SetDescriptionValue(l, SeffafT, EvetT), false);
        }

        private void toolStripMenuItem28_Click(object sender, EventArgs e)
        {
            ChangeSelectedItems(l => SetDescriptionValue(l, SeffafT, HayirT), false);
        }

        private void toolStripMenuItem29_Click(object sender, EventArgs e)
        {
            // Yazdir Hayir stops DrawBandItems from drawing the item, but its value and any list
            // total are still computed.
            ChangeSelectedItems(l => SetDescriptionValue(l, YazdirT, EvetT), false);
        }

        private void toolStripMenuItem30_Click(object sender, EventArgs e)
        {
            ChangeSelectedItems(l => SetDescriptionValue(l, YazdirT, HayirT), false);
        }

        private void yatayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DrawBandItems draws text vertically when Yon is DikeyT.
            ChangeSelectedItems(l => SetDescriptionValue(l, YonT, YatayT), false);
        }

        private void dikeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeSelectedItems(l => SetDescriptionValue(l, YonT, DikeyT), false);
        }

        private void boşToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty Desen turns formatting off, because DrawBandItems calls DrawWithDesen only
            // for a non-empty pattern.
            ChangeSelectedItems(l => SetDescriptionValue(l, DesenT, ""), false);
        }

        private void paraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeSelectedItems(l => SetDescriptionValue(l, DesenT, "Para"), false);
        }

        private void sayıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeSelectedItems(l => SetDescriptionValue(l, DesenT, "Sayı"), false);
        }

        private void tarihToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeSelectedItems(l => SetDescriptionValue(l, DesenT, "Tarih"), false);
        }

        private void saatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeSelectedItems(l => SetDescriptionValue(l, DesenT, "Saat"), false);
        }

        private void toolStripMenuItem28_Click_1(object sender, EventArgs e)
        {
            // The next Kaydet stores the design under this name.
            if (toolStripTextBox1.Text.Trim().Length > 0)
            {
                // The same text box supplies the Boyut value, so the name and the size share one
                // input.
                FormFileName = toolStripTextBox1.Text.Trim();
                SetPageTitle();
            }
        }

        /// <summary>
        /// The number typed in the Boyut box, in mm; NaN when it is not a number.
        /// </summary>
        private double GetBoyutValue()
        {
            // Any text StrToDoubleDef cannot read yields NaN, which the handlers test for.
            return StrToDoubleDef(toolStripTextBox1.Text, double.NaN);
        }

        private void uzunlukDeğeriniDeğiştirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only positive lengths are applied. NaN also fails this test.
            double v = GetBoyutValue();
            // The length is the width; a vertical line's length is its height.
            if (v > 0)
                ChangeSelectedItems(l => { if (IsLineItem(l) && l.AccessibleName == DikeyT) l.Height = mmToPixel(v); else l.Width = mmToPixel(v); }, true);
        }

        private void solKenarlarıÖteleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Offsets may be negative. KeepInParent then stops items at the parent's edges, so a
            // value of -5 moves an item left by at most its Left.
            double v = GetBoyutValue();
            if (!double.IsNaN(v))
                ChangeSelectedItems(l => l.Left += mmToPixel(v), true);
        }

        private void üstKenarlarıÖteleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            double v = GetBoyutValue();
            if (!double.IsNaN(v))
                ChangeSelectedItems(l => l.Top += mmToPixel(v), true);
        }
        #endregion
    }
}
