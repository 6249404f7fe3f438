/*
 * Edits a printable layout of Panel bands and their child labels inside the Rapor container. It
 * writes that layout to text lines and rebuilds it from them, using a property grid to move values
 * between controls and text. Each line has the form name, parent name, then spec/value pairs
 * wrapped in LBracket and RBracket. Lines go to text files, or are packed into one program string
 * that a printeditfile dialog stores. Printing and preview first regenerate the shared lines
 * field, and the helpers that read bands, page settings and variable components parse from it into
 * the shared Cname, Pname, Specs and Vals fields. Each parse overwrites those four fields, so
 * GetItemValue always reads the line parsed last.
 */
using talleto.CalmeTec;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Media;
using System.Text;
using System.Windows.Forms;

namespace talleto.CalmeTec
{
    public partial class printedit : Form
    {
        /// <summary>
        /// Reuses one ContextMenuStrip, clearing its items and the DFile table, then asks
        /// Dbc.GetPrinterMenus to fill DFile for the current database, user and Modul. Each row's
        /// Kodu column becomes a menu item with image 11 and the LoadMenuItemClick handler.
        /// </summary>
        void MakeLoadMenu()
        {
            if(LoadMenu==null)
            LoadMenu = new ContextMenuStrip();
            LoadMenu.ImageList = ımageList1;
            LoadMenu.Items.Clear();
            DFile.Rows.Clear();

            Dbc.GetPrinterMenus(DBName, USName, ref DFile, Modul, false);// modulü ver

            for (int i = 0; i < DFile.Rows.Count; i++)
            {
                LoadMenu.Items.Add(DFile.Rows[i]["Kodu"].ToString());
                LoadMenu.Items[LoadMenu.Items.Count - 1].ImageIndex = 11;
                // Items[i] is the item just added, because the menu was cleared and exactly one
                // item is added per row. A rebuild creates new items, so handlers are never
                // attached twice to the same item.
                LoadMenu.Items[i].Click += new EventHandler(LoadMenuItemClick);
            }

        }

        #region İhbar
        /// <summary>
        /// The panel menu drops down under the button only when MakePanelMenu produced at least one
        /// item.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MakePanelMenu();
            if (FormMenu.Items.Count > 0)
                FormMenu.Show(button1, new Point(0, button1.Height));
        }

