/*
 * A dialog for editing a text component's content. MakeNodes builds a tree from the printedit in
 * pe, and double-clicking a leaf inserts its text at the caret in Metin. pe must be set before
 * MakeNodes runs, and MakeNodes is called again to rebuild the tree.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace talleto.CalmeTec
{
    /// <summary>
    /// Metin bileşeninin yazısını düzenler. Ağaçta yazının içinde kullanılabilecekler durur;
    /// çift tıklanan düğüm imlecin yerine eklenir.
    /// </summary>
    public class printmetinedit : Form
    {
        /// <summary>
        /// Must be set before MakeNodes; if it is null, the first member access there throws
        /// NullReferenceException.
        /// </summary>
        public printedit pe = null;

        public TreeView Nodes = new TreeView();
        public TextBox Metin = new TextBox();
        private Button btnOk = new Button();
        private Button btnCancel = new Button();

        public printmetinedit()
        {
            Text = "Metin Düzenle";
            ClientSize = new Size(640, 400);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;

            Nodes.SetBounds(10, 10, 250, 340);
            Nodes.NodeMouseDoubleClick += Nodes_NodeMouseDoubleClick;
            Metin.SetBounds(270, 10, 360, 340);
            Metin.Multiline = true;
            Metin.ScrollBars = ScrollBars.Both;
            Metin.AcceptsReturn = true;
            btnOk.SetBounds(470, 362, 75, 28);
            btnOk.Text = "Tamam";
            // Closes with an OK result without checking the text.
            btnOk.DialogResult = DialogResult.OK;
            btnCancel.SetBounds(555, 362, 75, 28);
            btnCancel.Text = "Vazgeç";
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { Nodes, Metin, btnOk, btnCancel });
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Returns the new top-level node so that MakeNodes can add children under it.
        /// </summary>
        private TreeNode AddGroup(string Name)
        {
            return Nodes.Nodes.Add(Name);
        }

        /// <summary>
        /// DecipherText'in okuduğu yazı parçaları: bileşenler, Sistem değerleri, toplamlar, Veri alanları,
        /// Formul ve komutlar.
        /// </summary>
        public void MakeNodes()
        {
            // Cleared first so a second call rebuilds the tree instead of appending to it.
            Nodes.Nodes.Clear();
            TreeNode n = AddGroup("Bileşenler");
            // Shown as Name[value]; the name alone is what a text refers to.
            foreach (string v in pe.GetCurrentVariables())
                n.Nodes.Add(v).Tag = v.Split(pe.LBracket)[0];

            // Each entry becomes SistemName + LBracket + entry + RBracket, which is the form the
            // text is written in.
            n = AddGroup(pe.SistemName);
            foreach (string s in pe.Sistems)
                n.Nodes.Add(pe.SistemName + pe.LBracket + s + pe.RBracket);

            n = AddGroup("Fonksiyonlar");
            // The brackets are left empty for the user to fill in.
            foreach (string t in pe.ListTotal)
                n.Nodes.Add(t + pe.LBracket + pe.RBracket);

            n = AddGroup(pe.VeriName);
            // Each source adds one node per column, written as VeriName + LBracket +
            // "Table->Column" + RBracket. Example: source "Cari" with column "Adi" gives VeriName
            // + LBracket + "Cari->Adi" + RBracket.
            foreach (Data_Sources d in pe.Dsou)
            {
                if (d.VariableIsTable && d.dt != null)
                    foreach (System.Data.DataColumn c in d.dt.Columns)
                        n.Nodes.Add(pe.VeriName + pe.LBracket + d.TableName + "->" + c.ColumnName + pe.RBracket);
                if (!d.VariableIsTable && d.dg != null)
                    foreach (DataGridViewColumn c in d.dg.Columns)
                        n.Nodes.Add(pe.VeriName + pe.LBracket + d.TableName + "->" + c.Name + pe.RBracket);
            }

            n = AddGroup("Komutlar");
            n.Nodes.Add(pe.FormulName + pe.LBracket + pe.RBracket);
            // These commands use fixed literals rather than LBracket and RBracket, so they stay
            // the same whatever the brackets are.
            n.Nodes.Add("EGER<>{}{}");
            n.Nodes.Add("DURUM<>{}");
            n.Nodes.Add("KOPYALA[;0;1]");
            n.Nodes.Add("httpRESIM[]");
            n.Nodes.Add("ParaYazıyla[]");
            n.Nodes.Add("SayıYazıyla[]");
            Nodes.ExpandAll();
        }

        public void InsertNode(TreeNode Node)
        {
            // Group nodes are skipped because they have children. A group that received no
            // children, such as a source list with no columns, has no children either, so its
            // heading text would be inserted.
            if (Node == null || Node.Nodes.Count > 0)
                return;
            // Component nodes carry only the name in Tag; every other node inserts its shown text.
            string s = Node.Tag as string ?? Node.Text;
            // Inserts at the caret without replacing any selected text. Setting Text resets the
            // caret, so it is moved back to just after the inserted piece.
            int p = Metin.SelectionStart;
            Metin.Text = Metin.Text.Insert(p, s);
            Metin.SelectionStart = p + s.Length;
            Metin.Focus();
        }

        private void Nodes_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            InsertNode(e.Node);
        }
    }
}
