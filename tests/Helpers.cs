using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using talleto;
using talleto.CalmeTec;

namespace talleto.Tests
{
    /// <summary>
    /// Starts the program's pieces as Program.Main does, and reaches printedit's private members.
    /// </summary>
    static class Helpers
    {
        public static void Session()
        {
            // The culture Program.Main sets: tr-TR with two-digit days (Mono's own is d.MM.yyyy).
            Program.SetCulture();
            MainForm.SInf.SessionCustID = 1;
            MainForm.SInf.SessionCustKullanici = "talleto";
            MainForm.SInf.SessionCustSifre = "talleto";
            MainForm.SInf.SessionCustHost = "127.0.0.1";
            MainForm.SInf.SessionUserKullanici = "deneme";
            MainForm.DBPretext = "talleto_";
        }

        /// <summary>MainForm's "Rapor Tasarım" menu entry, clicked.</summary>
        public static printedit OpenDesigner()
        {
            Session();
            MainForm mf = new MainForm();
            mf.MainMenuStrip.Items[0].PerformClick();
            return Find<printedit>(mf);
        }

        public static T Find<T>(Control c) where T : Control
        {
            foreach (Control x in c.Controls)
            {
                if (x is T t) return t;
                T r = Find<T>(x);
                if (r != null) return r;
            }
            return null;
        }

        /// <summary>Adds a band as the "Band" menu's item does; returns it.</summary>
        public static Panel AddBand(printedit pe, string tur)
        {
            Call(pe, "FormMenuItemClick", new ToolStripMenuItem(tur), EventArgs.Empty);
            return (Panel)Get<Panel>(pe, "Rapor").Controls["Band" + (pe.PanelTur.IndexOf(tur) + 1)];
        }

        /// <summary>Places an item of a kind (Metin, Sistem, Veri, Line) with a click on the band.</summary>
        public static Label AddItem(printedit pe, Control band, string kind, int x, int y)
        {
            pe.SelectedItem = kind;
            Call(pe, band is Panel && band.Name == "Rapor" ? "Rapor_MouseDown" : "PanelMouseDown",
                band, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            return (Label)Get<ACtrlChangedClass>(pe, "ActiveComponent").ACtrl;
        }

        /// <summary>
        /// Answers the modal windows a job opens: Act gets each new form of type T; any other new
        /// form (a MessageBox) is closed. The texts of all are kept in Messages.
        /// </summary>
        public sealed class Answerer<T> : IDisposable where T : Form
        {
            public List<string> Messages = new List<string>();
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 100 };
            readonly HashSet<Form> seen = new HashSet<Form>();

            public Answerer(Action<T> act)
            {
                foreach (Form f in Application.OpenForms) seen.Add(f);
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Visible || !seen.Add(f)) continue;
                        Messages.Add(string.Join(" ", f.GetType().GetFields(All).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        if (f is T t) act(t);
                        else { f.Close(); seen.Remove(f); }
                    }
                };
                timer.Start();
            }

            public void Dispose() => timer.Dispose();
        }

        /// <summary>
        /// Keeps the rows of a settings table (epostaayar, smsayar) of talleto_1 and puts them back
        /// when disposed, so that a test leaves the table as it found it.
        /// </summary>
        public sealed class KeptRows : IDisposable
        {
            readonly string table;
            readonly DataTable rows = new DataTable();

            public KeptRows(string table)
            {
                Session();
                this.table = table;
                using (MySqlConnection con = new dbConnection().GetConnection("talleto_1", "talleto"))
                    new MySqlDataAdapter("SELECT * FROM " + table, con).Fill(rows);
            }

            public void Dispose()
            {
                using (MySqlConnection con = new dbConnection().GetConnection("talleto_1", "talleto"))
                {
                    con.Open();
                    new MySqlCommand("DELETE FROM " + table, con).ExecuteNonQuery();
                    foreach (DataRow r in rows.Rows)
                    {
                        MySqlCommand cmd = new MySqlCommand("INSERT INTO " + table + " VALUES (" +
                            string.Join(",", rows.Columns.Cast<DataColumn>().Select(c => "@" + c.Ordinal)) + ")", con);
                        foreach (DataColumn c in rows.Columns)
                            cmd.Parameters.AddWithValue("@" + c.Ordinal, r[c]);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Empties a settings table of talleto_1 (epostaayar, smsayar) and, given a user, puts in
        /// one account row: the user, the password, then the rest as SQL text.
        /// </summary>
        public static void Account(string table, string user, string pass, string rest)
        {
            Session();
            using (MySqlConnection con = new dbConnection().GetConnection("talleto_1", "talleto"))
            {
                con.Open();
                new MySqlCommand("DELETE FROM " + table, con).ExecuteNonQuery();
                if (user == null) return;
                MySqlCommand cmd = new MySqlCommand("INSERT INTO " + table + " VALUES (@u, @p, " + rest + ")", con);
                cmd.Parameters.AddWithValue("@u", user);
                cmd.Parameters.AddWithValue("@p", pass);
                cmd.ExecuteNonQuery();
            }
        }

        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);

        public static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(All).First(x => x.Name == name && x.GetParameters().Length == args.Length);
            return m.Invoke(o, args);
        }

        public static void Click(object o, string handler) => Call(o, handler, null, EventArgs.Empty);
    }
}