        /// <summary>
        /// These buttons only choose the component prefix in SelectedItem. This file always sets
        /// SelectedItem before calling CreateAlabel, and button8 clears it.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SelectedItem = MetinName;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            SelectedItem = SistemName;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            SelectedItem = VeriName;
        }
        private void button7_Click(object sender, EventArgs e)
        {
            SelectedItem = CizgiName;
        }

        private void button11_Click(object sender, EventArgs e)
        {

        }
        private void button8_Click(object sender, EventArgs e)
        {
            SelectedItem = string.Empty;
        }
        #endregion


        /// <summary>
        /// Pushes the edited grid values into the active control.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            GetValuesFromPropertyGrid(PropertyGrid, ActiveComponent.ACtrl);
        }
        private void printedit_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Copy. Mode 1 makes a later paste create new labels, and the selection becomes just the
        /// active control. Panels cannot be copied.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (ActiveComponent.ACtrl.GetType() != typeof(Panel))
            {
                CopyItemMode = 1;
                RemoveSelectedItems();
                selectedControls.Add(ActiveComponent.ACtrl);
            }
        }

        /// <summary>
        /// Cut. Mode 2 makes a later paste move the original control to the target panel.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (ActiveComponent.ACtrl.GetType() != typeof(Panel))
            {
                CopyItemMode = 2;
                RemoveSelectedItems();
                selectedControls.Add(ActiveComponent.ACtrl);
            }
        }
        /// <summary>
        /// Returns the top-left corner of the selection's bounding box by taking the minimum Left
        /// and the minimum Top separately. For controls at (30,50) and (10,80) the result is
        /// (10,50). An empty selection leaves both coordinates at Int32.MaxValue.
        /// </summary>
        Point MakeSelectionStart()
        {
            Point p = new Point();
            p.X = Int32.MaxValue;
            p.Y = Int32.MaxValue;

            for (int i = 0; i < selectedControls.Count; i++)
            {
                if (selectedControls[i].Left < p.X)
                    p.X = selectedControls[i].Left;
                if (selectedControls[i].Top < p.Y)
                    p.Y = selectedControls[i].Top;
            }
            return p;
        }
        void ResetSelections()
        {
            SelectedItem = string.Empty;
            CopyItemMode = 0;
            ResetSelectedItems();
        }
        /// <summary>
        /// Pastes only onto a Panel. Each control keeps its offset from the selection corner,
        /// placed relative to the right-click point. With corner (10,50), a control at (30,80) and
        /// a click at (100,20), the control lands at left 120, top 50.
        /// </summary>
        private void Yapistir_Click(object sender, EventArgs e)
        {
            if (selectedControls.Count > 0 && ActiveComponent.ACtrl.GetType() == typeof(Panel))
            {
                Point Spoint = MakeSelectionStart();
                for (int i = 0; i < selectedControls.Count; i++)
                {
                    Control Ca = selectedControls[i];
                    int left = RightClickX + Ca.Left - Spoint.X;
                    int top = RightClickY + Ca.Top - Spoint.Y;
                    if (CopyItemMode == 2)
                    {
                        // A move reparents the original control, then clamps it so it stays inside
                        // the new parent's edges.
                        Ca.Parent = ActiveComponent.ACtrl;
                        Ca.Left = left;
                        Ca.Top = top;

                        if (Ca.Left < 0)
                            Ca.Left = 0;
                        if ((Ca.Left + Ca.Width) > Ca.Parent.Width)
                            Ca.Left = Ca.Parent.Width - Ca.Width;
                        if (Ca.Top < 0)
                            Ca.Top = 0;

                        if ((Ca.Top + Ca.Height) > Ca.Parent.Height)
                            Ca.Top = Ca.Parent.Height - Ca.Height;
                    }
                    else
                        if (CopyItemMode == 1)
                        {
                            // A copy recreates only labels whose name has a non-empty prefix.
                            // Other control types are skipped.
                            if (Ca.GetType() == typeof(Label))
                            {
                                if (GetPrefixPartOfName(Ca.Name).Length > 0)
                                {
                                    SelectedItem = GetPrefixPartOfName(Ca.Name);
                                    // The new label goes into SelectedPanel, and the code then
                                    // reads it back from ActiveComponent.ACtrl to copy size, font,
                                    // colours, alignment, text and both accessible fields.
                                    CreateAlabel(SelectedPanel, left, top, string.Empty, true);

                                    Label nw = (Label)ActiveComponent.ACtrl;
                                    Label old = (Label)Ca;

                                    nw.Height = old.Height;
                                    nw.Width = old.Width;
                                    nw.Font = old.Font;
                                    nw.ForeColor = old.ForeColor;
                                    nw.BackColor = old.BackColor;
                                    nw.TextAlign = old.TextAlign;
                                    nw.Text = old.Text;
                                    nw.AccessibleName = old.AccessibleName;
                                    nw.AccessibleDescription = old.AccessibleDescription;
                                }
                            }
                        }

                }
                // Only a move clears the selection, so a copied selection can be pasted again and
                // again.
                if (CopyItemMode == 2)
                    ResetSelections();

                if (SelectedPanel != null)
                    SelectedPanel.Invalidate();
            }
        }
        /// <summary>
        /// Returns true only when the user answers Yes. Desc is placed in front of the question
        /// text.
        /// </summary>
        bool DeleteDialog(string Desc)
        {
            bool res = false;
            if (MessageBox.Show(Desc + " (nesnesini) Silmek İstiyormusunuz?", "Onaylama", MessageBoxButtons.YesNo) == DialogResult.Yes)
                res =true;
            return res;
        }
        bool NewPageDialog()
        {
            bool res = false;
            if (MessageBox.Show("Yeni bir sayfa oluşturmak istiyormusunuz?", "Onaylama", MessageBoxButtons.YesNo) == DialogResult.Yes)
                res = true;
            return res;
        }
        /// <summary>
        /// Deletes the active band panel after confirmation. It removes the combo entry at
        /// SelectedIndex and then each child's name while the panel's Controls can still be read.
        /// Then it removes the panel from Rapor by name, re-sorts the remaining bands and makes
        /// Rapor active.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            
            if (ActiveComponent.ACtrl.GetType() == typeof(Panel))
            {
                if (DeleteDialog(((Panel)ActiveComponent.ACtrl).AccessibleName))
                {
                    AllComponents.Items.RemoveAt(AllComponents.SelectedIndex);
                    for (int i = 0; i < ActiveComponent.ACtrl.Controls.Count; i++)
                    {
                        int ix = AllComponents.Items.IndexOf(ActiveComponent.ACtrl.Controls[i].Name);
                        if (ix >= 0)
                            AllComponents.Items.RemoveAt(ix);
                    }

                    Rapor.Controls.RemoveByKey(ActiveComponent.ACtrl.Name);
                    SortAllBandsInRapor(GetExistingBands());
                    ActiveComponent.SetACtrl = Rapor;
                }
            }
            
        }

        /// <summary>
        /// Each selected control is removed by name from its own parent, and its combo entry goes
        /// too. The selection, the chosen prefix and the active control are then reset to Rapor.
        /// </summary>
        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            if (DeleteDialog("Seçili Elemanları"))
            {
                for (int i = 0; i < selectedControls.Count; i++)
                {
                    int ix = AllComponents.Items.IndexOf(selectedControls[i].Name);
                    if (ix >= 0)
                        AllComponents.Items.RemoveAt(ix);
                    selectedControls[i].Parent.Controls.RemoveByKey(selectedControls[i].Name);
                }
                ResetSelectedItems();
                SelectedItem = string.Empty;
                ActiveComponent.SetACtrl = Rapor;
            }
        }

        /// <summary>
        /// The Rapor container itself is never reordered.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (ActiveComponent.ACtrl != Rapor)
                ActiveComponent.ACtrl.BringToFront();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (ActiveComponent.ACtrl != Rapor)
                ActiveComponent.ACtrl.SendToBack();
        }

        /// <summary>
        /// Controls.Find searches all nested children. The loop keeps only an exact, case-sensitive
        /// name match and returns the first one, or null if none matches.
        /// </summary>
        Control GetControlByName(string name)
        {
            Control[] c = Controls.Find(name, true);
            for (int i = 0; i < c.Count(); i++)
                if (c[i].Name == name)
                    return c[i];
            return null;
        }

        /// <summary>
        /// Picking a name in the combo makes the control with that name the active one.
        /// </summary>
        private void AllComponents_DropDownClosed(object sender, EventArgs e)
        {
            if (AllComponents.Text.Length > 0)
                ActiveComponent.SetACtrl = GetControlByName(AllComponents.Text);
        }

        /// <summary>
        /// Splits one layout line. Writing {L} and {R} for LBracket and RBracket,
        /// "M1,B2,Sol{L}10{R}Ust{L}5{R}" gives Cname M1, Pname B2, Specs [Sol, Ust] and Vals [10,
        /// 5]. All four outputs are reset first. Without a first comma everything stays empty, and
        /// without a second comma only Cname is set.
        /// </summary>
        void ParseRaporLine(string Str, ref string Cname, ref string Pname,
            ref List<string> Specs, ref List<string> Vals)
        {
            Cname = string.Empty;
            Pname = string.Empty;
            Specs.Clear();
            Vals.Clear();
            string LcS = Str;
            string sep = ",";
            int x = LcS.IndexOf(sep);
            if (x >= 0)
            {
                Cname = LcS.Substring(0, x);
                LcS = LcS.Remove(0, x + 1);

                x = LcS.IndexOf(sep);

                if (x >= 0)
                {
                    Pname = LcS.Substring(0, x);
                    LcS = LcS.Remove(0, x + 1);

                    while (LcS.Length > 0)
                    {
                        x = LcS.IndexOf(LBracket);
                        // The check uses x > 0, so parsing stops at a spec with an empty name or
                        // with no LBracket in the remaining text.
                        if (x > 0)
                        {
                            Specs.Add(LcS.Substring(0, x));
                            LcS = LcS.Remove(0, x);

                            // Specs already holds the new name here. If no closing position is
                            // returned, Specs ends up one longer than Vals, and SetRaporLines uses
                            // that mismatch to spot an incomplete record.
                            x = Stl.GetBorderOfComment(LcS, LBracket, RBracket, 0, 0);
                            if (x >= 0)
                            {
                                // The opening bracket now sits at index 0, so the value is the
                                // text between it and index x, and the removal also drops the
                                // closing bracket.
                                Vals.Add(LcS.Substring(1, x - 1));
                                LcS = LcS.Remove(0, x + 1);
                            }
                            else
                                break;
                        }
                        else break;
                    }
                }
            }
        }
        /// <summary>
        /// A StreamWriter given only a path overwrites the file and writes UTF-8, one list entry
        /// per line.
        /// </summary>
        public void SaveRaporToFile(string FileName,List<string> ls)
        {
            TextWriter tw = new StreamWriter(FileName);
            foreach (string s in ls)
                tw.WriteLine(s);
            tw.Close();
        }
        /// <summary>
        /// Returns an empty array when the file is missing. Otherwise it reads the lines as
        /// ISO-8859-9.
        /// </summary>
        public string[] ReadRaporFromFile(string FileName)
        {
            string[] res = new string[0];
            if (File.Exists(FileName))
            {
                res = File.ReadAllLines(FileName, Encoding.GetEncoding("iso-8859-9"));
            }

            return res;
        }
        /// <summary>
        /// Encode chooses ISO-8859-9. Otherwise File.ReadAllLines uses its default UTF-8 reading. A
        /// missing file gives an empty list.
        /// </summary>
        public List<string> ReadRaporLinesFromFile(string FileName,bool Encode)
        {
            List<string> Slist = new List<string>();
            if (File.Exists(FileName))
            {
                string[] lines=new string[0];
                if (Encode)
                    lines = File.ReadAllLines(FileName, Encoding.GetEncoding("iso-8859-9"));
                else
                    lines = File.ReadAllLines(FileName);

                for (int i = 0; i < lines.Count(); i++)
                    Slist.Add(lines[i]);
            }
            return Slist;
        }

        /// <summary>
        /// Leaves an empty Rapor as the active control, with only RaporName in the combo.
        /// </summary>
        public void NewReport()
        {
            Rapor.Controls.Clear();
            ActiveComponent.SetACtrl = Rapor;
            AllComponents.Items.Clear();
            AllComponents.Items.Add(RaporName);
        }

        /// <summary>
        /// Builds a line in the format that ParseRaporLine reads, from the grid's name and value
        /// columns. Newlines become 'â' and carriage returns 'é', so a multi-line value stays on
        /// one text line. Any exception shows an error box and returns an empty string, which
        /// AddLineToList still adds.
        /// </summary>
        public string SerializeProperties(Control C, DataGridView DG)
        {
            string res = string.Empty;
            try
            {
                res = C.Name + "," + C.Parent.Name + ",";

                int i = 0;
                while (i < DG.Rows.Count)
                {
                    res += DG.Rows[i].Cells[0].Value.ToString() + LBracket.ToString();
                    if (DG.Rows[i].Cells[1].Value != null)
                        res += DG.Rows[i].Cells[1].Value.ToString().Replace('\n', 'â').Replace('\r', 'é');
                    res += RBracket.ToString();

                    i++;
                }
                return res;
            }
            catch
            {
                MessageBox.Show("Parametrelerde Hata");
            }
            return string.Empty;
        }

        /// <summary>
        /// Reverses the 'â' and 'é' substitution and then applies the rows to the control. Vals
        /// must have at least as many entries as Specs, which SetRaporLines checks.
        /// </summary>
        void AssignValuesToComponent(DataGridView DG, List<string> Specs, List<string> Vals, Control C)
        {
            DG.Rows.Clear();
            for (int i = 0; i < Specs.Count; i++)
            {
                DG.Rows.Add(new string[] { Specs[i], Vals[i].Replace('â', '\n').Replace('é', '\r') });
            }
            GetValuesFromPropertyGrid(DG, C);
        }

        /// <summary>
        /// The grid is cleared and filled from the control before it is turned into one line.
        /// </summary>
        void AddLineToList(DataGridView Dg, ref List<string> ls, Control Ctrl)
        {
            Dg.Rows.Clear();
            SetValuesToPropertyGrid(Dg, Ctrl);
            ls.Add(SerializeProperties(Ctrl, Dg));
        }
        /// <summary>
        /// Writes Rapor first, then every direct Panel, then each panel's children and any direct
        /// child that is not a Panel. On reload, SetRaporLines finds each parent by name, so bands
        /// must exist before their labels. Printing and PreView also expect the Rapor line at index
        /// 0.
        /// </summary>
        List<string> GetRaporLines()
        {
            List<string> ls = new List<string>();

            DataGridView Dg = new DataGridView();
            Dg.Columns.Add("C1", "Özellik");
            Dg.Columns.Add("C2", "Değerler");
            // Without the new-row placeholder, Rows.Count counts only real property rows, and
            // SerializeProperties never reads an empty name cell.
            Dg.AllowUserToAddRows = false;

            this.Cursor = Cursors.WaitCursor;
            AddLineToList(Dg, ref ls, Rapor);
            int i = 0;
            while (i < Rapor.Controls.Count)
            {
                if (Rapor.Controls[i].GetType() == typeof(Panel))
                    AddLineToList(Dg, ref ls, Rapor.Controls[i]);
                i++;
            }

            i = 0;
            while (i < Rapor.Controls.Count)
            {
                if (Rapor.Controls[i].GetType() == typeof(Panel))
                {
                    int j = 0;
                    while (j < Rapor.Controls[i].Controls.Count)
                    {
                        AddLineToList(Dg, ref ls, Rapor.Controls[i].Controls[j]);
                        j++;
                    }
                }
                else
                    AddLineToList(Dg, ref ls, Rapor.Controls[i]);
                i++;
            }
            this.Cursor = Cursors.Default;
            Dg.Dispose();
            return ls;
        }
        void SaveRapor(string FileName)
        {
            SaveRaporToFile(FileName, GetRaporLines());
            MessageBox.Show("Program Kayıt Edildi.");
        }
        /// <summary>
        /// Rebuilds the layout from lines. Text lines are joined into one record until the parse
        /// gives a legal name, a legal parent and equal spec and value counts, so a record broken
        /// across lines is put back together.
        /// </summary>
        public void SetRaporLines(List<string> lines)
        {
            string Cname = string.Empty;
            string Pname = string.Empty;
            List<string> Specs = new List<string>();
            List<string> Vals = new List<string>();

            NewReport();

            string oneline = string.Empty;

            for (int i = 0; i < lines.Count(); i++)
            {
                oneline += lines[i];
                ParseRaporLine(oneline, ref Cname, ref Pname, ref Specs, ref Vals);
                if (IsComponentLegalType(Cname) &&
                    IsComponentParentType(Pname) &&
                    Specs.Count == Vals.Count)
                {
                    oneline = string.Empty;
                    if (Cname != RaporName)// rapor ismi hariç yeni bir şablon oluşturma
                    {
                        AllComponents.Items.Add(Cname);
                        Control C = GetControlByName(Pname);
                        if (C != null)
                        {
                            // Names starting with "B" are bands, created with Vals[0]. All other
                            // components are labels placed at Vals[0] and Vals[1], read as
                            // millimetres and converted by mmToPixel, with 0 when the text does
                            // not parse.
                            if(Cname.Substring(0,1)=="B")
                            {
                                CreateAPanel(Cname,Vals[0], false);
                                AssignValuesToComponent(PropertyGrid, Specs, Vals, GetControlByName(Cname));
                            }
                            else
                            {
                                SelectedItem = GetPrefixPartOfName(Cname);
                                CreateAlabel(C,
                                    mmToPixel(StrToDoubleDef(Vals[0], 0d)),
                                    mmToPixel(StrToDoubleDef(Vals[1], 0d)), Cname, false);
                                AssignValuesToComponent(PropertyGrid, Specs, Vals, GetControlByName(Cname));
                            }
                        }
                        else
                            MessageBox.Show(Cname + " " + Pname + " null");
                    }
                    else
                    {
                        // The RaporName line only applies its values to the existing Rapor
                        // container.
                        AssignValuesToComponent(PropertyGrid, Specs, Vals, Rapor);
                    }
                }
            }
            // After all records are read, the bands are sorted and Rapor becomes active, with its
            // values shown in ActiveGrid.
            SelectedItem = string.Empty;
            SortAllBandsInRapor(GetExistingBands());
            ActiveComponent.SetACtrl = Rapor;
            SetValuesToPropertyGrid(ActiveGrid, Rapor);
        }
        void LoadRapor(string FileName,bool Encode)
        {
            if (!File.Exists(FileName))
            {
                MessageBox.Show(FileName + " isimli dosya bulunamadı.");
            }
            else
            {
                List<string> ls = ReadRaporLinesFromFile(FileName, Encode);
                SetRaporLines(ls);
            }
        }

        /// <summary>
        /// The title gets " [", the file name and RBracket added to it.
        /// </summary>
        void SetPageTitle()
        {
            Text = Title + " [" + FormFileName + RBracket.ToString();
        }
        /// <summary>
        /// Save. With a known file name, the serialized program is saved under FormID through
        /// printeditfile. Otherwise the same dialog opens in save-as form with OperationMode 1, and
        /// on OK the form takes the chosen name and ID.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            printeditfile pef = new printeditfile();
            string prog = SerializeProgramString();
            SetFilePageDefaults(pef, prog);

            if (FormFileName.Length > 0)
            {
                if (pef.SaveProgram(prog,FormID))
                {
                    SetPageTitle();
                    MessageBox.Show("Program Kayıt Edildi.");
                }
                else
                    MessageBox.Show("Program Kayıt edilemedi.");
            }
            else
            {
                pef.SetFormForSaveAs();
                pef.OperationMode = 1;
                if (pef.ShowDialog() == DialogResult.OK)
                {
                    FormFileName = pef.FormFileName;
                    FormID = pef.ActiveID;
                    SetPageTitle();
                }
            }
            pef.Dispose();
        }
        /// <summary>
        /// Writes the layout lines to a .txt file chosen by the user.
        /// </summary>
        void CallAndSaveForm()
        {
            string FileName = string.Empty;
            if (GetSaveFileName("Rapor Dosyası", "*.txt", GetCurrentDirectory(), ref FileName))
            {
                SaveRapor(FileName);
            }
        }
        /// <summary>
        /// Save as a new record. Insert is on and ActiveID is 0, so the dialog does not start from
        /// the current FormID.
        /// </summary>
        private void toolStripMenuItem32_Click(object sender, EventArgs e)
        {
            printeditfile pef = new printeditfile();
            pef.Insert = true;
            pef.ActiveID = 0;
            SetFilePageDefaults(pef, SerializeProgramString());

            pef.SetFormForSaveAs();
            if (pef.ShowDialog() == DialogResult.OK)
            {
                FormFileName = pef.FormFileName;
                FormID = pef.ActiveID;
                SetPageTitle();
            }
            pef.Dispose();
        }

        /// <summary>
        /// GetRecords is called only after every property is set. The filter doubles any apostrophe
        /// in Modul and treats a null Modul as empty, so the quoted value stays intact.
        /// </summary>
        void SetFilePageDefaults(printeditfile pef,string Program)
        {
            pef.Modul = Modul;
            pef.FormFileName = FormFileName;
            pef.USName = USName;
            pef.DBName = DBName;
            pef.TableName = TableName;
            pef.Program = Program;
            pef.Filter = "Modul='" + (Modul ?? string.Empty).Replace("'", "''") + "'";

            pef.GetRecords();
        }

        /// <summary>
        /// Turns '~' back into '"' and char 127 back into an apostrophe, then splits on "\n" and
        /// "\r" separately. "a\r\nb" gives ["a", "", "b"], and the empty entry adds nothing to the
        /// record being joined in SetRaporLines.
        /// </summary>
        public List<string> ProgramStringToList(string Program)
        {
            string np = Program;
            np = np.Replace('~', '"');
            np = np.Replace((char)127, '\'');
            string[] sep = { "\n", "\r" };
            string[] ds = np.Split(sep, StringSplitOptions.None);
            List<string> ls = new List<string>();
            for (int i = 0; i < ds.Length; i++)
                ls.Add(ds[i]);
            return ls;
        }
        public string SerializeProgramString()
        {
            // The inverse of ProgramStringToList: '"' is written as '~' and an apostrophe as char 127.
            string np = string.Join("\r\n", GetRaporLines());
            // The layout text must not already contain '~' or char 127, because
            // ProgramStringToList would turn those into quotes as well.
            np = np.Replace('"', '~');
            np = np.Replace('\'', (char)127);
            return np;
        }
        /// <summary>
        /// Loads a layout from a stored program string and refreshes the title.
        /// </summary>
        public void CallAStringProgram(string Program)
        {
            List<string> ls = ProgramStringToList(Program);
            SetRaporLines(ls);
            SetPageTitle();
        }

        /// <summary>
        /// Rebuilds the load menu from the database each time and shows it only when it has
        /// entries.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            MakeLoadMenu();
            if (LoadMenu.Items.Count > 0)
                LoadMenu.Show(button9, new Point(0, button9.Height));
        }
        /// <summary>
        /// Sets a chosen .jpg file as the background.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            string FileName = string.Empty;
            if (GetFileName("Şablon Dosyası", "*.jpg", GetCurrentDirectory(), ref FileName))
            {
                DrawBackground(FileName);
            }
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            DeleteBacground();
        }

        private void printedit_KeyDown(object sender, KeyEventArgs e)
        {
            // f1 tuşuna basıldı.
            if (e.KeyCode == Keys.F1)
            {
                // Focus moves to the save button first, which ends any open cell edit in the grid
                // before its values are applied to the active control.
                ActiveControl = button4;
                GetValuesFromPropertyGrid(PropertyGrid, ActiveComponent.ACtrl);
            }

            // Alt+L loads a layout from a text file, asking whether to read it as ISO-8859-9.
            if (e.Alt && e.KeyCode == Keys.L)
            {
                bool encode = false;
                string FileName = string.Empty;
                if (GetFileName("Rapor Dosyası", "*.txt", GetCurrentDirectory(), ref FileName))
                {
                    if (MessageBox.Show("Encode yapılsınmı?", "Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        encode = true;
                    LoadRapor(FileName, encode);
                    SetPageTitle();
                }
            }

            if (e.Control && e.Alt && e.KeyCode == Keys.S)
            {
                // ctrl+alt+S
                CallAndSaveForm();
            }
        }

        /// <summary>
        /// After confirmation the layout is cleared and the record ID, title and file name are
        /// reset, so the next save acts as a save-as.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            if (NewPageDialog())
            {
                NewReport();
                FormID = 0;
                Text = Title;
                FormFileName = string.Empty;
            }
        }

        /// <summary>
        /// Returns the index in lines of the first line that starts with CmpName, using an ordinal
        /// comparison. It returns -1 when lines is null, the name is empty or nothing matches.
        /// </summary>
        int GetComponentLineNumber(string CmpName)
        {
            int res = -1;
            if (lines != null && CmpName.Length > 0)
            {
                for (int i = 0; i < lines.Count(); i++)
                {
                    if (lines[i].StartsWith(CmpName, StringComparison.Ordinal))
                    {
                        res = i;
                        break;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Looks the name up in the shared Specs from the last parse and returns the first matching
        /// value, or an empty string.
        /// </summary>
        string GetItemValue(string Name)
        {
            int ix = Specs.IndexOf(Name);
            if (ix >= 0)
                return Vals[ix];
            return string.Empty;
        }
        /// <summary>
        /// Reads page settings from the Rapor line, but only when it has at least nine pairs. The
        /// first nine specs are read by position: six numbers with 0 as the fallback, then three
        /// strings. MakePageFace then fills Genislik and Yukseklik from Sayfa and SayfaSekli.
        /// </summary>
        void GetRaporFormParameters()
        {
            int ix = GetComponentLineNumber(RaporName);
            if (ix >= 0)
            {
                ParseRaporLine(lines[ix], ref Cname, ref Pname,
                    ref Specs, ref Vals);

                if (Specs.Count >= 9 && Vals.Count >= 9)
                {
                    Rf.SolMarj = StrToDoubleDef(GetItemValue(Specs[0]), 0d);
                    Rf.UstMarj = StrToDoubleDef(GetItemValue(Specs[1]), 0d);
                    Rf.SolBosluk = StrToDoubleDef(GetItemValue(Specs[2]), 0d);
                    Rf.UstBosluk = StrToDoubleDef(GetItemValue(Specs[3]), 0d);
                    Rf.SagBosluk = StrToDoubleDef(GetItemValue(Specs[4]), 0d);
                    Rf.AltBosluk = StrToDoubleDef(GetItemValue(Specs[5]), 0d);
                    Rf.Sayfa = GetItemValue(Specs[6]);
                    Rf.SayfaSekli = GetItemValue(Specs[7]);
                    Rf.Sorgular = GetItemValue(Specs[8]);

                    MakePageFace(ref Rf.Genislik,
                        ref Rf.Yukseklik, Rf.Sayfa, Rf.SayfaSekli);
                }
            }
        }
        /// <summary>
        /// A band's line is named PanelName followed by the band number, so band 3 is found as
        /// PanelName + "3". It returns an empty string when there is no such line.
        /// </summary>
        string GetABandProperty(int BandNumber,string PName)
        {
            int ix = GetComponentLineNumber(PanelName + BandNumber.ToString());
            if (ix >= 0)
            {
                ParseRaporLine(lines[ix], ref Cname, ref Pname,
                    ref Specs, ref Vals);

                if (Cname.Length > 0)
                {
                    return GetItemValue(PName);
                }
            }
            return string.Empty;

        }
        int GetListRecordNumber()
        {
            int res = 0;
            ListeIndex = -1;
            // The Liste band's DosyaT property names the data source. ListeIndex stays -1 and the
            // result is 0 when no source has that TableName.
            string Ds = GetABandProperty(ListBandNum, DosyaT);
            if (Ds.Length > 0 && Dsou != null && Dsou.Count > 0)
            {
                for (int i = 0; i < Dsou.Count; i++)
                {
                    if (Dsou[i].TableName == Ds)
                    {
                        // Depending on VariableIsTable, the count comes from the row count of dt
                        // or of dg.
                        if (Dsou[i].VariableIsTable)
                            res = Dsou[i].dt.Rows.Count;
                        else
                            res = Dsou[i].dg.Rows.Count;

                        ListeIndex = i;
                        break;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// A band's height is counted only when its BandYazT value equals EvetT. A missing band or
        /// a band marked otherwise gives 0.
        /// </summary>
        double GetABandHeight(int BandNumber)
        {
            int ix = GetComponentLineNumber(PanelName + BandNumber.ToString());
            if (ix >= 0)
            {
                ParseRaporLine(lines[ix], ref Cname, ref Pname,
                    ref Specs, ref Vals);

                if (Cname.Length > 0)
                {
                    if (GetItemValue(BandYazT) == EvetT)
                        return StrToDoubleDef(GetItemValue(YukseklikT), 0d);
                }
            }
            return 0d;
        }

        /// <summary>
        /// Adds up the heights of bands 2, 3 and 7 only, and only if MaxBandNum reaches them.
        /// Heights of 20 and 15 with band 7 not printed give 35.
        /// </summary>
        double GetStaticTotalBandHeight()
        {
            double res = 0d;
            for (int i = 1; i <= MaxBandNum; i++)
            {
                if (i == 2 || i == 3 || i == 7)
                    res += GetABandHeight(i);
            }
            return res;
        }

        /// <summary>
        /// Names starting with M, S, V or L count as variables, and Type gets their prefix part. An
        /// empty name returns false.
        /// </summary>
        bool IsComponentVariable(string Name, ref string Type)
        {
            Type = string.Empty;
            if (Name.Length > 0)
            {
                string prefix = Name.Substring(0, 1);
                if (prefix == "M" || prefix == "S" || prefix == "V" || prefix == "L")
                {
                    Type = GetPrefixPartOfName(Name);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Orders the variable components into VCmpts from lines. Sistem, Veri and Cizgi types are
        /// put at the front, so their order reverses. Metin components whose text does not contain
        /// MetinName follow in line order. Those whose text does contain it go to Vle and are added
        /// last. c is reused across lines, and each field is reassigned before it is stored.
        /// </summary>
        public void FillVariableComponents()
        {
            string ctype = string.Empty;
            VariableComponents c = default(VariableComponents);
            List<VariableComponents> Vle = new List<VariableComponents>();
            VCmpts.Clear();
            for (int i = 0; i < lines.Count(); i++)
            {
                ParseRaporLine(lines[i], ref Cname, ref Pname,
                    ref Specs, ref Vals);

                if (IsComponentVariable(Cname, ref ctype))
                {
                    c.Index = i;
                    c.Cname = Cname;
                    c.Pname = Pname;
                    c.Type = ctype;
                    c.Value = string.Empty;
                    if (ctype == MetinName)
                        c.Text = GetItemValue(MetinName);
                    else
                        if (ctype == SistemName)
                        c.Text = GetItemValue(SistemName);
                    else
                        if (ctype == VeriName)
                        c.Text = GetItemValue(DosyaT) + "->" + GetItemValue(VeriName);
                    else
                        c.Text = string.Empty;

                    if (ctype == SistemName || ctype == VeriName || ctype == CizgiName)
                        VCmpts.Insert(0, c);

                    if (ctype == MetinName)
                    {
                        if (!c.Text.Contains(MetinName))
                            VCmpts.Add(c);
                        else
                        {
                            bool did = false;
                            // Each entry is inserted before the first one that mentions its name
                            // or that it does not mention. If Vle holds B and B's text contains
                            // A's name, A goes in before B.
                            for (int x = 0; x < Vle.Count; x++)
                                if (Vle[x].Text.Contains(c.Cname) || !c.Text.Contains(Vle[x].Cname))
                                {
                                    Vle.Insert(x, c);
                                    did = true;
                                    break;
                                }
                            if (!did)
                                Vle.Add(c);
                        }
                    }

                }
            }

            for (int x = 0; x < Vle.Count; x++)
                VCmpts.Add(Vle[x]);

        }

        /// <summary>
        /// Scans every pair with s ≤ x, including an entry with itself. If an entry's Text contains
        /// the name of itself or of a later entry, it shows both entries with their indices and
        /// texts and returns true. Otherwise it returns false.
        /// </summary>
        bool CrossCheckVariableComponents()
        {
            for (int x = VCmpts.Count - 1; x >= 0; x--)
            {
                for (int s = 0; s <= x; s++)
                {
                    if (!string.IsNullOrEmpty(VCmpts[s].Text) && VCmpts[s].Text.Contains(VCmpts[x].Cname))
                    {
                        MessageBox.Show("Hata : Formda Değişkenler arası karşılıklı referans var." + "\n\r" +
                            VCmpts[x].Cname + "\n\r" + VCmpts[s].Cname + "\n\r"
                            + x.ToString() + ")" + VCmpts[x].Text + "\n\r"
                            + s.ToString() + ")" + VCmpts[s].Text);
                        return true;
                    }
                }
            }
            return false;
        }

        private void button12_Click(object sender, EventArgs e)
        {
            PreView();
        }

        /// <summary>
        /// Prints at once with fresh settings for the given printer, output file and file-only
        /// flag. It does not make the CreateQForm check that Printing and PreView make.
        /// </summary>
        public void PrintingWithSelectedDevice(string PName, string FName, bool FileOnly)
        {
            lines = GetRaporLines();
            if (lines.Count > 0)
            {
                printDocument1.PrinterSettings = new PrinterSettings();
                printDocument1.PrinterSettings.PrinterName = PName;
                printDocument1.PrinterSettings.PrintFileName = FName;
                printDocument1.PrinterSettings.PrintToFile = FileOnly;

                printDocument1.Print();
            }
        }
        /// <summary>
        /// lines[0] is the Rapor line, and its QName value goes to CreateQForm. Printing happens
        /// only if that returns true and the user confirms the print dialog.
        /// </summary>
        public void Printing()
        {
            lines = GetRaporLines();
            if (lines.Count > 0)
            {

                ParseRaporLine(lines[0], ref Cname, ref Pname,
                    ref Specs, ref Vals);
                if (CreateQForm(GetItemValue(QName)))
                {

                    using (PrintDialog pd = new PrintDialog())
                    {
                        pd.Document = printDocument1;
                        if (pd.ShowDialog() == DialogResult.OK)
                        {
                            printDocument1.Print();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resizes the preview to fill the primary screen's working area. It is attached only to
        /// the PrintPreviewDialog created in PreView.
        /// </summary>
        void PreviewLoad(object sender, EventArgs e)
        {
            System.Windows.Forms.PrintPreviewDialog p =
               sender as System.Windows.Forms.PrintPreviewDialog;
            p.Top = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Top;
            p.Left = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Left;
            p.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            p.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
        }
        /// <summary>
        /// Same gate as Printing, but it shows a modal preview and disposes it after it closes.
        /// </summary>
        public void PreView()
        {
            lines = GetRaporLines();
            if (lines.Count > 0)
            {

                ParseRaporLine(lines[0], ref Cname, ref Pname,
                    ref Specs, ref Vals);
                if (CreateQForm(GetItemValue(QName)))
                {
                    System.Windows.Forms.PrintPreviewDialog ppvw =
                        new System.Windows.Forms.PrintPreviewDialog();
                    ppvw.Load += new EventHandler(PreviewLoad);
                    ppvw.Document = printDocument1;
                    ppvw.ShowDialog();
                    ppvw.Dispose();
                    // Mono's preview leaves its own controller on the document: the next preview
                    // would draw into it and a print would go nowhere.
                    printDocument1.PrintController = new StandardPrintController();
                }
            }
        }
        /// <summary>
        /// Setting DialogResult on the button's parent form closes it when it is shown modally. The
        /// button must sit directly on a Form.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            (((Button)sender).Parent as Form).DialogResult = DialogResult.Cancel;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            (((Button)sender).Parent as Form).DialogResult = DialogResult.OK;
        }
    }
}
