using System;
using System.Windows.Forms;

namespace Caldelio
{
    /// <summary>
    /// Window of a module that has no window of its own in the program: the module's name and
    /// station in the title. Its registers are polled by the hub and shown in the hub's register
    /// view; closing the window removes its blocks from the hub, as every module window does.
    /// </summary>
    public class FormModul : Form
    {
        private FormTransferChannel frmTransfer;
        private int realadresamodulu;

        public FormModul(FormTransferChannel frmTransfer, string modul)
        {
            this.frmTransfer = frmTransfer;
            realadresamodulu = FormTransferChannel.adress;
            this.ClientSize = new System.Drawing.Size(300, 60);
            this.Text = modul + " (" + Convert.ToString(realadresamodulu) + ")";
            this.FormClosed += new FormClosedEventHandler(this.FormModul_FormClosed);
        }

        private void FormModul_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmTransfer.BlockRemove(realadresamodulu);
        }
    }

    public class Form100 : FormModul
    {
        public Form100(FormTransferChannel frmTransfer) : base(frmTransfer, "M100") { }
    }

    public class Form210 : FormModul
    {
        public Form210(FormTransferChannel frmTransfer) : base(frmTransfer, "M210") { }
    }

    public class FormAE510P : FormModul
    {
        public FormAE510P(FormTransferChannel frmTransfer) : base(frmTransfer, "MAE510P") { }
    }

    public class FormAE510A : FormModul
    {
        public FormAE510A(FormTransferChannel frmTransfer) : base(frmTransfer, "MAE510A") { }
    }

    public class FormUC010 : FormModul
    {
        public FormUC010(FormTransferChannel frmTransfer) : base(frmTransfer, "UC010") { }
    }

    public class FormUC093 : FormModul
    {
        public FormUC093(FormTransferChannel frmTransfer) : base(frmTransfer, "UC093") { }
    }

    public class FormUC101 : FormModul
    {
        public FormUC101(FormTransferChannel frmTransfer) : base(frmTransfer, "UC101") { }
    }

    public class FormUC310 : FormModul
    {
        public FormUC310(FormTransferChannel frmTransfer) : base(frmTransfer, "UC310") { }
    }
}
