/*
 * Click and tick handlers for a skinned form: one button hides every picture/caption pair and lays
 * out a fixed fifteen, a menu item launches a web page, and a timer focuses panel1 once.
 */
using System.Windows.Forms;

namespace lol香蕉助手
{
    public partial class Form1 : CCWin.CCSkinMain
    {
        private void skinButton7_Click(object sender, System.EventArgs e)
        {
            // Scrolling to the top first keeps the new Locations measured from the panel's
            // unscrolled origin.
            panel1.VerticalScroll.Value = 0;
            int[] arr = new int[]
            {
                31,
                50,
                56,
                59,
                64,
                65,
                71,
                73,
                75,
                79,
                105,
                110,
                121,
                125,
                126
            };
            // Find searches nested containers; indexing [0] throws if any pic1..pic130 or
            // lal1..lal130 is missing.
            for (int i = 1; i <= 130; i++)
            {
                (Controls.Find("pic" + i.ToString(), true)[0] as PictureBox).Visible = false;
                (Controls.Find("lal" + i.ToString(), true)[0] as Label).Visible = false;
            }
            // Slots are read from index 1 to 15 of picX, picY, lblX and lblY; for example, pic31
            // goes to picX[1], picY[1].
            for (int i = 0; i <= 14; i++)
            {
                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Visible = true;
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Visible = true;
                (Controls.Find("pic" + arr[i].ToString(), true)[0] as PictureBox).Location = new System.Drawing.Point(picX[i + 1], picY[i + 1]);
                (Controls.Find("lal" + arr[i].ToString(), true)[0] as Label).Location = new System.Drawing.Point(lblX[i + 1], lblY[i + 1]);
            }
        }

        private void 官网ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.helper-site.example");
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            panel1.Focus();
            // Disabling inside the tick means the focus happens only once.
            timer1.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
