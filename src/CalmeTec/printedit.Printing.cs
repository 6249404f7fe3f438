/*
 * Prints a report design through printDocument1. BeginPrint resets the counters, reads the page
 * settings, fills VCmpts, prepares the Liste totals and splits the list rows into pages in
 * LineInPages. It must run before PrintPage. PrintPage draws one page per call in band order: page
 * items, band 1 on the first page, bands 2 and 3, the list rows, band 5, band 6 on the last page,
 * and band 7 at the bottom. DrawBand and DrawBandItems compute each item's value, add it to the
 * totals and draw it at millimetre positions converted by MmToPrint. The shared state (SayfaNo,
 * ListeSiraNo, LTop, FirstPage and the Dsou row cursors) carries over from page to page.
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
        #region Yazdırma
        /// <summary>
        /// Every print starts afresh: the page from the Rapor line, the values in VCmpts order, the
        /// totals of the Liste band's items, and the rows each page holds (LineInPages), so that
        /// SayfaSayısı is known before the first page.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            SayfaNo = 1;
            ListeSiraNo = 1;
            ListeSayfaSiraNo = 0;
            FirstPage = true;
            LTop.Clear();
            LineInPages.Clear();
            // Each data source cursor is reset, so a reprint starts from the first row.
            foreach (Data_Sources d in Dsou)
                d.CurrentRow = 0;

            GetRaporFormParameters();
            SetPrintPage(Rf.Sayfa, Rf.SayfaSekli == YatayT);

            FillVariableComponents();
            // A true result cancels the job before any page is printed.
            if (CrossCheckVariableComponents())
            {
                e.Cancel = true;
                return;
            }
            // One total entry per Liste band item, matched later by Cname.
            foreach (VariableComponents c in VCmpts)
                if (c.Pname == PanelName + ListBandNum.ToString())
                    LTop.Add(new ListTotals() { Name = c.Cname });

            ListeSatirSayisi = GetListRecordNumber();
            Lih = GetABandHeight(ListBandNum);
            double h5 = GetABandHeight(5);
            // Band 5 prints on every page unless its Sayfalar is LastPage. In that case its height
            // is reserved only on the final page.
            bool h5Last = GetABandProperty(5, SayfalarT) == LastPage;
            // Usable height between the top and bottom blank areas, minus the bands that repeat on
            // every page.
            double avail = Rf.Yukseklik - Rf.UstBosluk - Rf.AltBosluk - GetStaticTotalBandHeight();
            int left = ListeSatirSayisi;
            bool first = true;
            // Each pass either puts all remaining rows on a final page that also fits band 6, or
            // takes as many rows as fit. For example, with avail 200, band 1 at 20, band 5 at 10
            // on every page, band 6 at 30, Lih 10 and 40 rows, the pages get 17, 19 and 4 rows.
            while (true)
            {
                double room = avail - (first ? GetABandHeight(1) : 0) - (h5Last ? 0 : h5);
                double lastNeeds = (h5Last ? h5 : 0) + GetABandHeight(6);
                // When the last rows filled a page but band 6 did not fit with them, the second
                // condition adds a zero-row page for it.
                if (left * Lih + lastNeeds <= room || (LineInPages.Count > 0 && left == 0))
                {
                    LineInPages.Add(left);
                    break;
                }
                // With a row height of 0 every remaining row goes on this page. Forcing at least
                // one row keeps the loop moving when a row is taller than the room.
                int fit = Lih > 0 ? (int)Math.Floor(room / Lih) : left;
                if (fit < 1) fit = 1;
                int rows = Math.Min(fit, left);
                LineInPages.Add(rows);
                left -= rows;
                first = false;
            }
            // The page count is fixed here, so every page can print SayfaSayısı.
            SayfaSayisi = LineInPages.Count;

            // The progress window is closed by PrintPage on the last page.
            Ppr = new printprogress();
            Ppr.Show();
        }

        private void SetPrintPage(string Sayfa, bool Landscape)
        {
            // Any value other than "A5" gives A4.
            PaperKind kind = Sayfa == "A5" ? PaperKind.A5 : PaperKind.A4;
            PaperSize size = null;
            // A printer size matches by its kind or by a name equal to the enum name. The first
            // match is taken.
            foreach (PaperSize ps in printDocument1.PrinterSettings.PaperSizes)
                if (ps.Kind == kind || ps.PaperName == kind.ToString())
                {
                    size = ps;
                    break;
                }
            if (size == null)
                size = kind == PaperKind.A5 ? new PaperSize("A5", 583, 827) : new PaperSize("A4", 827, 1169);
            printDocument1.DefaultPageSettings.PaperSize = size;
            printDocument1.DefaultPageSettings.Landscape = Landscape;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // The preview draws in hundredths of an inch; a printer gets points, the unit Mono's
            // printer graphics really use whatever Display says.
            g.PageUnit = printDocument1.PrintController.IsPreview ? GraphicsUnit.Display : GraphicsUnit.Point;
            // SayfaNo is 1-based, and its entry in LineInPages gives this page's row count.
            int rows = LineInPages[SayfaNo - 1];
            bool lastPage = SayfaNo == SayfaSayisi;
            if (Ppr != null)
                Ppr.SetPage(SayfaNo, SayfaSayisi);

            foreach (ListTotals t in LTop)
            {
                // The carried-over total is the grand total before this page's rows, and the page
                // total starts again from 0.
                t.DevirToplam = t.GenelToplam;
                t.SayfaToplam = 0;
            }
            ListeSayfaSatirSayisi = rows;
            ListeSayfaSiraNo = 0;

            double x = Rf.SolMarj + Rf.SolBosluk;
            double y = Rf.UstMarj + Rf.UstBosluk;
            // The bottom limit is measured from the top margin, so it matches the top blank area
            // used for y.
            double bottom = Rf.UstMarj + Rf.Yukseklik - Rf.AltBosluk;

            // Page-level items are placed from the margins alone and add no totals.
            DrawBandItems(g, RaporName, Rf.SolMarj, Rf.UstMarj, false);
            if (FirstPage)
                y += DrawBand(g, 1, x, y);
            y += DrawBand(g, 2, x, y);
            y += DrawBand(g, 3, x, y);
            for (int r = 0; r < rows; r++)
            {
                ListeSayfaSiraNo = r + 1;
                // A negative ListeIndex means no list data source. Otherwise that source's cursor
                // is moved to the running 0-based row, so data items read that row.
                if (ListeIndex >= 0)
                    Dsou[ListeIndex].CurrentRow = ListeSiraNo - 1;
                y += DrawBand(g, ListBandNum, x, y);
                ListeSiraNo++;
            }
            if (GetABandProperty(5, SayfalarT) != LastPage || lastPage)
                y += DrawBand(g, 5, x, y);
            double h7 = GetABandHeight(7);
            if (lastPage)
                DrawBand(g, 6, x, GetABandProperty(6, SayfaYerT) == PageEnd ? bottom - h7 - GetABandHeight(6) : y);
            // Band 7 is drawn on every page, aligned to the bottom limit.
            DrawBand(g, 7, x, bottom - h7);

            FirstPage = false;
            SayfaNo++;
            // Printing stops after the page whose number equals SayfaSayisi.
            e.HasMorePages = !lastPage;
            if (lastPage && Ppr != null)
            {
                Ppr.Close();
                Ppr = null;
            }
        }

        /// <summary>
        /// Millimetres in the page unit PrintPage sets: hundredths of an inch, or points.
        /// </summary>
        private float MmToPrint(double mm)
        {
            // For example, 25.4 mm gives 100 in the preview and 72 points on a printer.
            return (float)(mm * (printDocument1.PrintController.IsPreview ? 100 : 72) / 25.4);
        }

        /// <summary>
        /// Draws a band whose "Bandı Yaz" is Evet at (X, Y) and gives its height; 0 for one not printed.
        /// </summary>
        private double DrawBand(Graphics g, int BandNumber, double X, double Y)
        {
            double h = GetABandHeight(BandNumber);
            if (h > 0)
                DrawBandItems(g, PanelName + BandNumber.ToString(), X, Y, BandNumber == ListBandNum);
            return h;
        }

        /// <summary>
        /// Computes the values of a band's items in VCmpts order, adds the Liste band's to the
        /// totals, then draws those whose Yazdır is not Hayır.
        /// </summary>
        private void DrawBandItems(Graphics g, string Band, double X, double Y, bool AddTotals)
        {
            for (int i = 0; i < VCmpts.Count; i++)
            {
                if (VCmpts[i].Pname != Band)
                    continue;
                // Loads the item's line into the shared fields that GetItemValue reads, so it must
                // run before any GetItemValue call for this item.
                ParseRaporLine(lines[VCmpts[i].Index], ref Cname, ref Pname, ref Specs, ref Vals);
                // Offsets are in millimetres from the band origin and are converted to the page
                // unit here.
                RectangleF rc = new RectangleF(MmToPrint(X + StrToDoubleDef(GetItemValue(SolBosluk), 0)),
                    MmToPrint(Y + StrToDoubleDef(GetItemValue(UstBosluk), 0)), 0, 0);
                VariableComponents c = VCmpts[i];
                // A line is a filled rectangle. A vertical one swaps thickness and length between
                // width and height.
                if (c.Type == CizgiName)
                {
                    float kalin = MmToPrint(StrToDoubleDef(GetItemValue(KalinT), 0));
                    float uzun = MmToPrint(StrToDoubleDef(GetItemValue(UzunT), 0));
                    bool dikey = GetItemValue(YonT) == DikeyT;
                    using (SolidBrush br = new SolidBrush(Color.FromName(GetItemValue(CRenkT))))
                        g.FillRectangle(br, rc.X, rc.Y, dikey ? kalin : uzun, dikey ? uzun : kalin);
                    continue;
                }
                rc.Width = MmToPrint(StrToDoubleDef(GetItemValue(GenislikT), 0));
                rc.Height = MmToPrint(StrToDoubleDef(GetItemValue(YukseklikT), 0));
                string fontName = GetItemValue(FontAdi);
                // The font size defaults to 9 when Punto cannot be read.
                float punto = (float)StrToDoubleDef(GetItemValue(Punto), 9);
                FontStyle fs = FontStyle.Regular;
                if (GetItemValue(Koyu) == TrueT) fs |= FontStyle.Bold;
                if (GetItemValue(Underline) == TrueT) fs |= FontStyle.Underline;
                if (GetItemValue(Yatik) == TrueT) fs |= FontStyle.Italic;
                Color back = Color.FromName(GetItemValue(ZeminRengi));
                Color fore = Color.FromName(GetItemValue(YaziRengi));
                ContentAlignment align = GetAlignment(GetItemValue(Duzen));
                bool frame = GetItemValue(SeffafT) == EvetT;
                bool print = GetItemValue(YazdirT) != HayirT;
                string stil = GetItemValue(YaziStiliT);
                string desen = GetItemValue(DesenT);
                bool upright = GetItemValue(YonT) == DikeyT;
                string text = c.Type == MetinName ? GetItemValue(MetinName) : string.Empty;

                Image img = null;
                string value;
                if (c.Type == SistemName)
                    value = GetASistemValue(GetItemValue(SistemName));
                else if (c.Type == VeriName)
                    value = GetAVeriValue(GetItemValue(DosyaT) + "->" + GetItemValue(VeriName), ref img);
                else
                {
                    value = DecipherText(text);
                    // Text containing httpRESIM is turned into a picture, and no text is drawn for
                    // it.
                    if (text.Contains("httpRESIM"))
                    {
                        img = DecipherPicture(value);
                        value = string.Empty;
                    }
                }
                // Totals use the value before case and Desen formatting. A value that is not a
                // number adds 0.
                if (AddTotals)
                    foreach (ListTotals t in LTop)
                        if (t.Name == c.Cname)
                        {
                            double v = StrToDoubleDef(value, 0);
                            t.GenelToplam += v;
                            t.SayfaToplam += v;
                        }
                if (stil == "BüyükHarf") value = value.ToUpper();
                else if (stil == "KüçükHarf") value = value.ToLower();
                else if (stil == "BüyükKüçük") value = ConvertUpperLower(value);
                if (desen.Length > 0 && value.Length > 0)
                    DrawWithDesen(ref value, desen);
                // The computed value is stored back into the list, so VCmpts holds the value as
                // printed.
                c.Value = value;
                VCmpts[i] = c;

                // Hidden items stop here, after their value and totals have been computed.
                if (!print)
                    continue;
                // Transparent and white backgrounds are not filled.
                if (back.A > 0 && back != Color.White)
                    using (SolidBrush br = new SolidBrush(back))
                        g.FillRectangle(br, rc);
                if (img != null)
                    g.DrawImage(img, rc);
                else
                    using (Font f = new Font(fontName.Length > 0 ? fontName : "Tahoma", punto, fs))
                    using (SolidBrush br = new SolidBrush(fore.A > 0 ? fore : Color.Black))
                    using (StringFormat sf = new StringFormat())
                    {
                        // Drawn at a point: Mono's printer graphics drop text laid out in a rectangle.
                        if (upright)
                            sf.FormatFlags = StringFormatFlags.DirectionVertical;
                        SizeF sz = g.MeasureString(value, f, PointF.Empty, sf);
                        // Only centre and right alignment shift the text, and the text is always
                        // centred vertically. For example, rc.X 100, width 80 and text 30 wide
                        // centre to 125.
                        float tx = align == ContentAlignment.MiddleCenter ? rc.X + (rc.Width - sz.Width) / 2 :
                            align == ContentAlignment.MiddleRight ? rc.Right - sz.Width : rc.X;
                        g.DrawString(value, f, br, tx, rc.Y + (rc.Height - sz.Height) / 2, sf);
                    }
                // The frame is 0.2 mm wide and uses the text colour.
                if (frame)
                    using (Pen p = new Pen(fore.A > 0 ? fore : Color.Black, MmToPrint(0.2)))
                        g.DrawRectangle(p, rc.X, rc.Y, rc.Width, rc.Height);
            }
        }
        #endregion
    }
}
