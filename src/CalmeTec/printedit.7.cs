using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace talleto.CalmeTec
{
    public partial class printedit : Form
    {
        private void PropertyGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void boşToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void button11_Click_1(object sender, EventArgs e)
        {
        }
        private void button13_Click(object sender, EventArgs e)
        {
        }
        private void button14_Click(object sender, EventArgs e)
        {
        }
        private void dikeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void leftCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void middleCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void paraToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void rightCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void saatToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void sayıToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void solKenarlarıÖteleToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void tarihToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem23_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem28_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem28_Click_1(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem29_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem30_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem31_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem33_Click(object sender, EventArgs e)
        {
        }
        private void toolStripMenuItem34_Click(object sender, EventArgs e)
        {
        }
        private void uzunlukDeğeriniDeğiştirToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void yatayToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void üstKenarlarıÖteleToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
        }
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
        }
    }
}
