using System;
using System.Windows.Forms;

namespace Caldelio
{
    /// <summary>
    /// Modal jumper instruction for the MMIO inputs: shows jumper picture number picture (0-11)
    /// and the text message. The caller sets both statics after construction and may show the same
    /// instance again after changing them, so they are read each time the dialog becomes visible.
    /// </summary>
    public partial class FormMMIOChangeinputs : Form
    {
        public static int picture;
        public static string message;

        public FormMMIOChangeinputs()
        {
            InitializeComponent();
        }

        private void FormMMIOChangeinputs_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                PbJumpers.Image = imageList1.Images[picture];
                LbMessage.Text = message;
            }
        }
    }
}
