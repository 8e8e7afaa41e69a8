/*
 * Declares eight module form classes, each a FormModul subclass whose constructor only passes the
 * given FormTransferChannel and a fixed name string to the base constructor, so all behaviour
 * comes from FormModul.
 */
using Caldelio;

namespace Galsavel
{
    // Modules without a window of their own in the program (see Caldelio.FormModul).

    public class Form300 : FormModul
    {
        /// <summary>
        /// The name string passed to the base is the only thing that sets these classes apart, so a
        /// further module of this kind needs just another subclass with its own string.
        /// </summary>
        public Form300(FormTransferChannel frmTransfer) : base(frmTransfer, "M300") { }
    }

    public class Form510 : FormModul
    {
        public Form510(FormTransferChannel frmTransfer) : base(frmTransfer, "M510") { }
    }

    public class Form700 : FormModul
    {
        public Form700(FormTransferChannel frmTransfer) : base(frmTransfer, "M700") { }
    }

    public class Form710 : FormModul
    {
        public Form710(FormTransferChannel frmTransfer) : base(frmTransfer, "M710") { }
    }

    public class FormAlarm010 : FormModul
    {
        public FormAlarm010(FormTransferChannel frmTransfer) : base(frmTransfer, "MTala010") { }
    }

    public class FormMultiIOII : FormModul
    {
        public FormMultiIOII(FormTransferChannel frmTransfer) : base(frmTransfer, "MCIO 2") { }
    }

    public class FormMultiIOIITCP : FormModul
    {
        /// <summary>
        /// This name differs from the one in FormMultiIOII only by its TCP suffix.
        /// </summary>
        public FormMultiIOIITCP(FormTransferChannel frmTransfer) : base(frmTransfer, "MCIO 2 TCP") { }
    }

    public class FormMW240 : FormModul
    {
        public FormMW240(FormTransferChannel frmTransfer) : base(frmTransfer, "MW240") { }
    }
}
