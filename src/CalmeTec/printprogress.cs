/*
 * A small window showing which page is being prepared; the caller calls SetPage once for each
 * page.
 */
using System.Drawing;
using System.Windows.Forms;

namespace talleto.CalmeTec
{
    /// <summary>
    /// Sayfalar hazırlanırken gösterilir: hazırlanan sayfa / sayfa sayısı.
    /// </summary>
    public class printprogress : Form
    {
        private Label Bilgi = new Label();
        private ProgressBar Ilerleme = new ProgressBar();

        public printprogress()
        {
            Text = "Yazdırılıyor";
            ClientSize = new Size(300, 70);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Bilgi.SetBounds(10, 8, 280, 20);
            Ilerleme.SetBounds(10, 34, 280, 22);
            Controls.Add(Bilgi);
            Controls.Add(Ilerleme);
        }

        public void SetPage(int SayfaNo, int SayfaSayisi)
        {
            // Maximum is kept at 1 or more, so a count of 0 or less still gives a valid range.
            Ilerleme.Maximum = SayfaSayisi < 1 ? 1 : SayfaSayisi;
            // Only the upper end is clamped. SetPage(5, 3) gives Maximum 3, Value 3 and the label
            // "Sayfa 5 / 3", while a SayfaNo below 0 makes ProgressBar throw.
            Ilerleme.Value = SayfaNo < Ilerleme.Maximum ? SayfaNo : Ilerleme.Maximum;
            Bilgi.Text = "Sayfa " + SayfaNo.ToString() + " / " + SayfaSayisi.ToString();
            // Repaints at once, so the change shows even while the caller keeps the UI thread
            // busy.
            Refresh();
        }
    }
}
