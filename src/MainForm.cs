/*
 * The main window keeps the session values in static fields that other forms read. Its menu opens
 * the report designer inside the main panel and reuses the same designer on later clicks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using talleto.CalmeTec;

namespace talleto
{
    public class MainForm : Form
    {
        public struct SessionInfo
        {
            public int SessionCustID, SessionUserID;
            public string SessionCustKullanici, SessionCustSifre, SessionCustHost, SessionUserKullanici,
                SessionUserSifre, SessionUserStatu, SessionUserFinans;
        }

        /// <summary>
        /// Static and shared by the whole program; printeditfile reads SessionUserKullanici when
        /// saving. The values must be set before MainForm is built, because its title reads them
        /// once.
        /// </summary>
        public static SessionInfo SInf;
        public static string DBPretext, AdminDB, AdminUN;

        private Tools Stl = new Tools();
        private MenuStrip AnaMenu = new MenuStrip();
        private Panel FormPanel = new Panel();

        public MainForm()
        {
            Name = "MainForm";
            Text = "Kullanıcı : " + SInf.SessionUserKullanici + "   Müşteri : " + SInf.SessionCustKullanici;
            Bounds = Screen.PrimaryScreen.WorkingArea;
            WindowState = FormWindowState.Maximized;
            FormPanel.Dock = DockStyle.Fill;
            AnaMenu.Items.Add("Rapor Tasarım", null, RaporTasarim_Click);
            Controls.Add(FormPanel);
            Controls.Add(AnaMenu);
            MainMenuStrip = AnaMenu;
        }

        private void RaporTasarim_Click(object sender, EventArgs e)
        {
            // The designer's title changes with its design's name, so it is found by its type.
            printedit pe = FormPanel.Controls.OfType<printedit>().FirstOrDefault();
            if (pe == null)
            {
                pe = new printedit();
                // Example: DBPretext "db_" with customer id 12 gives "db_12".
                pe.DBName = DBPretext + SInf.SessionCustID.ToString();
                pe.USName = SInf.SessionCustKullanici;
                // The designer's Modul is this form's Name, "MainForm".
                pe.Modul = Name;
                pe.DuringLoadProcess();
                Stl.FillFormPanel(FormPanel, pe, "Fill", "Rapor Tasarım");
            }
            // Runs on every click, so an existing designer is shown again and brought on top.
            pe.Show();
            pe.BringToFront();
        }
    }
}
