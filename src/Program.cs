using talleto.CalmeTec;
using System;
using System.Linq;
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
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.EnableVisualStyles();

            Tools Helper = new Tools();
            for (int i = 0; i < Params.Count(); i++)
            {
                Params[i] = Params[i].Replace('~', ' ');
            }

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
    }
}
