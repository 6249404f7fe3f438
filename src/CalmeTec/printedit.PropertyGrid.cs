/*
 * Moves settings between a DataGridView used as a property editor and the designer's controls: the
 * report surface Rapor, band panels whose names start with "B", and labels.
 * SetValuesToPropertyGrid builds the rows for the active control, swaps in combo box cells and
 * preselects stored values. GetValuesFromPropertyGrid reads the same rows back by fixed index and
 * applies them, so both methods and the row structures from FillPropertyGrid and
 * MakeStructureBandProp must keep the same row order. Settings with no matching control property
 * are kept in AccessibleDescription as comma-separated Key[Value] entries, read with
 * ExtractFromPropertyValue. The rest of the code creates labels and band panels, builds the menu
 * of band types not yet present and loads a stored program picked from a menu.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;

namespace talleto.CalmeTec
{
    public partial class printedit : Form
    {
        /// <summary>
        /// Reads column 1 of PG by fixed row index and applies it to AC. The cases are tried in
        /// order: the report surface matched by name, then any name starting with "B" handled as a
        /// band Panel, then an exact Label type. Any other control is ignored.
        /// </summary>
        private void GetValuesFromPropertyGrid(DataGridView PG, System.Windows.Forms.Control AC)
        {
            if (AC.Name == Rapor.Name)
            { //Sayfa Ayarı
                // Reset here; if the new page layout is rejected, its content is appended to the
                // message.
                OutOfComponent = string.Empty;
                // Rows 2 to 5 hold the left, top, right and bottom spacing in mm; text that does
                // not parse counts as 0.
                double SolB = StrToDoubleDef(PG.Rows[2].Cells[1].Value.ToString(), 0);
                double UstB = StrToDoubleDef(PG.Rows[3].Cells[1].Value.ToString(), 0);
                double SagB = StrToDoubleDef(PG.Rows[4].Cells[1].Value.ToString(), 0);
                double AltB = StrToDoubleDef(PG.Rows[5].Cells[1].Value.ToString(), 0);

                // Content extents are converted from pixels to mm so they can be compared directly
                // with the spacing values and the page size from MakePageFace.
                double MxHI = PixelTomm(GetMaxHPointOfItemsInBands());
                double MxVB = PixelTomm(GetMaxVPointOfBands());
                double MxVI = PixelTomm(GetMaxVPointOfItems(Rapor));
                double MxHI1 = PixelTomm(GetMaxHPointOfItems(Rapor));

                string SyF = PG.Rows[6].Cells[1].Value.ToString();
                string SyS = PG.Rows[7].Cells[1].Value.ToString();
                string SyQ = string.Empty;
                // The row 8 value is optional; a short grid or a failing read leaves SyQ empty.
                if (PG.Rows.Count > 8)
                {
                    try { SyQ = PG.Rows[8].Cells[1].Value.ToString(); }
                    catch { }
                }

                double NewWidth = 0;
                double NewHeight = 0;
                // Fills NewWidth and NewHeight by reference from the paper name and orientation
                // text.
                MakePageFace(ref NewWidth, ref NewHeight, SyF, SyS);

                // The new layout is accepted only if all four checks pass. Example: page width
                // 210, widest band content 180, left and right spacing 15 each gives 210 <= 210
                // and passes; a right spacing of 16 makes it 211 and rejects the whole change.
                if (MxHI + SolB + SagB <= NewWidth && MxVB + UstB + AltB <= NewHeight && MxHI1 <= NewWidth && MxVI <= NewHeight)
                {
                    // Rows 0 and 1 are stored without any bounds check, unlike the spacing rows.
                    MF.SolMarj = StrToDoubleDef(PG.Rows[0].Cells[1].Value.ToString(), 0);
                    MF.UstMarj = StrToDoubleDef(PG.Rows[1].Cells[1].Value.ToString(), 0);
                    MF.SolBosluk = SolB;
                    MF.UstBosluk = UstB;
                    MF.SagBosluk = SagB;
                    MF.AltBosluk = AltB;
                    MF.Sayfa = SyF;
                    MF.SayfaSekli = SyS;
                    MF.Genislik = NewWidth;
                    MF.Yukseklik = NewHeight;
                    MF.Sorgular = SyQ;

                    // The page is redrawn before the bands are re-sorted so the bands are laid out
                    // against the new page.
                    DrawNewRaporPage();
                    SortAllBandsInRapor(GetExistingBands());
                }
                else
                {
                    // MF was not changed in this branch, so refilling the grid from it discards
                    // the user's edits before the message is shown.
                    SetValuesToPropertyGrid(PropertyGrid, AC);
                    MessageBox.Show("Mevcut tanımlı elemanlardan bazıları yeni sayfa düzeninde yazdırma sınırları dışında kalıyor.\n\r" + OutOfComponent);
                }
            }
            else if (AC.Name.Substring(0, 1) == "B")
            {
                // The band type is the single digit at index 4 of the name, so band names need at
                // least five characters; a non-digit gives 0, which matches none of the type cases
                // below.
                int BandTur = StrToIntDef(AC.Name.Substring(4, 1), 0);
                //Yüksekliği Değiştir
                double BHeight = StrToDoubleDef(PG.Rows[1].Cells[1].Value.ToString(), MakeTwoDigits(PixelTomm(AC.Height)));
                AC.Height = mmToPixel(BHeight);

                // Keeps the band from pushing the bands below it off the page. Example: Rapor
                // height 1000, OtherPanelsHeight 300 and bottom spacing 20 px give rht 320, so a
                // band at Top 100 is clamped to at most 580 px high.
                int rht = OtherPanelsHeight + mmToPixel(MF.AltBosluk);
                if (AC.Bottom + rht > Rapor.Height)
                    AC.Height = Rapor.Height - AC.Top - rht;

                // The "B" prefix is taken to mean a Panel; any other control type gives null here.
                Panel PN = AC as Panel;
                PN.AccessibleName = PG.Rows[0].Cells[1].Value.ToString();
                // The description is rebuilt from scratch on each apply: the row 2 entry first,
                // then at most one type-specific entry from row 3, because types 4, 5 and 6 are
                // handled separately.
                PN.AccessibleDescription = BandYazT + LBracket.ToString() + PG.Rows[2].Cells[1].Value.ToString() + RBracket.ToString();
                if (BandTur == 6)
                    PN.AccessibleDescription += ("," + SayfaYerT + LBracket.ToString() + PG.Rows[3].Cells[1].Value.ToString() + RBracket.ToString());
                switch (BandTur)
                {//Veri Bandlarında Query İçeriği
                    case 4: PN.AccessibleDescription += ("," + DosyaT + LBracket.ToString() + PG.Rows[3].Cells[1].Value.ToString() + RBracket.ToString()); break;
                    case 5: PN.AccessibleDescription += ("," + SayfalarT + LBracket.ToString() + PG.Rows[3].Cells[1].Value.ToString() + RBracket.ToString()); break;
                }
                SortAllBandsInRapor(GetExistingBands());
            }
            else if (AC.GetType() == typeof(System.Windows.Forms.Label))
            {
                // Rows 0 and 1 use -1 as the parse default, so unparseable or negative text leaves
                // the position unchanged instead of moving the label to 0.
                Label lbl = AC as Label;
                double NVal = StrToDoubleDef(PG.Rows[0].Cells[1].Value.ToString(), -1);
                if (NVal >= 0) lbl.Left = mmToPixel(NVal);
                NVal = StrToDoubleDef(PG.Rows[1].Cells[1].Value.ToString(), -1);
                if (NVal >= 0) lbl.Top = mmToPixel(NVal);
                // Names starting with "L" are lines and use a shorter row layout handled in the
                // else branch.
                if (lbl.Name.Substring(0, 1) != "L")
                {
                    NVal = StrToDoubleDef(PG.Rows[2].Cells[1].Value.ToString(), -1);
                    if (NVal >= 0) lbl.Width = mmToPixel(NVal);
                    NVal = StrToDoubleDef(PG.Rows[3].Cells[1].Value.ToString(), -1);
                    if (NVal >= 0) lbl.Height = mmToPixel(NVal);

                    // A font size outside 5 to 70, or unparseable text, leaves the whole font
                    // unchanged, including the bold, underline and italic settings.
                    NVal = StrToDoubleDef(PG.Rows[5].Cells[1].Value.ToString(), -1);
                    if (NVal >= 5 && NVal <= 70)
                    {
                        // Builds FontStyle flags from the rows: row 6 adds 1 (Bold), row 7 adds 4
                        // (Underline), row 8 adds 2 (Italic). Example: bold and italic set give 3.
                        int B = 0;
                        if (PG.Rows[6].Cells[1].Value.ToString() == TrueT) B = B | 1;
                        if (PG.Rows[7].Cells[1].Value.ToString() == TrueT) B = B | 4;
                        if (PG.Rows[8].Cells[1].Value.ToString() == TrueT) B = B | 2;

                        lbl.Font = new Font(PG.Rows[4].Cells[1].Value.ToString(), (float)NVal, (FontStyle)B);
                    }
                    // Rows 9 and 10 hold color names, turned back into colors by name.
                    lbl.BackColor = Color.FromName(PG.Rows[9].Cells[1].Value.ToString());
                    lbl.ForeColor = Color.FromName(PG.Rows[10].Cells[1].Value.ToString());
                    lbl.TextAlign = GetAlignment(PG.Rows[11].Cells[1].Value.ToString());
                    // Rows 12 to 16 are written back as Key[Value] entries in the order
                    // SetValuesToPropertyGrid reads them.
                    lbl.AccessibleDescription = SeffafT + LBracket.ToString() + PG.Rows[12].Cells[1].Value.ToString() + RBracket.ToString();
                    lbl.AccessibleDescription += ("," + YazdirT + LBracket.ToString() + PG.Rows[13].Cells[1].Value.ToString() + RBracket.ToString());
                    lbl.AccessibleDescription += ("," + YaziStiliT + LBracket.ToString() + PG.Rows[14].Cells[1].Value.ToString() + RBracket.ToString());
                    lbl.AccessibleDescription += ("," + DesenT + LBracket.ToString() + CheckGridCell(PG.Rows[15].Cells[1]) + RBracket.ToString());
                    lbl.AccessibleDescription += ("," + YonT + LBracket.ToString() + PG.Rows[16].Cells[1].Value.ToString() + RBracket.ToString());
                    // Only "M" labels take their text from the MetinColumn row.
                    if (AC.Name.Substring(0, 1) == "M")
                        lbl.Text = PG.Rows[MetinColumn].Cells[1].Value.ToString();
                    // "S" labels store the chosen row 17 item and also show it as their text.
                    if (AC.Name.Substring(0, 1) == "S")
                    {//Sistem Bilgi
                        lbl.AccessibleDescription += ("," + SistemName + LBracket.ToString() + CheckGridCell(PG.Rows[17].Cells[1]) + RBracket.ToString());
                        lbl.Text = CheckGridCell(PG.Rows[17].Cells[1]);
                    }
                    // "V" labels store the row 17 source and the row 18 field, and show them as
                    // "source->field".
                    if (AC.Name.Substring(0, 1) == "V")
                    {//Veri Bilgi
                        lbl.AccessibleDescription += ("," + DosyaT + LBracket.ToString() + CheckGridCell(PG.Rows[17].Cells[1]) + RBracket.ToString());
                        lbl.AccessibleDescription += ("," + VeriName + LBracket.ToString() + CheckGridCell(PG.Rows[18].Cells[1]) + RBracket.ToString());
                        lbl.Text = CheckGridCell(PG.Rows[17].Cells[1]) + "->" + CheckGridCell(PG.Rows[18].Cells[1]);
                    }
                }
                else
                {
                    lbl.AccessibleName = PG.Rows[4].Cells[1].Value.ToString();
                    double YY = StrToDoubleDef(PG.Rows[2].Cells[1].Value.ToString(), 0);
                    double YS = StrToDoubleDef(PG.Rows[3].Cells[1].Value.ToString(), 0);
                    // Both values must be positive, otherwise the size is left as it is.
                    if (YY > 0 && YS > 0)
                    {
                        if (lbl.AccessibleName == YatayT)
                        {
                            lbl.Height = mmToPixel(YY);
                            lbl.Width = mmToPixel(YS);
                        }
                        else
                        {
                            lbl.Height = mmToPixel(YS);
                            lbl.Width = mmToPixel(YY);
                        }
                    }
                    lbl.BackColor = Color.FromName(PG.Rows[5].Cells[1].Value.ToString());
                    lbl.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns the text between the first "Cmd[" and the next closing bracket. The result is
        /// empty when Str is null, the key is absent, or no closing bracket follows. Example:
        /// "A[x],B[y]" with Cmd "B" gives "y".
        /// </summary>
        private string ExtractFromPropertyValue(string Str, string Cmd)
        {
            string Res = string.Empty;
            if (Str != null)
            {
                int P = Str.IndexOf(Cmd + LBracket.ToString());
                if (P >= 0)
                {
                    string Str1 = Str.Substring(P + Cmd.Length + 1, Str.Length - (P + Cmd.Length + 1));
                    P = Str1.IndexOf(RBracket);
                    if (P >= 0)
                        Res = Str1.Substring(0, P);
                    // Any five-character value starting with "Hay" and having "r" at index 4 is
                    // mapped to the single form "Hayır", whatever character is at index 3.
                    if (Res.Length == 5 && Res.Substring(0, 3) == "Hay" && Res.Substring(4, 1) == "r")
                        Res = "Hayır";
                }
            }
            return Res;
        }

        /// <summary>
        /// Replaces the value inside the first "Cmd[...]" and keeps the text around it. Example:
        /// "A[x],B[y]" with Cmd "A" and Value "z" gives "A[z],B[y]". A null Str or a missing key
        /// returns Str unchanged; if no closing bracket follows, everything after the key's bracket
        /// is replaced by Value.
        /// </summary>
        private string ChangePropertyValue(string Str, string Cmd, string Value)
        {
            string Res = Str;
            if (Str != null)
            {
                int P = Str.IndexOf(Cmd + LBracket.ToString()); // "Dosya[";
                if (P >= 0)
                {
                    Res = Str.Substring(0, P + Cmd.Length + 1) + Value;
                    string Str1 = Str.Substring(P + Cmd.Length + 1, Str.Length - (P + Cmd.Length + 1));
                    P = Str1.IndexOf(RBracket);
                    if (P >= 0)
                        Res += Str1.Substring(P, Str1.Length - P);
                }
            }
            return Res;
        }

        /// <summary>
        /// Rebuilds the grid rows for AC and preselects stored values. Because the whole body is in
        /// a try with an empty catch, a failure stops filling part way and leaves the grid as it is
        /// at that point, with no message.
        /// </summary>
        private void SetValuesToPropertyGrid(DataGridView PG, System.Windows.Forms.Control AC)
        {
            string Value = string.Empty;
            try
            {
                if (AC.Name == Rapor.Name)
                {
                    // FillPropertyGrid has to create the rows before any cell can be replaced or
                    // set below.
                    FillPropertyGrid(RapS, PG);

                    // Only A4 and A5 are offered; a stored paper name that is not in the list
                    // leaves the combo without a selection.
                    DataGridViewComboBoxCell cmbPaper = new DataGridViewComboBoxCell();
                    cmbPaper.Items.Add("A4");
                    cmbPaper.Items.Add("A5");
                    PG.Rows[6].Cells[1] = cmbPaper;
                    DataGridViewComboBoxCell cmbSekil = new DataGridViewComboBoxCell();
                    cmbSekil.Items.Add(DikeyT);
                    cmbSekil.Items.Add(YatayT);
                    PG.Rows[7].Cells[1] = cmbSekil;

                    // Numbers are written with ToString and later parsed back with StrToDoubleDef
                    // in GetValuesFromPropertyGrid.
                    PG.Rows[0].Cells[1].Value = MF.SolMarj.ToString();
                    PG.Rows[1].Cells[1].Value = MF.UstMarj.ToString();
                    PG.Rows[2].Cells[1].Value = MF.SolBosluk.ToString();
                    PG.Rows[3].Cells[1].Value = MF.UstBosluk.ToString();
                    PG.Rows[4].Cells[1].Value = MF.SagBosluk.ToString();
                    PG.Rows[5].Cells[1].Value = MF.AltBosluk.ToString();
                    if (cmbPaper.Items.IndexOf(MF.Sayfa) >= 0)
                        cmbPaper.Value = MF.Sayfa;
                    if (cmbSekil.Items.IndexOf(MF.SayfaSekli) >= 0)
                        cmbSekil.Value = MF.SayfaSekli;
                    PG.Rows[8].Cells[1].Value = MF.Sorgular;
                }
                else
                {
                    if (AC.Name.Substring(0, 1) == "B")
                    {
                        Panel PN = AC as Panel;
                        // MakeStructureBandProp creates the band rows; row 0 then shows the band's
                        // name text read-only, and row 1 the height in mm formatted with Frm.
                        MakeStructureBandProp(PN, PG);
                        int BandTur = StrToIntDef(PN.Name.Substring(4, 1), 0);
                        PG.Rows[0].Cells[1].Value = PN.AccessibleName;
                        PG.Rows[0].Cells[1].ReadOnly = true;
                        PG.Rows[1].Cells[1].Value = string.Format(Frm, PixelTomm(PN.Height));
                        DataGridViewComboBoxCell cmb = new DataGridViewComboBoxCell();
                        cmb.Items.Add(EvetT);
                        cmb.Items.Add(HayirT);
                        PG.Rows[2].Cells[1] = cmb;
                        // Row 2 offers EvetT or HayirT and is preselected from the stored entry
                        // only when that entry matches one of them.
                        Value = ExtractFromPropertyValue(PN.AccessibleDescription, BandYazT);
                        if (cmb.Items.IndexOf(Value) >= 0)
                            cmb.Value = Value;
                        // Type 6, type 4 and type 5 each put their own combo in row 3; only one of
                        // these branches can run for a given band.
                        if (BandTur == 6)
                        {
                            DataGridViewComboBoxCell cmb5 = new DataGridViewComboBoxCell();
                            cmb5.Items.Add(AfterList);
                            cmb5.Items.Add(PageEnd);
                            PG.Rows[3].Cells[1] = cmb5;
                            Value = ExtractFromPropertyValue(PN.AccessibleDescription, SayfaYerT);
                            if (cmb5.Items.IndexOf(Value) >= 0)
                                cmb5.Value = Value;
                        }
                        switch (BandTur)
                        {
                            case 4:
                                DataGridViewComboBoxCell cmb1 = new DataGridViewComboBoxCell();
                                GetDataSources(cmb1);
                                PG.Rows[3].Cells[1] = cmb1;
                                // ActVeri is cleared here and set again only when a "V" label is
                                // shown below.
                                ActVeri = null;
                                Value = ExtractFromPropertyValue(PN.AccessibleDescription, DosyaT);
                                if (cmb1.Items.IndexOf(Value) >= 0)
                                    cmb1.Value = Value;
                                break;
                            case 5:
                                DataGridViewComboBoxCell cmb6 = new DataGridViewComboBoxCell();
                                cmb6.Items.Add(EveryPage);
                                cmb6.Items.Add(LastPage);
                                PG.Rows[3].Cells[1] = cmb6;
                                Value = ExtractFromPropertyValue(PN.AccessibleDescription, SayfalarT);
                                if (cmb6.Items.IndexOf(Value) >= 0)
                                    cmb6.Value = Value;
                                break;
                            default:
                                break;
                        }
                    }
                    else if (AC.GetType() == typeof(Label))
                    {
                        // FillMetinStructure runs before the rows are built from MetS, and the
                        // rows are then overwritten with the label's current values.
                        FillMetinStructure(AC);
                        FillPropertyGrid(MetS, PG);
                        Label lbl = AC as Label;
                        PG.Rows[0].Cells[1].Value = string.Format(Frm, PixelTomm(lbl.Left));
                        PG.Rows[1].Cells[1].Value = string.Format(Frm, PixelTomm(lbl.Top));
                        if (lbl.Name.Substring(0, 1) != "L")
                        {
                            PG.Rows[2].Cells[1].Value = string.Format(Frm, PixelTomm(lbl.Width));
                            PG.Rows[3].Cells[1].Value = string.Format(Frm, PixelTomm(lbl.Height));
                            DataGridViewComboBoxCell cmb2 = new DataGridViewComboBoxCell();
                            GetSystemFonts(cmb2); PG.Rows[4].Cells[1] = cmb2;
                            if (cmb2.Items.IndexOf(lbl.Font.Name) >= 0)
                                cmb2.Value = lbl.Font.Name;
                            PG.Rows[5].Cells[1].Value = string.Format(Frm, lbl.Font.Size);

                            DataGridViewComboBoxCell cmb3 = new DataGridViewComboBoxCell();
                            cmb3.Items.Add(FalseT); cmb3.Items.Add(TrueT);
                            PG.Rows[6].Cells[1] = cmb3;
                            // The font flag text is preselected only when it matches one of the
                            // FalseT or TrueT items exactly; otherwise the cell stays empty.
                            Value = lbl.Font.Bold.ToString();
                            if (cmb3.Items.IndexOf(Value) >= 0)
                                cmb3.Value = Value;

                            DataGridViewComboBoxCell cmb3a = new DataGridViewComboBoxCell();
                            cmb3a.Items.Add(FalseT); cmb3a.Items.Add(TrueT);
                            PG.Rows[7].Cells[1] = cmb3a;
                            Value = lbl.Font.Underline.ToString();
                            if (cmb3a.Items.IndexOf(Value) >= 0)
                                cmb3a.Value = Value;

                            DataGridViewComboBoxCell cmb3b = new DataGridViewComboBoxCell();
                            cmb3b.Items.Add(FalseT); cmb3b.Items.Add(TrueT);
                            PG.Rows[8].Cells[1] = cmb3b;
                            Value = lbl.Font.Italic.ToString();
                            if (cmb3b.Items.IndexOf(Value) >= 0)
                                cmb3b.Value = Value;

                            DataGridViewComboBoxCell cmb4 = new DataGridViewComboBoxCell();
                            GetSystemColors(cmb4); PG.Rows[9].Cells[1] = cmb4;
                            Value = lbl.BackColor.Name;
                            if (cmb4.Items.IndexOf(Value) >= 0)
                                cmb4.Value = Value;

                            DataGridViewComboBoxCell cmb5 = new DataGridViewComboBoxCell();
                            GetSystemColors(cmb5); PG.Rows[10].Cells[1] = cmb5;
                            Value = lbl.ForeColor.Name;
                            if (cmb5.Items.IndexOf(Value) >= 0)
                                cmb5.Value = Value;

                            DataGridViewComboBoxCell cmb6 = new DataGridViewComboBoxCell();
                            GetTextAlignments(cmb6); PG.Rows[11].Cells[1] = cmb6;
                            Value = lbl.TextAlign.ToString();
                            if (cmb6.Items.IndexOf(Value) >= 0)
                                cmb6.Value = Value;

                            DataGridViewComboBoxCell cmb7 = new DataGridViewComboBoxCell();
                            cmb7.Items.Add(EvetT);
                            cmb7.Items.Add(HayirT);
                            PG.Rows[12].Cells[1] = cmb7;
                            string sff = ExtractFromPropertyValue(lbl.AccessibleDescription, SeffafT);
                            // Labels with no transparency entry default to EvetT; the next rows
                            // default the same way, to EvetT for printing, "Normal" for text style
                            // and YatayT for direction.
                            if (sff.Length == 0) sff = EvetT;
                            PG.Rows[12].Cells[1].Value = sff;

                            DataGridViewComboBoxCell cmb8 = new DataGridViewComboBoxCell();
                            cmb8.Items.Add(EvetT);
                            cmb8.Items.Add(HayirT);
                            PG.Rows[13].Cells[1] = cmb8;
                            PG.Rows[13].Cells[1].Value = ExtractFromPropertyValue(lbl.AccessibleDescription, YazdirT);
                            if (PG.Rows[13].Cells[1].Value.ToString().Length == 0) PG.Rows[13].Cells[1].Value = EvetT;

                            DataGridViewComboBoxCell cmb9 = new DataGridViewComboBoxCell();
                            cmb9.Items.Add("Normal"); cmb9.Items.Add("BüyükHarf");
                            cmb9.Items.Add("KüçükHarf"); cmb9.Items.Add("BüyükKüçük");
                            PG.Rows[14].Cells[1] = cmb9;
                            PG.Rows[14].Cells[1].Value = ExtractFromPropertyValue(lbl.AccessibleDescription, YaziStiliT);
                            if (PG.Rows[14].Cells[1].Value.ToString().Length == 0) PG.Rows[14].Cells[1].Value = "Normal";

                            DataGridViewComboBoxCell cmb10 = new DataGridViewComboBoxCell();
                            cmb10.Items.Add("");
                            cmb10.Items.Add("Para");
                            cmb10.Items.Add("Sayı");
                            cmb10.Items.Add("Tarih");
                            cmb10.Items.Add("Saat");
                            PG.Rows[15].Cells[1] = cmb10;
                            // The pattern row has no default, and the empty first item lets an
                            // empty stored value still match.
                            PG.Rows[15].Cells[1].Value = ExtractFromPropertyValue(lbl.AccessibleDescription, DesenT);

                            DataGridViewComboBoxCell cmb11 = new DataGridViewComboBoxCell();
                            cmb11.Items.Add(DikeyT); cmb11.Items.Add(YatayT);
                            PG.Rows[16].Cells[1] = cmb11;
                            string ytn = ExtractFromPropertyValue(lbl.AccessibleDescription, YonT);
                            if (ytn.Length == 0) ytn = YatayT;
                            PG.Rows[16].Cells[1].Value = ytn;

                            if (AC.Name.Substring(0, 1) == "M")
                            { //Metin Bilgisi
                                // The Metin row's caption becomes a button cell, keeping its
                                // caption text.
                                DataGridViewButtonCell but = new DataGridViewButtonCell();
                                but.Value = PG.Rows[MetinColumn].Cells[0].Value;
                                PG.Rows[MetinColumn].Cells[0] = but;
                                PG.Rows[MetinColumn].Cells[1].Value = lbl.Text;
                            }
                            if (AC.Name.Substring(0, 1) == "S")
                            {//Sistem Bilgi
                                System.Windows.Forms.DataGridViewComboBoxCell cmb1 = new System.Windows.Forms.DataGridViewComboBoxCell();
                                // Sorted so the entries appear in order whatever the order in
                                // Sistems; the stored value is selected only if it is among them.
                                cmb1.Sorted = true;
                                for (int i = 0; i < Sistems.Count; i++)
                                    cmb1.Items.Add(Sistems[i]);
                                PG.Rows[17].Cells[1] = cmb1;
                                Value = ExtractFromPropertyValue(lbl.AccessibleDescription, SistemName);
                                if (cmb1.Items.IndexOf(Value) >= 0)
                                    PG.Rows[17].Cells[1].Value = Value;
                            }
                            if (AC.Name.Substring(0, 1) == "V")
                            {//Veri Bilgi
                                // The field combo is created first and kept in ActVeri so
                                // FillEditControlItems can fill it once the source is known.
                                // Fields are listed only when the stored source is among the data
                                // sources, and a stored field that is not in that list is shown as
                                // empty.
                                DataGridViewComboBoxCell cmb2v = new DataGridViewComboBoxCell();
                                cmb2v.Sorted = true;
                                PG.Rows[18].Cells[1] = cmb2v;
                                ActVeri = cmb2v;
                                DataGridViewComboBoxCell cmb1 = new DataGridViewComboBoxCell();
                                cmb1.Sorted = true;
                                GetDataSources(cmb1);
                                PG.Rows[17].Cells[1] = cmb1;
                                Value = ExtractFromPropertyValue(lbl.AccessibleDescription, DosyaT);
                                if (cmb1.Items.IndexOf(Value) >= 0)
                                {
                                    cmb1.Value = Value;
                                    FillEditControlItems(ActVeri, cmb1.Value.ToString());
                                    Value = ExtractFromPropertyValue(lbl.AccessibleDescription, VeriName);
                                    if (cmb2v.Items.IndexOf(Value) < 0) Value = string.Empty;
                                    PG.Rows[18].Cells[1].Value = Value;
                                }
                            }
                        }
                        else
                        {
                            // Mirrors the line branch of GetValuesFromPropertyGrid: row 2 gets the
                            // thickness and row 3 the length. Height is taken as the thickness
                            // unless the line is DikeyT, when Width is.
                            double Yukk = PixelTomm(lbl.Width);
                            double Yuks = PixelTomm(lbl.Height);
                            if (lbl.AccessibleName == DikeyT)
                            {
                                Yuks = PixelTomm(lbl.Width);
                                Yukk = PixelTomm(lbl.Height);
                            }
                            PG.Rows[2].Cells[1].Value = string.Format(Frm, Yuks);
                            PG.Rows[3].Cells[1].Value = string.Format(Frm, Yukk);
                            DataGridViewComboBoxCell cmb4 = new DataGridViewComboBoxCell();
                            cmb4.Items.Add(DikeyT); cmb4.Items.Add(YatayT);
                            PG.Rows[4].Cells[1] = cmb4;
                            PG.Rows[4].Cells[1].Value = lbl.AccessibleName;
                            DataGridViewComboBoxCell cmb5 = new DataGridViewComboBoxCell();
                            GetSystemColors(cmb5);
                            PG.Rows[5].Cells[1] = cmb5;
                            cmb5.Value = lbl.BackColor.Name;
                            // Line labels never show text, so any text is cleared whenever they
                            // are selected.
                            lbl.Text = string.Empty;
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Creates a label on Ctrl at the given pixel position. Its kind is chosen by the first
        /// letter of SelectedItem, not by Name: "L" gives a black 0.25 mm horizontal line, anything
        /// else a white 19.58 by 4.5 mm text label showing its name in capitals. An empty Name is
        /// replaced by a generated one.
        /// </summary>
        private void CreateAlabel(System.Windows.Forms.Control Ctrl, int Left, int Top, string Name, bool Select)
        {
            if (Name.Length == 0)
                Name = GetNewComponentName(SelectedItem);

            Label LB = new Label();
            LB.Left = Left;
            LB.Top = Top;
            LB.Name = Name;
            if (SelectedItem.Substring(0, 1) != "L")
            {
                LB.BackColor = Color.White;
                LB.ForeColor = Color.Black;
                LB.Width = mmToPixel(19.58);
                LB.Height = mmToPixel(4.5);
                LB.Text = Name.ToUpper();
                LB.TextAlign = ContentAlignment.MiddleLeft;
            }
            else
            {
                LB.BackColor = Color.Black;
                LB.AccessibleName = YatayT;
                LB.Text = string.Empty;
                LB.Width = mmToPixel(19.58);
                LB.Height = mmToPixel(0.25);
            }
            // The mouse and paint handlers are attached to every new label so it can be selected,
            // dragged and drawn like loaded ones.
            LB.MouseDown += new MouseEventHandler(LabelMouseDown);
            LB.MouseMove += new MouseEventHandler(LabelMouseMove);
            LB.MouseUp += new MouseEventHandler(LabelMouseUp);
            LB.Paint += new PaintEventHandler(LabelPaint);
            Ctrl.Controls.Add(LB);
            // The component list gets each name only once, so re-creating a label with an existing
            // name does not add a duplicate entry.
            if (AllComponents.Items.IndexOf(LB.Name) < 0)
                AllComponents.Items.Add(LB.Name);
            if (Select)
            {
                LB.Select();
                // Setting SetACtrl only when Select is true lets callers create labels in bulk
                // without changing the active component.
                ActiveComponent.SetACtrl = LB;
            }
        }

        /// <summary>
        /// Gives a new band its default description: the BandYazT entry set to Evet, plus EveryPage
        /// for type 5 or PageEnd for type 6. Type 4 gets no DosyaT entry, so its data source combo
        /// starts without a selection.
        /// </summary>
        private void AssignBandParameters(Panel B)
        {
            int BandTur = StrToIntDef(B.Name.Substring(4, 1), 0);
            B.AccessibleDescription = BandYazT + "[Evet]";
            switch (BandTur)
            {
                case 4:
                    break;
                case 5:
                    B.AccessibleDescription += ("," + SayfalarT + LBracket.ToString() + EveryPage + RBracket.ToString());
                    break;
                case 6:
                    B.AccessibleDescription += ("," + SayfaYerT + LBracket.ToString() + PageEnd + RBracket.ToString());
                    break;
            }
        }

        private void CreateAPanel(string PName, string PTur, bool Select)
        {
            // AnySpaceForNewBand returns the pixel height available for the new band; 0 means the
            // page is full and nothing is created.
            int NewHeight = AnySpaceForNewBand(Rapor);
            if (NewHeight == 0)
            {
                MessageBox.Show("Raporda yeni band ekleyecek boşluk yoktur.");
            }
            else
            {
                int TopLoc = mmToPixel(MF.UstBosluk);
                // The new band's top is the top spacing plus the heights of all Panel children, so
                // bands are assumed to sit one under another with no gaps.
                for (int i = 0; i < Rapor.Controls.Count; i++)
                {
                    if (Rapor.Controls[i].GetType() == typeof(Panel))
                    {
                        TopLoc += Rapor.Controls[i].Height;
                    }
                }
                Panel plnl = new Panel();
                plnl.Left = mmToPixel(MF.SolBosluk);
                plnl.Top = TopLoc;
                // Width is the page width less the left and right spacing, each converted to
                // pixels separately before subtracting.
                plnl.Width = mmToPixel(MF.Genislik) - mmToPixel(MF.SolBosluk) - mmToPixel(MF.SagBosluk);
                plnl.Height = NewHeight;
                plnl.BackColor = Color.Gainsboro;
                plnl.BorderStyle = BorderStyle.FixedSingle;
                plnl.Name = PName;
                // AccessibleName holds the band type text, which BandPanelPaint draws on the band.
                plnl.AccessibleName = PTur;
                AssignBandParameters(plnl);
                Rapor.Controls.Add(plnl);
                plnl.MouseDown += new MouseEventHandler(PanelMouseDown);
                plnl.MouseMove += new MouseEventHandler(PanelMouseMove);
                plnl.MouseUp += new MouseEventHandler(PanelMouseUp);
                MakeStructureBandProp(plnl, PropertyGrid);
                plnl.Paint += new PaintEventHandler(BandPanelPaint);
                if (AllComponents.Items.IndexOf(plnl.Name) < 0)
                    AllComponents.Items.Add(plnl.Name);
                if (Select)
                {
                    ActiveComponent.SetACtrl = plnl;
                    // Bands are re-sorted only for a selected new band; other callers must sort
                    // the bands themselves.
                    SortAllBandsInRapor(GetExistingBands());
                }
            }
        }

        /// <summary>
        /// Draws the band's type text in bold at its top-left corner; the brush and font are
        /// created and disposed on every paint.
        /// </summary>
        private void BandPanelPaint(object sender, PaintEventArgs e)
        {
            using (SolidBrush br = new SolidBrush(Color.Black))
            using (Font F = new Font("Tahoma", 9.25F, FontStyle.Bold))
            {
                e.Graphics.DrawString((sender as Panel).AccessibleName, F, br, new Point(0, 0));
            }
        }

        /// <summary>
        /// The clicked item's position in PanelTur, counting from 1, becomes the suffix of the new
        /// band's name. Example: the third entry of PanelTur gives PanelName + "3".
        /// </summary>
        private void FormMenuItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem MI = (ToolStripMenuItem)sender;
            int NewTabIndex = PanelTur.IndexOf(MI.Text) + 1;
            CreateAPanel(PanelName + NewTabIndex.ToString(), PanelTur[NewTabIndex - 1], true);
        }

        /// <summary>
        /// Rebuilds the band menu from scratch so it offers only band types not yet on the report.
        /// The menu object is created once and reused.
        /// </summary>
        private void MakePanelMenu()
        {
            if (FormMenu == null) FormMenu = new ContextMenuStrip();
            FormMenu.ImageList = ımageList1;
            FormMenu.Items.Clear();
            List<string> NewMenuItems = GetNonExistingBandsTypes();
            for (int i = 0; i < NewMenuItems.Count; i++)
            {
                // Because the menu was cleared first, the item just added is Items[i], so the
                // Click handler is attached to the new item.
                FormMenu.Items.Add(NewMenuItems[i]);
                FormMenu.Items[FormMenu.Items.Count - 1].ImageIndex = 0;
                //Editör Menü Tıklayınca Olanlar
                FormMenu.Items[i].Click += new EventHandler(FormMenuItemClick);
            }
        }

        /// <summary>
        /// Returns the UniqueKey of the first DFile row whose Kodu column equals Kodu. A missing
        /// row or an unparseable key gives 0.
        /// </summary>
        private int GetMenuID(string Kodu)
        {
            for (int i = 0; i < DFile.Rows.Count; i++)
                if (DFile.Rows[i]["Kodu"].ToString() == Kodu)
                    return Stl.StrToIntDef(DFile.Rows[i]["UniqueKey"].ToString(), 0);
            return 0;
        }

        /// <summary>
        /// The menu item's text is both the stored form name and the key for GetMenuID; the program
        /// is fetched and run only when a positive ID is found.
        /// </summary>
        private void LoadMenuItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem MI = (ToolStripMenuItem)sender;
            FormFileName = MI.Text;
            FormID = GetMenuID(FormFileName);
            if (FormID > 0)
                CallAStringProgram(Dbc.GetProgramFromDB(DBName, USName, Modul, FormFileName));
        }
    }
}
