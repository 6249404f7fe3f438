/*
 * Starts the Windows Forms app: it sets a Turkish culture, turns tildes in the arguments into
 * spaces, and runs MainForm only when the internet check passes and exactly twelve arguments
 * arrive. Before the form is created, the arguments are copied into MainForm's static session
 * fields; otherwise Main returns without showing any window.
 */
using talleto.CalmeTec;
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace talleto
{
    static class Program
    {
        /// <summary>
        /// Bu giriş noktasıdır.
        /// </summary>
        [STAThread]
        static void Main(string[] Params)
        {
            SetCulture();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Tools Helper = new Tools();
            for (int i = 0; i < Params.Count(); i++)
            {
                // Every '~' in each argument becomes a space before any argument is read.
                Params[i] = Params[i].Replace('~', ' ');
            }

            // Positions are fixed: 0-3 customer, 4-8 user, 9-11 MainForm statics. A non-numeric
            // Params[0] or Params[4] makes Convert.ToInt32 throw FormatException.
            if (Helper.IsConnectedToInternet() && Params.Count() == 12)
            {
                MainForm.SInf.SessionCustID = Convert.ToInt32(Params[0]);
                MainForm.SInf.SessionCustKullanici = Params[1];
                MainForm.SInf.SessionCustSifre = Params[2];
                MainForm.SInf.SessionCustHost = Params[3];
                MainForm.SInf.SessionUserID = Convert.ToInt32(Params[4]);
                MainForm.SInf.SessionUserKullanici = Params[5];
                MainForm.SInf.SessionUserSifre = Params[6];
                MainForm.SInf.SessionUserStatu = Params[7];
                MainForm.SInf.SessionUserFinans = Params[8];
                MainForm.DBPretext = Params[9];
                MainForm.AdminDB = Params[10];
                MainForm.AdminUN = Params[11];
                Application.Run(new MainForm());
            }
        }

        /// <summary>
        /// The Turkish culture with two-digit days (dd.MM.yyyy), as the code cuts dates by position:
        /// for this thread and every thread started after it.
        /// </summary>
        internal static void SetCulture()
        {
            CultureInfo tr = new CultureInfo("tr-TR");
            tr.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
            Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = tr;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.DefaultThreadCurrentUICulture = tr;
        }
    }
}
