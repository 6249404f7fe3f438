namespace talleto.CalmeTec
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Windows.Forms;
    using Properties;

    /// <summary>
    /// Defines the <see cref="printedit" />
    /// Yazıcı orjinal çıktı sınıfı.
    /// </summary>
    public partial class printedit : Form
    {
        /// <summary>
        /// The CreateQForm.
        /// </summary>
        /// <param name="Query">The Query<see cref="string"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CreateQForm(string Query)
        {
            bool s = false;
            // Answers from an earlier print are cleared, so unanswered prompts read empty.
            for (int i = 0; i < Queries.Length; i++) Queries[i] = string.Empty;
            // Each non-blank part between semicolons becomes a prompt label.
            string[] a = Query.Split(';');
            int cn = 0;
            for (int z = 0; z < a.Length; z++) if (a[z].Trim().Length > 0) cn++;
            // With no prompts, the method returns true without showing a form.
            if (cn > 0)
            {
                Form f = new Form();
                f.MaximizeBox = false;
                f.MinimizeBox = false;
                f.FormBorderStyle = FormBorderStyle.FixedSingle;
                f.BackColor = System.Drawing.Color.FromArgb(0, 71, 171);
                f.ForeColor = System.Drawing.Color.White;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Text = "Yazıcı Formu Sorgulama";
                cn = 0;
                int offset = 8;
                int result = 0;
                for (int i = 0; i < a.Length; i++) if (a[i].Trim().Length > 0)
                    {
                        cn++;
                        // cn counts the fields shown, so the tenth non-blank prompt ends the loop
                        // and only nine get a field.
                        if (cn > 9) break;
                        TextBox tb = new TextBox();
                        tb.MaxLength = 100;
                        tb.Width = 200;
                        // Rows start one row below offset because cn is already 1 for the first
                        // field.
                        tb.Top = offset + cn * (tb.Height + 4);
                        result = tb.Top + tb.Height;
                        tb.Left = 192;
                        tb.BorderStyle = BorderStyle.FixedSingle;
                        tb.Name = "tb" + cn.ToString();
                        tb.Parent = f;
                        Label l = new Label();
                        l.Text = a[i].Trim();
                        l.Font = new Font("Tahoma", 10, FontStyle.Bold);
                        l.AutoSize = false;
                        l.TextAlign = ContentAlignment.MiddleRight;
                        l.Width = 180;
                        l.Left = 8;
                        l.Top = offset + cn * (tb.Height + 4);
                        l.Name = "lbl" + cn.ToString();
                        l.Parent = f;
                    }
                Button btnCancel = new Button();
                Button btnOk = new Button();
                btnCancel.Name = "btnC";
                btnOk.Name = "btnO";
                btnCancel.Width = 100;
                btnOk.Width = 100;
                btnCancel.Height = 65;
                btnOk.Height = 65;
                btnCancel.TextAlign = ContentAlignment.BottomCenter;
                btnCancel.Text = "Vazgeç";
                btnCancel.ImageAlign = ContentAlignment.TopCenter;
                btnOk.ImageAlign = ContentAlignment.MiddleCenter;
                btnCancel.Image = Resources.cancel32;
                btnOk.Image = Resources.yazici481;
                btnCancel.Top = result + 8;
                btnOk.Top = result + 8;
                // Buttons sit right-aligned at x = 392 inside the 416-wide form, with Cancel
                // directly left of OK.
                btnCancel.Left = 392 - (btnCancel.Width * 2);
                btnOk.Left = 392 - btnOk.Width;
                btnCancel.Parent = f;
                btnOk.Parent = f;
                btnCancel.Click += new EventHandler(CancelButton_Click);
                btnOk.Click += new EventHandler(OkButton_Click);
                btnCancel.FlatStyle = FlatStyle.Standard;
                btnOk.FlatStyle = FlatStyle.Standard;
                f.Width = 416;
                f.Height = result + 56 + btnCancel.Height;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Only the text boxes have names beginning "tb". The number after it maps to
                    // Queries[number - 1], which GetASistemValue reads back.
                    for (int i = 0; i < f.Controls.Count; i++) if (f.Controls[i].Name.Substring(0, 2) == "tb")
                        {
                            int index = Stl.StrToIntDef(f.Controls[i].Name.Substring(2), -1);
                            if (index > 0) Queries[index - 1] = f.Controls[i].Text;
                        }
                    // True only when the dialog returns OK. A cancelled form leaves all Queries
                    // empty.
                    s = true;
                }
                f.Dispose();
            }
            else s = true;
            return s;
        }

        /// <summary>
        /// The getcondition.
        /// </summary>
        /// <param name="cnd">The cnd<see cref="string"/>.</param>
        /// <param name="Kosul">The Kosul<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        public int getcondition(string cnd, ref int Kosul)
        {
            // Finds the earliest of the six two-character operators. Kosul gets its index, read by
            // CommentComparison as 0 ==, 1 <=, 2 >=, 3 <>, 4 <<, 5 >>. With no operator, Kosul is
            // -1 and the return is 0, the same as an operator at position 0, so callers must test
            // Kosul.
            string[] zk = new string[] { "==", "<=", ">=", "<>", "<<", ">>" };
            int br = 0;
            Kosul = -1;
            int no = 65535;
            int ayr = -1;
            for (int i = 0; i < zk.Length; i++)
            {
                int pos = cnd.IndexOf(zk[i]);
                if (pos >= 0)
                {
                    // The test is strict, so when two operators start at the same spot, the one
                    // listed first wins. In "a<<=b", "<<" at 1 beats "<=" at 2.
                    if (pos < no)
                    {
                        no = pos;
                        ayr = i;
                    }
                }
            }
            if (ayr >= 0)
            {
                Kosul = ayr;
                br = no;
            }
            return br;
        }

        /// <summary>
        /// The DeriveConditionScript.
        /// </summary>
        /// <param name="Scr">The Scr<see cref="string"/>.</param>
        /// <param name="LeftC">The LeftC<see cref="string"/>.</param>
        /// <param name="RightC">The RightC<see cref="string"/>.</param>
        /// <param name="ThenC">The ThenC<see cref="string"/>.</param>
        /// <param name="ElseC">The ElseC<see cref="string"/>.</param>
        /// <param name="Cond">The Cond<see cref="int"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        public bool DeriveConditionScript(ref string Scr, ref string LeftC, ref string RightC, ref string ThenC, ref string ElseC, ref int Cond)
        {
            // Splits "left OP right {then}{else}". Example: "a==$5{x}{y}" gives LeftC "a", RightC
            // "$5", ThenC "x", ElseC "y" and Cond 0, and leaves what follows in Scr. Returns false
            // when there is no '{', the then block is unclosed, or an else block opens without
            // closing.
            bool sonuc = false;
            LeftC = string.Empty;
            RightC = string.Empty;
            ThenC = string.Empty;
            ElseC = string.Empty;
            Cond = -1;
            int pos1 = getcondition(Scr, ref Cond);
            int pos0 = Scr.IndexOf('{');
            if ((pos0 >= 0) && (pos1 >= 0))
            {
                if (pos1 > 0) LeftC = Scr.Substring(0, pos1).Trim();
                // Every operator is two characters wide, hence pos1 + 2.
                if ((pos1 + 2) <= pos0) RightC = Scr.Substring(pos1 + 2, pos0 - pos1 - 2).Trim();
                // Scr now starts at the then block. The GetBorderOfComment result is used as the
                // index of its closing '}'.
                Scr = Scr.Remove(0, pos0);
                pos0 = Stl.GetBorderOfComment(Scr, '{', '}', 0, 0);
                if (pos0 >= 0)
                {
                    ThenC = Scr.Substring(1, pos0 - 1).Trim();
                    Scr = Scr.Remove(0, pos0 + 1);
                    sonuc = true;
                    // The else block is optional; without one, ElseC stays empty.
                    pos0 = Scr.IndexOf('{');
                    if (pos0 >= 0)
                    {
                        pos0 = Stl.GetBorderOfComment(Scr, '{', '}', 0, 0);
                        if (pos0 >= 0)
                        {
                            ElseC = Scr.Substring(1, pos0 - 1).Trim();
                            Scr = Scr.Remove(0, pos0 + 1);
                        }
                        else sonuc = false;
                    }
                }
            }
            return sonuc;
        }

        /// <summary>
        /// The CommentIsNumeric.
        /// </summary>
        /// <param name="cnd">The cnd<see cref="string"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        public bool CommentIsNumeric(ref string cnd)
        {
            bool s = false;
            // A leading '$' marks a numeric comparison. It is stripped along with the spaces after
            // it, so "$ 10" becomes "10".
            if ((cnd.Length > 0) && (cnd[0] == '$'))
            {
                cnd = cnd.Substring(1, cnd.Length - 1).Trim();
                s = true;
            }
            return s;
        }

        /// <summary>
        /// The StrCompare.
        /// </summary>
        /// <param name="S1">The S1<see cref="string"/>.</param>
        /// <param name="S2">The S2<see cref="string"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        public int StrCompare(string S1, string S2)
        {
            // Orders by character code, ignoring case, not by the current culture's alphabet.
            return string.Compare(S1, S2, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The CommentComparison.
        /// </summary>
        /// <param name="S1">The S1<see cref="string"/>.</param>
        /// <param name="S2">The S2<see cref="string"/>.</param>
        /// <param name="Kosul">The Kosul<see cref="int"/>.</param>
        /// <param name="IsNumeric">The IsNumeric<see cref="bool"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        public bool CommentComparison(string S1, string S2, int Kosul, bool IsNumeric)
        {
            bool sonuc = false;
            // Text that fails to parse counts as 0, so "abc" equals "0" in a numeric test. A Kosul
            // outside 0 to 5 always gives false.
            if (IsNumeric)
            {
                double d1 = SpecialStrToFloatDef(S1, 0);
                double d2 = SpecialStrToFloatDef(S2, 0);
                if (
                (Kosul == 0 && d1 == d2) ||
                (Kosul == 1 && d1 <= d2) ||
                (Kosul == 2 && d1 >= d2) ||
                (Kosul == 3 && d1 != d2) ||
                (Kosul == 4 && d1 < d2) ||
                (Kosul == 5 && d1 > d2)
                ) sonuc = true;
            }
            else
            {
                if (
                (Kosul == 0 && StrCompare(S1, S2) == 0) ||
                (Kosul == 1 && StrCompare(S1, S2) <= 0) ||
                (Kosul == 2 && StrCompare(S1, S2) >= 0) ||
                (Kosul == 3 && StrCompare(S1, S2) != 0) ||
                (Kosul == 4 && StrCompare(S1, S2) < 0) ||
                (Kosul == 5 && StrCompare(S1, S2) > 0)
                ) sonuc = true;
            }
            return sonuc;
        }

        /// <summary>
        /// The ParseCondition.
        /// </summary>
        /// <param name="Lbl">The Lbl<see cref="string"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        public string ParseCondition(string Lbl)
        {
            string sonuc = string.Empty;
            string lf = string.Empty;
            string rg = string.Empty;
            string sonrasi = string.Empty;
            string oncesi = string.Empty;
            bool b1 = false;
            int Cond = -1;
            string sc = Lbl;
            // Each pass evaluates one condition from the front of the text, and only the last
            // one's branch is returned. A malformed condition returns an error text in place of a
            // value.
            while (sc.Length > 0)
            {
                b1 = DeriveConditionScript(ref sc, ref lf, ref rg, ref sonrasi, ref oncesi, ref Cond);
                if (!b1)
                {
                    sonuc = "Hatalı EGER< Komutu";
                    break;
                }
                bool isnm = CommentIsNumeric(ref rg);
                string s1 = DecipherText(lf);
                string s2 = DecipherText(rg);
                // Branch texts go through DecipherText, so they may hold further expressions.
                if (CommentComparison(s1, s2, Cond, isnm)) sonuc = DecipherText(sonrasi);
                else sonuc = DecipherText(oncesi);
            }
            return sonuc;
        }

        /// <summary>
        /// The SolveDurum.
        /// </summary>
        /// <param name="Refer">The Refer<see cref="string"/>.</param>
        /// <param name="Condi">The Condi<see cref="string"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        public string SolveDurum(string Refer, string Condi)
        {
            string sonuc = string.Empty;
            // Condi is a ';'-separated list of "OPvalue:result", and Refer is the left side of
            // each test. The first true case wins; with none, the result is empty. Example: Refer
            // "5" with "<<$10:az;>=$10:çok" gives "az".
            string[] sa = Condi.Split(';');
            for (int i = 0; i < sa.Count(); i++)
            {
                // Parts without ':' are skipped, and text after a second ':' is dropped.
                string[] sb = sa[i].Split(':');
                if (sb.Count() > 1)
                {
                    int Kosul = -1;
                    int pos = getcondition(sb[0], ref Kosul);
                    if (Kosul >= 0)
                    {
                        // Anything written before the operator is ignored.
                        string rg = sb[0].Substring(pos + 2, sb[0].Length - pos - 2);
                        bool isnm = CommentIsNumeric(ref rg);
                        string sg = DecipherText(rg.Trim());
                        if (CommentComparison(Refer, sg, Kosul, isnm))
                        {
                            sonuc = DecipherText(sb[1]);
                            break;
                        }
                    }
                }
            }
            return sonuc;
        }

        /// <summary>
        /// The DrawWithDesen.
        /// </summary>
        /// <param name="str">The str<see cref="string"/>.</param>
        /// <param name="Desen">The Desen<see cref="string"/>.</param>
        private void DrawWithDesen(ref string str, string Desen)
        {
            // Number and date formats follow the current culture. Example: "Para" turns 1234.5
            // into "1,234.50" under an English culture and "1.234,50" under a Turkish one. An
            // unparsable date gives the current moment, and an unknown Desen leaves str unchanged.
            if (Desen == "Para") str = string.Format("{0:0,0.00}", StrToDoubleDef(str, 0));
            else if (Desen == "Sayı") str = string.Format("{0:f}", StrToDoubleDef(str, 0));
            else if (Desen == "Tarih") str = StrToDateTimeDef(str, DateTime.Now).ToShortDateString();
            else if (Desen == "Saat") str = StrToDateTimeDef(str, DateTime.Now).ToShortTimeString();
        }

        /// <summary>
        /// The GetATotalValue.
        /// </summary>
        /// <param name="Variable">The Variable<see cref="string"/>.</param>
        /// <param name="iy">The iy<see cref="int"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        private string GetATotalValue(string Variable, int iy)
        {
            string dvm = string.Empty;
            // iy is the index of the matched keyword in ListTotal, as passed by DecipherText, so
            // that list's order must match these cases. 0 to 2 are list totals, 3 to 7 are date
            // parts, and 8 to 13 take two arguments split at the first comma.
            if ((iy >= 0) && (iy <= 2))
            {
                int no = -1;
                // An unknown total name gives empty text.
                for (int i = 0; i < LTop.Count; i++) if (LTop[i].Name == Variable)
                    {
                        no = i;
                        break;
                    }
                if (no >= 0)
                {
                    try
                    {
                        switch (iy)
                        {
                            // Case 0 is the grand total, 1 the amount carried from earlier pages,
                            // and 2 this page's rows only.
                            case 0: dvm = LTop[no].GenelToplam.ToString(); break;
                            case 1: dvm = LTop[no].DevirToplam.ToString(); break;
                            case 2: dvm = LTop[no].SayfaToplam.ToString(); break;
                        }
                    }
                    catch
                    { }
                }
            }
            if ((iy > 2) && (iy <= 7))
            {
                try
                {
                    Variable = DecipherText(Variable);
                    DateTime dt;
                    switch (iy)
                    {
                        // An unparsable date falls back to today. Day and month names come from
                        // the current culture.
                        case 3: dt = StrToDateTimeDef(Variable, DateTime.Today); dvm = dt.Year.ToString(); break;
                        case 4: dt = StrToDateTimeDef(Variable, DateTime.Today); dvm = dt.Month.ToString(); break;
                        case 5: dt = StrToDateTimeDef(Variable, DateTime.Today); dvm = dt.Day.ToString(); break;
                        case 6: dt = StrToDateTimeDef(Variable, DateTime.Today); dvm = dt.ToString("dddd"); break;
                        case 7: dt = StrToDateTimeDef(Variable, DateTime.Today); dvm = dt.ToString("MMMM"); break;
                    }
                }
                catch
                { }
            }
            if ((iy > 7) && (iy <= 13))
            {
                Variable = DecipherText(Variable);
                int pos = Variable.IndexOf(',');
                // The comma must have text before it; otherwise the result is empty.
                if (pos > 0)
                {
                    try
                    {
                        Tools Ust = new Tools();
                        string p1 = Variable.Substring(0, pos);
                        string p2 = Variable.Substring(pos + 1, Variable.Length - pos - 1);
                        switch (iy)
                        {
                            case 8: DateTime YilAr = StrToDateTimeDef(p1, DateTime.Today); YilAr = YilAr.AddYears(StrToIntDef(p2, 0)); dvm = Ust.GetDatePartOfDateTime(YilAr.ToString()); break;
                            case 9: DateTime AyAr = StrToDateTimeDef(p1, DateTime.Today); AyAr = AyAr.AddMonths(StrToIntDef(p2, 0)); dvm = Ust.GetDatePartOfDateTime(AyAr.ToString()); break;
                            case 10: DateTime GunAr = StrToDateTimeDef(p1, DateTime.Today); GunAr = GunAr.AddDays(StrToIntDef(p2, 0)); dvm = Ust.GetDatePartOfDateTime(GunAr.ToString()); break;
                            // Only the time of p1 is used, placed on today's date. Since only the
                            // time part is returned, adding past midnight wraps round.
                            case 11:
                                {
                                    DateTime SaatAr = System.Convert.ToDateTime(Ust.GetDatePartOfDateTime(DateTime.Today.ToString()) + " " + Ust.GetTimePartOfDateTime(p1, 5));
                                    SaatAr = SaatAr.AddHours(StrToIntDef(p2, 0));
                                    dvm = Ust.GetTimePartOfDateTime(SaatAr.ToString(), 5);
                                    break;
                                }
                            case 12:
                                {
                                    DateTime DakikaAr = System.Convert.ToDateTime(Ust.GetDatePartOfDateTime(DateTime.Today.ToString()) + " " + Ust.GetTimePartOfDateTime(p1, 5));
                                    DakikaAr = DakikaAr.AddMinutes(StrToIntDef(p2, 0));
                                    dvm = Ust.GetTimePartOfDateTime(DakikaAr.ToString(), 5);
                                    break;
                                }
                            // p1 is a DrawWithDesen pattern applied to p2.
                            case 13: dvm = DecipherText(p2); DrawWithDesen(ref dvm, p1); break;
                        }
                    }
                    catch
                    { }
                }
            }
            return dvm;
        }

        /// <summary>
        /// The GetASistemValue.
        /// </summary>
        /// <param name="Text">The Text<see cref="string"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        private string GetASistemValue(string Text)
        {
            string sonuc = string.Empty;
            try
            {
                // QName is compared with exactly the first five characters. The number after it is
                // a 1-based prompt from CreateQForm; one out of range throws into the catch and
                // gives empty text.
                if (Text.Length >= 5 && Text.Substring(0, 5) == QName)
                {
                    int pos = Stl.StrToIntDef(Text.Substring(5), -1);
                    if (pos > 0) sonuc = Queries[pos - 1];
                }
                else
                {
                    // Unknown names give empty text. The list counters reflect the row being drawn
                    // at the time of the call.
                    switch (Text)
                    {
                        case "Tarih": sonuc = System.DateTime.Now.ToShortDateString(); break;
                        case "Saat": sonuc = System.DateTime.Now.ToShortTimeString(); break;
                        case "ListeSatırSayısı": sonuc = ListeSatirSayisi.ToString(); break;
                        case "ListeSayfaSatırSayısı": sonuc = ListeSayfaSatirSayisi.ToString(); break;
                        case "ListeSayfaSıraNo": sonuc = ListeSayfaSiraNo.ToString(); break;
                        case "ListeSıraNo": sonuc = ListeSiraNo.ToString(); break;
                        case "SayfaNo": sonuc = SayfaNo.ToString(); break;
                        case "SayfaSayısı": sonuc = SayfaSayisi.ToString(); break;
                        case "KullanıcıAdı": sonuc = MainForm.SInf.SessionUserKullanici; break;
                    }
                }
            }
            catch
            { }
            return sonuc;
        }

        /// <summary>
        /// The GetAVeriValue.
        /// </summary>
        /// <param name="Text">The Text<see cref="string"/>.</param>
        /// <param name="img">The img<see cref="Image"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        private string GetAVeriValue(string Text, ref System.Drawing.Image img)
        {
            img = null;
            string returnValue = string.Empty;
            string p1 = string.Empty;
            string p2 = string.Empty;
            // Text is "table->column", read from the source's CurrentRow. With no "->", or one at
            // position 0, the result is empty.
            int pos = Text.IndexOf("->");
            if (pos > 0)
            {
                p1 = Text.Substring(0, pos);
                p2 = Text.Substring(pos + 2, Text.Length - pos - 2);
                try
                {
                    // The first source with that table name and column wins.
                    for (int i = 0; i < Dsou.Count(); i++)
                        if (Dsou[i].TableName == p1)
                            if (
                            (Dsou[i].VariableIsTable && Dsou[i].dt.Columns.IndexOf(p2) >= 0) ||
                            (!Dsou[i].VariableIsTable && Dsou[i].dg.Columns.Contains(p2))
                            )
                                if (Dsou[i].VariableIsTable)
                                {
                                    // Byte-array cells are decoded as an image and the text is
                                    // left empty. If decoding fails, the search goes on to later
                                    // sources.
                                    if (Dsou[i].dt.Rows[Dsou[i].CurrentRow][p2].GetType() == typeof(System.Byte[]))
                                    {
                                        System.Byte[] bc = new System.Byte[] { };
                                        try
                                        {
                                            bc = (Byte[])Dsou[i].dt.Rows[Dsou[i].CurrentRow][p2];
                                            using (MemoryStream ms = new MemoryStream(bc))
                                            {
                                                img = Image.FromStream(ms);
                                                break;
                                            }
                                        }
                                        catch
                                        {
                                            img = null;
                                        }
                                        returnValue = string.Empty;
                                    }
                                    else
                                    {
                                        returnValue = Dsou[i].dt.Rows[Dsou[i].CurrentRow][p2].ToString();
                                        break;
                                    }
                                }
                                else
                                {
                                    // A grid cell with a null Value throws into the catch and
                                    // yields empty text.
                                    returnValue = Dsou[i].dg.Rows[Dsou[i].CurrentRow].Cells[p2].Value.ToString();
                                    break;
                                }
                }
                catch
                { }
            }
            return returnValue;
        }

        /// <summary>
        /// The GetAVariableValue.
        /// </summary>
        /// <param name="Text">The Text<see cref="string"/>.</param>
        /// <param name="ResultNumeric">The ResultNumeric<see cref="bool"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool GetAVariableValue(ref string Text, bool ResultNumeric)
        {
            // Replaces the first component name found, in VCmpts order, and returns true. A match
            // counts only at the end of Text or when the next character fails IsBetweenNumbers.
            // Callers loop until false, so an inserted value is searched again on the next pass.
            for (int i = 0; i < VCmpts.Count(); i++)
            {
                int pos = Text.IndexOf(VCmpts[i].Cname);
                if ((pos >= 0) && (pos + VCmpts[i].Cname.Length > Text.Length - 1 || !IsBetweenNumbers(Text[pos + VCmpts[i].Cname.Length])))
                {
                    try
                    {
                        string v = VCmpts[i].Value;
                        // For formulas, a non-numeric value becomes "0".
                        if (ResultNumeric) v = StrToDoubleDef(v, 0).ToString();
                        Text = Text.Substring(0, pos) + v + Text.Substring(pos + VCmpts[i].Cname.Length, Text.Length - pos - VCmpts[i].Cname.Length);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Hata : " + Text + " Variable");
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The DecipherPicture.
        /// </summary>
        /// <param name="Path">The Path<see cref="string"/>.</param>
        /// <returns>The <see cref="Image"/>.</returns>
        private Image DecipherPicture(string Path)
        {
            System.Drawing.Bitmap img = null;
            try
            {
                // On any failure, a message is shown and null is returned, which DrawBandItems
                // treats as no image.
                WebClient wc = new WebClient();
                Stream strm = wc.OpenRead(Path);
                img = new System.Drawing.Bitmap(strm);
                strm.Flush();
                strm.Close();
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(Path + " isimli resim alınamadı.");
            }
            return img;
        }

        /// <summary>
        /// The DecipherFormula.
        /// </summary>
        /// <param name="Formula">The Formula<see cref="string"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        private string DecipherFormula(string Formula)
        {
            string sonuc = "0";
            string s1 = Formula;
            // A formula holding a quote character is not evaluated and gives "0". Component names
            // are replaced by numbers before formulhesapla sees the text.
            if (!s1.Contains(SQuota) && !s1.Contains(DQuota))
            {
                while (GetAVariableValue(ref s1, true)) { };
                var FHesap = new formulhesapla();
                sonuc = FHesap.FormulHesapla(s1, false).ToString();
            }
            return sonuc;
        }

        /// <summary>
        /// The DecipherText.
        /// </summary>
        /// <param name="Text">The Text<see cref="string"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        private string DecipherText(string Text)
        {
            System.Drawing.Image img = null;
            int len = 0;
            int i = -1;
            int j = -1;
            // Passes run in a fixed order: totals, Veri, Sistem, Formul, EGER, DURUM, KOPYALA,
            // httpRESIM, the in-words forms, component names, then quote and '+' removal. A later
            // pass sees earlier results, so a Formul may use a Veri or Sistem value already
            // substituted. An opening with no matching bracket ends its pass and stays in the
            // text.
            string s1 = Text.Trim();
            for (int r = 0; r < ListTotal.Count; r++)
            {
                while (true)
                {
                    len = ListTotal[r].Length;
                    i = s1.IndexOf(ListTotal[r]);
                    if (i >= 0)
                    {
                        j = Stl.GetBorderOfComment(s1, LBracket, RBracket, i + len, 0);
                        if (j >= 0)
                        {
                            try
                            {
                                s1 = s1.Substring(0, i) + GetATotalValue(s1.Substring(i + len + 1, j - i - len - 1), r) + s1.Substring(j + 1, s1.Length - j - 1);
                            }
                            catch
                            {
                                System.Windows.Forms.MessageBox.Show("Hata : " + Text + " Totals");
                            }
                        }
                        else break;
                    }
                    else break;
                };
            }
            while (true)
            {
                len = VeriName.Length;
                i = s1.IndexOf(VeriName + LBracket);
                if (i >= 0)
                {
                    j = Stl.GetBorderOfComment(s1, LBracket, RBracket, i + len, 0);
                    if (j >= 0)
                    {
                        try
                        {
                            s1 = s1.Substring(0, i) + GetAVeriValue(s1.Substring(i + len + 1, j - i - len - 1), ref img) + s1.Substring(j + 1, s1.Length - j - 1);
                        }
                        catch
                        {
                            System.Windows.Forms.MessageBox.Show("Hata : " + Text + " Veri");
                        }
                    }
                    else break;
                }
                else break;
            };
            while (true)
            {
                len = SistemName.Length;
                i = s1.IndexOf(SistemName + LBracket);
                if (i >= 0)
                {
                    j = Stl.GetBorderOfComment(s1, LBracket, RBracket, i + len, 0);
                    if (j >= 0)
                    {
                        try
                        {
                            s1 = s1.Substring(0, i) + GetASistemValue(s1.Substring(i + len + 1, j - i - len - 1)) + s1.Substring(j + 1, s1.Length - j - 1);
                        }
                        catch
                        {
                            System.Windows.Forms.MessageBox.Show("Hata : " + Text + " Sistem");
                        }
                    }
                    else break;
                }
                else break;
            };
            while (true)
            {
                len = FormulName.Length;
                i = s1.IndexOf(FormulName + LBracket);
                if (i >= 0)
                {
                    j = Stl.GetBorderOfComment(s1, LBracket, RBracket, i + len, 0);
                    if (j >= 0)
                    {
                        try
                        {
                            s1 = s1.Substring(0, i) + DecipherFormula(s1.Substring(i + len + 1, j - i - len - 1)) + s1.Substring(j + 1, s1.Length - j - 1);
                        }
                        catch
                        {
                            System.Windows.Forms.MessageBox.Show("Hata : " + Text + " Formul");
                        }
                    }
                    else break;
                }
                else break;
            };
            while (true)
            {
                string s2 = "EGER<";
                // len stops before the '<', so the argument starts right after it. It ends with
                // the then block and an optional else block, with no closing '>'. Example:
                // "EGER<a==b{x}{y}" passes "a==b{x}{y}" to ParseCondition.
                len = s2.Length - 1;
                i = s1.IndexOf(s2);
                if (i >= 0)
                {
                    int k = Stl.GetBorderOfComment(s1, '{', '}', i + len, 0);
                    if (k > 0)
                    {
                        int k1 = Stl.GetBorderOfComment(s1, '{', '}', k + 1, 0);
                        if (k1 > 0) j = k1 + 1; else j = k + 1;
                    }
                    if (j >= 0)
                    {
                        s1 = s1.Substring(0, i) + ParseCondition(s1.Substring(i + len + 1, j - i - len - 1)) + s1.Substring(j, s1.Length - j);
                    }
                    else break;
                }
                else break;
            };
            while (true)
            {
                string s2 = "DURUM<";
                // Form "DURUM<ref{cases}": the text between '<' and the first '{' is the
                // reference, and the braces hold the SolveDurum cases. Example:
                // "DURUM<5{<<$10:az}" gives "az".
                len = s2.Length - 1;
                i = s1.IndexOf(s2);
                if (i >= 0)
                {
                    j = Stl.GetBorderOfComment(s1, '{', '}', i + len, 0);
                    if (j > 0)
                    {
                        int k = s1.IndexOf('{');
                        string s3 = string.Empty;
                        string s4 = string.Empty;
                        if (k > i + len + 1) s3 = s1.Substring(i + len + 1, k - i - len - 1);
                        if (j - k - 1 > 0) s4 = s1.Substring(k + 1, (j - k - 1));
                        s1 = s1.Substring(0, i) + SolveDurum(s3, s4) + s1.Substring(j + 1, s1.Length - j - 1);
                    }
                    else break;
                }
                else break;
            };
            while (true)
            {
                string s2 = "KOPYALA";
                len = s2.Length;
                i = s1.IndexOf(s2);
                if (i >= 0)
                {
                    string s3 = string.Empty;
                    j = Stl.GetBorderOfComment(s1, LBracket, RBracket, i + len, 0);
                    if (j > 0)
                    {
                        // Arguments are "text;start;length" with a 0-based start, and anything but
                        // exactly three parts gives empty text. Example: "ABCDEF;1;3" gives "BCD".
                        // Only the first KOPYALA is handled per call.
                        string[] s4 = s1.Substring(i + len + 1, j - (i + len + 1)).Split(';');
                        if (s4.Count() == 3)
                        {
                            string s5 = DecipherText(s4[0]);
                            int p1 = StrToIntDef(s4[1], 0);
                            int p2 = StrToIntDef(s4[2], 1);
                            if (p1 < s5.Length)
                            {
                                if (p1 + p2 > s5.Length) p2 = s5.Length - p1 - 1;
                                if (p2 > 0)
                                {
                                    if (s5.Length > p1)
                                        if (s5.Length > p1 + p2) s3 = s5.Substring(p1, p2);
                                        else s3 = s5.Substring(p1, s5.Length - p1 - 1);
                                }
                            }
                        }
                        s1 = s1.Substring(0, i) + s3 + s1.Substring(j + 1, s1.Length - j - 1);
                        break;
                    }
                    else break;
                }
                else break;
            };
            while (true)
            {
                string s2 = "httpRESIM";
                len = s2.Length;
                i = s1.IndexOf(s2);
                if (i >= 0)
                {
                    j = Stl.GetBorderOfComment(s1, LBracket, RBracket, i + len, 0);
                    if (j > 0)
                    {
                        // The whole text becomes the bracket contents, dropping whatever surrounds
                        // it. DrawBandItems then loads that as a picture.
                        s1 = s1.Substring(i + len + 1, j - (i + len + 1));
                        break;
                    }
                    else break;
                }
                else break;
            };
            while (true)
            {
                string s2 = "ParaYazıyla";
                len = s2.Length;
                i = s1.IndexOf(s2);
                if (i >= 0)
                {
                    j = Stl.GetBorderOfComment(s1, LBracket, RBracket, i + len, 0);
                    if (j >= 0)
                    {
                        Tools Stl = new Tools();
                        // Every '.' is removed from the formula result before conversion.
                        // ParaYazıyla passes true here, and SayıYazıyla passes false below.
                        s1 = s1.Substring(0, i) + Stl.ParayiYaziyaCevir(DecipherFormula(s1.Substring(i + len + 1, j - i - len - 1)).Replace(".", ""), true) + s1.Substring(j + 1, s1.Length - j - 1);
                    }
                    else break;
                }
                else break;
            };
            while (true)
            {
                string s2 = "SayıYazıyla";
                len = s2.Length;
                i = s1.IndexOf(s2);
                if (i >= 0)
                {
                    j = Stl.GetBorderOfComment(s1, LBracket, RBracket, i + len, 0);
                    if (j >= 0)
                    {
                        Tools Stl = new Tools();
                        s1 = s1.Substring(0, i) + Stl.ParayiYaziyaCevir(DecipherFormula(s1.Substring(i + len + 1, j - i - len - 1)).Replace(".", ""), false) + s1.Substring(j + 1, s1.Length - j - 1);
                    }
                    else break;
                }
                else break;
            };

            while (GetAVariableValue(ref s1, false)) { };

            // Quotes and '+' go last, after all substitutions, so '+' only joins pieces and never
            // survives in the output, even inside substituted values.
            while (true)
            {
                i = s1.IndexOf(SQuota);
                if (i < 0) break;
                s1 = s1.Substring(0, i) + s1.Substring(i + 1, s1.Length - i - 1);
            };
            while (true)
            {
                i = s1.IndexOf('+');
                if (i < 0) break;
                s1 = s1.Substring(0, i) + s1.Substring(i + 1, s1.Length - i - 1);
            };
            return s1;
        }

        /// <summary>
        /// The ConvertUpperLower.
        /// </summary>
        /// <param name="str">The str<see cref="string"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        private string ConvertUpperLower(string str)
        {
            // Only a space starts a new word. The letter after it is upper-cased and the rest
            // lower-cased, using the current culture. Example: "kalem kUTUSU" gives "Kalem
            // Kutusu".
            bool boslukmu = true;
            string s = string.Empty;
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] == ' ')
                {
                    s = s + str.Substring(i, 1);
                    boslukmu = true;
                }
                else if (boslukmu)
                {
                    s = s + str.Substring(i, 1).ToUpper();
                    boslukmu = false;
                }
                else s = s + str.Substring(i, 1).ToLower();
            }
            return s;
        }
    }
}
