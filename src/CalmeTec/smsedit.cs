/*
 * Builds one bracketed token per column of Dgv and fills a text with the current row's values.
 * FillCommands must run after Dgv is set, since ParseComment replaces only the tokens it built.
 * Commands and CommandColumns are parallel lists, read by the same index.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace talleto.CalmeTec
{
    /// <summary>
    /// SMS şablonu: Dgv'nin her sütunu köşeli parantez içinde bir komuttur ([Sütun]);
    /// ParseComment komutları Dgv'nin aktif satırındaki değerlerle değiştirir.
    /// </summary>
    public class smsedit : Form
    {
        public DataGridView Dgv = null;
        public List<string> Commands = new List<string>();
        private List<int> CommandColumns = new List<int>();
        private ListBox CommandList = new ListBox();

        public smsedit()
        {
            Text = "SMS Şablonu";
            ClientSize = new Size(240, 300);
            CommandList.Dock = DockStyle.Fill;
            Controls.Add(CommandList);
        }

        public void FillCommands()
        {
            Commands.Clear();
            CommandColumns.Clear();
            CommandList.Items.Clear();
            if (Dgv == null)
                return;
            for (int i = 0; i < Dgv.Columns.Count; i++)
            {
                // Example: a column named "Kod" gives the token "[Kod]".
                Commands.Add("[" + Dgv.Columns[i].Name + "]");
                CommandColumns.Add(i);
                CommandList.Items.Add(Commands[i]);
            }
        }

        public string ParseComment(string Text)
        {
            string Result = Text;
            // Without a grid or a current row, the text is returned unchanged, tokens included.
            if (Dgv == null || Dgv.CurrentRow == null)
                return Result;
            for (int i = 0; i < Commands.Count; i++)
            {
                object v = Dgv.CurrentRow.Cells[CommandColumns[i]].Value;
                // Replaces every occurrence, in column order, and a null cell gives an empty
                // string. Example: "No: [Kod]" with Kod = "A12" gives "No: A12". A value that
                // itself contains a later token is replaced again.
                Result = Result.Replace(Commands[i], v == null ? string.Empty : v.ToString());
            }
            return Result;
        }
    }
}
