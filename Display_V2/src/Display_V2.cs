/*
 * Turns three 16-bit registers, three allow masks and two digit strings into the visible state of
 * a grid of picture boxes, and lets a click on an icon flip its own bit. Each setter stores its
 * value and then rewrites the Visible, Enabled or Image properties of the boxes it governs. Each
 * private click handler adds or subtracts one bit through the public register property, so that
 * same setter redraws the icon. SymbolRegisterChange then passes the click on to outside
 * subscribers. InitializeComponent, run by the constructor, creates every box hidden, so nothing
 * appears until the allow masks and then the registers are assigned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Display_V2
{
    /// <summary>
    /// UserControl that draws a segment display from stacked picture boxes. Each icon has a "_G"
    /// and a "_B" box at the same location, and the bit registers decide which of the two is
    /// visible. "_B" is shown while the bit is set and "_G" while it is clear. The allow masks
    /// decide whether an icon can be seen and clicked at all. Digit boxes take their images from
    /// the three image lists.
    /// </summary>
    public class Display_V2 : UserControl
    {
        /// <summary>
        /// Register togle array for basic symbols
        /// </summary>
        private long symbolregister0;
        /// <summary>
        /// Register togle array for basic symbols
        /// </summary>
        private long symbolregister1;
        //**********************************************************
        /// <summary>
        /// 16bit symbol array #3 for display
        /// </summary>
        /// <remarks>
        /// Bit 0 - Symbol SETTING, Bit 1 - Symbol ERROR, Bit 2 - Symbol NO
        /// Bit 8-15 - small number
        /// </remarks>
        private long symbolregister2;
        /// <summary>
        /// 16bit symbol allow array for symbol register #1 (1 allow change)
        /// </summary>
        private long symbolregisterallow1;
        /// <summary>
        /// 16-bit allow mask for symbol register #0 (1 allows change). It uses the same bit
        /// positions as SymbolRegister0.
        /// </summary>
        private long symbolregisterallow0;
        /// <summary>
        /// 16bit symbol allow array for symbol register #3 (1 allow change)
        /// </summary>
        /// <remarks>
        /// Bit 0 - Symbol SETTING, Bit 1 - Symbol ERROR, Bit 2 - Symbol NO
        /// </remarks>
        private long symbolregisterallow2;
        /// <summary>
        /// 3-char string of numbers 
        /// </summary>
        private string numberpart1;
        /// <summary>
        /// 2-char string of numbers 
        /// </summary>
        private string numberpart2;

        /// <summary>
        /// Docked over the whole control and added to Controls last. It is hidden by default and
        /// shown only through MaskVisible.
        /// </summary>
        private System.Windows.Forms.PictureBox MaskPicture;
        
        /// <summary>
        /// Symbol_1 to Symbol_7 form a row of seven equal icons at y 17, with x running from 18 to
        /// 202. SymbolRegister1 bits 4-10 map to them in order, so Symbol_1 is 0x0010 and Symbol_7
        /// is 0x0400, and the click handlers use the same constants.
        /// </summary>
        private System.Windows.Forms.PictureBox Symbol_1_G;
        /// <summary>
        /// Every "_B" box is added to Controls before its "_G" partner, which puts the lit box
        /// above the dim one in z-order. When both are shown at once, as after an allow bit is set
        /// while the register bit is set, the click lands on "_B", and "_B" subtracts a bit that
        /// really is set.
        /// </summary>
        private System.Windows.Forms.PictureBox Symbol_1_B;
        /// <summary>
        /// Index 0-9 holds the digits and index 10 the dim "8". SymbolRegister2 and
        /// SymbolRegisterAllow2 select images by these positions, so the order must stay as it is.
        /// </summary>
        private System.Windows.Forms.ImageList Snumberimages;
        /// <summary>
        /// The small digit at (287,17), 21x32. The designer gives it no image, and only
        /// SymbolRegisterAllow2 sets Visible, so it stays blank until that mask has been assigned.
        /// Its Click is wired both to Snumber_Click, which steps the index, and to
        /// SymbolRegisterChange.
        /// </summary>
        private System.Windows.Forms.PictureBox Snumber;
        private System.Windows.Forms.PictureBox Symbol_2_B;
        private System.Windows.Forms.PictureBox Symbol_2_G;
        private System.Windows.Forms.PictureBox Symbol_3_G;
        private System.Windows.Forms.PictureBox Symbol_3_B;
        private System.Windows.Forms.PictureBox Symbol_4_G;
        private System.Windows.Forms.PictureBox Symbol_4_B;
        private System.Windows.Forms.PictureBox Symbol_5_G;
        private System.Windows.Forms.PictureBox Symbol_5_B;
        private System.Windows.Forms.PictureBox Symbol_6_G;
        private System.Windows.Forms.PictureBox Symbol_6_B;
        private System.Windows.Forms.PictureBox Symbol_7_G;
        private System.Windows.Forms.PictureBox Symbol_7_B;
        /// <summary>
        /// Index 0-9 holds the digits, 10 the dim "8" and 11 the minus sign. Numberpart1 selects
        /// images by these positions.
        /// </summary>
        private System.Windows.Forms.ImageList numberimages;
        /// <summary>
        /// The three large digit boxes sit at x 112, 57 and 2 on y 115, so Number1 is the leftmost
        /// and Number3 the rightmost. They use AutoSize, so each box takes the size of its current
        /// image. They have no Click handler and are not part of SymbolRegisterChange.
        /// </summary>
        private System.Windows.Forms.PictureBox Number3;
        private System.Windows.Forms.PictureBox Number2;
        private System.Windows.Forms.PictureBox Number1;
        /// <summary>
        /// Index 0-9 holds the digits and 10 the dim "8". Numberpart2 selects images by these
        /// positions.
        /// </summary>
        private System.Windows.Forms.ImageList Mnumberimages;
        /// <summary>
        /// The two medium digit boxes at (176,150) and (209,150), 35x57, are filled only by
        /// Numberpart2. Like the large digits, they cannot be clicked.
        /// </summary>
        private System.Windows.Forms.PictureBox Mnumber1;
        private System.Windows.Forms.PictureBox Mnumber2;
         /// <summary>
         /// ERROR (231,13) and No (256,34) sit beside Snumber at the top right, and SETTING sits at
         /// (223,112) above the unit symbols. SymbolRegister2 bits 1, 2 and 0 drive them, and
         /// SymbolRegisterAllow2 gates them with the same bit positions.
         /// </summary>
         private System.Windows.Forms.PictureBox Symbol_ERROR_G;
        private System.Windows.Forms.PictureBox Symbol_ERROR_B;
        private System.Windows.Forms.PictureBox Symbol_No_G;
        private System.Windows.Forms.PictureBox Symbol_No_B;
        private System.Windows.Forms.PictureBox Symbol_SETTING_G;
        private System.Windows.Forms.PictureBox Symbol_SETTING_B;
        /// <summary>
        /// C, F, percent and rH form a 2x2 block at x 246/279 and y 150/180, to the right of the
        /// medium digits. They are SymbolRegister1 bits 0-3 in the order C, F, percent, rH.
        /// </summary>
        private System.Windows.Forms.PictureBox Symbol_C_G;
        private System.Windows.Forms.PictureBox Symbol_C_B;
        private System.Windows.Forms.PictureBox Symbol_F_G;
        private System.Windows.Forms.PictureBox Symbol_F_B;
        private System.Windows.Forms.PictureBox Symbol_procenta_G;
        private System.Windows.Forms.PictureBox Symbol_procenta_B;
        private System.Windows.Forms.PictureBox Symbol_rH_G;
        private System.Windows.Forms.PictureBox Symbol_rH_B;
        /// <summary>
        /// M sits at the bottom-left corner (18,274) as SymbolRegister1 bit 12 (0x1000). A sits at
        /// the bottom-right corner (277,274) as bit 11 (0x0800).
        /// </summary>
        private System.Windows.Forms.PictureBox Symbol_M_G;
        private System.Windows.Forms.PictureBox Symbol_M_B;
        /// <summary>
        /// The fan boxes are mirrored around Dolni_Vrtulka at (144,274). Going outward, the left
        /// side uses x 113, 81 and 50 and the right side x 181, 213 and 246, for levels 1, 2 and 3.
        /// Each level is taller than the one before (15, 23 and 31 pixels high). Level n is
        /// SymbolRegister1 bit 12+n.
        /// </summary>
        private System.Windows.Forms.PictureBox Symbol_Fan_L_3_G;
        private System.Windows.Forms.PictureBox Symbol_Fan_L_3_B;
        private System.Windows.Forms.PictureBox Symbol_Fan_L_2_G;
        private System.Windows.Forms.PictureBox Symbol_Fan_L_2_B;
        private System.Windows.Forms.PictureBox Symbol_Fan_L_1_G;
        private System.Windows.Forms.PictureBox Symbol_Fan_L_1_B;
        private System.Windows.Forms.PictureBox Symbol_Fan_R_1_G;
        private System.Windows.Forms.PictureBox Symbol_Fan_R_1_B;
        private System.Windows.Forms.PictureBox Symbol_Fan_R_2_G;
        private System.Windows.Forms.PictureBox Symbol_Fan_R_2_B;
        private System.Windows.Forms.PictureBox Symbol_Fan_R_3_G;
        private System.Windows.Forms.PictureBox Symbol_Fan_R_3_B;
        private System.Windows.Forms.PictureBox Symbol_A_G;
        private System.Windows.Forms.PictureBox Symbol_A_B;
        /// <summary>
        /// These icons belong to SymbolRegister0. The top row is at y 62 (Hodiny, Mesicek,
        /// Slunicko, Domecek with Panacek inside it, Sklenicka, Teplomer, Vypnuto), the middle row
        /// at y 220 (Topeni, Chlazeni, Horni_Vrtulka, Kohoutek, Klic, Kotel, Zvonecek), and
        /// Dolni_Vrtulka is at (144,274). Bit order does not follow screen order: for example
        /// Teplomer is bit 1 but sits near the right edge, and Horni_Vrtulka is bit 15 but is third
        /// in its row.
        /// </summary>
        private System.Windows.Forms.PictureBox Symbol_Hodiny_G;
        private System.Windows.Forms.PictureBox Symbol_Hodiny_B;
        private System.Windows.Forms.PictureBox Symbol_Mesicek_G;
        private System.Windows.Forms.PictureBox Symbol_Mesicek_B;
        private System.Windows.Forms.PictureBox Symbol_Slunicko_G;
        private System.Windows.Forms.PictureBox Symbol_Slunicko_B;
        private System.Windows.Forms.PictureBox Symbol_Domecek_G;
        private System.Windows.Forms.PictureBox Symbol_Domecek_B;
        private System.Windows.Forms.PictureBox Symbol_Panacek_G;
        private System.Windows.Forms.PictureBox Symbol_Panacek_B;
        private System.Windows.Forms.PictureBox Symbol_Sklenicka_G;
        private System.Windows.Forms.PictureBox Symbol_Sklenicka_B;
        private System.Windows.Forms.PictureBox Symbol_Teplomer_G;
        private System.Windows.Forms.PictureBox Symbol_Teplomer_B;
        private System.Windows.Forms.PictureBox Symbol_Vypnuto_G;
        private System.Windows.Forms.PictureBox Symbol_Vypnuto_B;
        private System.Windows.Forms.PictureBox Symbol_Topeni_G;
        private System.Windows.Forms.PictureBox Symbol_Topeni_B;
        private System.Windows.Forms.PictureBox Symbol_Chlazeni_G;
        private System.Windows.Forms.PictureBox Symbol_Chlazeni_B;
        private System.Windows.Forms.PictureBox Symbol_Horni_Vrtulka_G;
        private System.Windows.Forms.PictureBox Symbol_Horni_Vrtulka_B;
        private System.Windows.Forms.PictureBox Symbol_Kohoutek_G;
        private System.Windows.Forms.PictureBox Symbol_Kohoutek_B;
        private System.Windows.Forms.PictureBox Symbol_Klic_G;
        private System.Windows.Forms.PictureBox Symbol_Klic_B;
        private System.Windows.Forms.PictureBox Symbol_Kotel_G;
        private System.Windows.Forms.PictureBox Symbol_Kotel_B;
        private System.Windows.Forms.PictureBox Symbol_Zvonecek_G;
        private System.Windows.Forms.PictureBox Symbol_Zvonecek_B;
        private System.Windows.Forms.PictureBox Symbol_Dolni_Vrtulka_G;
        private System.Windows.Forms.PictureBox Symbol_Dolni_Vrtulka_B;


        
        /// <summary>
        /// Event that is raised when the display change requested
        /// </summary>
        public event EventHandler SymbolRegisterChange
        {
            // Attaches the subscriber to the Click of every clickable icon and of Snumber. The
            // internal toggle handlers are attached in InitializeComponent, which the constructor
            // runs first, so they run before any subscriber. A subscriber therefore reads the
            // registers after the toggle has already been applied. Any new clickable icon has to
            // be added here and in remove, or it will not raise this event.
            add
            {
                // Both boxes of an icon get the same delegate. Only one of them is visible at a
                // time, so one click raises the event once, and the sender the subscriber receives
                // is the clicked PictureBox, not this control. A disabled box raises no Click, so
                // icons that an allow mask forbids never notify subscribers.
                this.Symbol_1_G.Click += value;
                this.Symbol_1_B.Click += value;
                this.Symbol_2_G.Click += value;
                this.Symbol_2_B.Click += value;
                this.Symbol_3_G.Click += value;
                this.Symbol_3_B.Click += value;
                this.Symbol_4_G.Click += value;
                this.Symbol_4_B.Click += value;
                this.Symbol_5_G.Click += value;
                this.Symbol_5_B.Click += value;
                this.Symbol_6_G.Click += value;
                this.Symbol_6_B.Click += value;
                this.Symbol_7_G.Click += value;
                this.Symbol_7_B.Click += value;
                this.Symbol_ERROR_G.Click += value;
                this.Symbol_ERROR_B.Click += value;
                this.Symbol_No_G.Click += value;
                this.Symbol_No_B.Click += value;
                this.Symbol_SETTING_G.Click += value;
                this.Symbol_SETTING_B.Click += value;
                this.Symbol_Hodiny_G.Click += value;
                this.Symbol_Hodiny_B.Click += value;
                this.Symbol_Mesicek_G.Click += value;
                this.Symbol_Mesicek_B.Click += value;
                this.Symbol_Slunicko_G.Click += value;
                this.Symbol_Slunicko_B.Click += value;
                this.Symbol_Domecek_G.Click += value;
                this.Symbol_Domecek_B.Click += value;
                this.Symbol_Panacek_G.Click += value;
                this.Symbol_Panacek_B.Click += value;
                this.Symbol_Sklenicka_G.Click += value;
                this.Symbol_Sklenicka_B.Click += value;
                this.Symbol_Teplomer_G.Click += value;
                this.Symbol_Teplomer_B.Click += value;
                this.Symbol_Vypnuto_G.Click += value;
                this.Symbol_Vypnuto_B.Click += value;
                this.Symbol_C_G.Click += value;
                this.Symbol_C_B.Click += value;
                this.Symbol_F_G.Click += value;
                this.Symbol_F_B.Click += value;
                this.Symbol_rH_G.Click += value;
                this.Symbol_rH_B.Click += value;
                this.Symbol_procenta_G.Click += value;
                this.Symbol_procenta_B.Click += value;
                this.Symbol_Topeni_G.Click += value;
                this.Symbol_Topeni_B.Click += value;
                this.Symbol_Chlazeni_G.Click += value;
                this.Symbol_Chlazeni_B.Click += value;
                this.Symbol_Horni_Vrtulka_G.Click += value;
                this.Symbol_Horni_Vrtulka_B.Click += value;
                this.Symbol_Kohoutek_G.Click += value;
                this.Symbol_Kohoutek_B.Click += value;
                this.Symbol_Klic_G.Click += value;
                this.Symbol_Klic_B.Click += value;
                this.Symbol_Kotel_G.Click += value;
                this.Symbol_Kotel_B.Click += value;
                this.Symbol_Zvonecek_G.Click += value;
                this.Symbol_Zvonecek_B.Click += value;
                this.Symbol_M_G.Click += value;
                this.Symbol_M_B.Click += value;
                this.Symbol_A_G.Click += value;
                this.Symbol_A_B.Click += value;
                this.Symbol_Fan_L_1_G.Click += value;
                this.Symbol_Fan_L_1_B.Click += value;
                this.Symbol_Fan_L_2_G.Click += value;
                this.Symbol_Fan_L_2_B.Click += value;
                this.Symbol_Fan_L_3_G.Click += value;
                this.Symbol_Fan_L_3_B.Click += value;
                this.Symbol_Fan_R_1_G.Click += value;
                this.Symbol_Fan_R_1_B.Click += value;
                this.Symbol_Fan_R_2_G.Click += value;
                this.Symbol_Fan_R_2_B.Click += value;
                this.Symbol_Fan_R_3_G.Click += value;
                this.Symbol_Fan_R_3_B.Click += value;
                this.Symbol_Dolni_Vrtulka_G.Click += value;
                this.Symbol_Dolni_Vrtulka_B.Click += value;
                // Subscribers are also told when the small index steps. By that time Snumber_Click
                // has already stored the new index in SymbolRegister2.
                this.Snumber.Click += value;
            }
            // Must list the same boxes as add, or a removed handler would keep firing from the
            // boxes left out.
            remove
            {
                // Removing a delegate from a box that never had it leaves that box unchanged, so
                // remove can run even after a partial add.
                this.Symbol_1_G.Click -= value;
                this.Symbol_1_B.Click -= value;
                this.Symbol_2_G.Click -= value;
                this.Symbol_2_B.Click -= value;
                this.Symbol_3_G.Click -= value;
                this.Symbol_3_B.Click -= value;
                this.Symbol_4_G.Click -= value;
                this.Symbol_4_B.Click -= value;
                this.Symbol_5_G.Click -= value;
                this.Symbol_5_B.Click -= value;
                this.Symbol_6_G.Click -= value;
                this.Symbol_6_B.Click -= value;
                this.Symbol_7_G.Click -= value;
                this.Symbol_7_B.Click -= value;
                this.Symbol_ERROR_G.Click -= value;
                this.Symbol_ERROR_B.Click -= value;
                this.Symbol_No_G.Click -= value;
                this.Symbol_No_B.Click -= value;
                this.Symbol_SETTING_G.Click -= value;
                this.Symbol_SETTING_B.Click -= value;
                this.Symbol_Hodiny_G.Click -= value;
                this.Symbol_Hodiny_B.Click -= value;
                this.Symbol_Mesicek_G.Click -= value;
                this.Symbol_Mesicek_B.Click -= value;
                this.Symbol_Slunicko_G.Click -= value;
                this.Symbol_Slunicko_B.Click -= value;
                this.Symbol_Domecek_G.Click -= value;
                this.Symbol_Domecek_B.Click -= value;
                this.Symbol_Panacek_G.Click -= value;
                this.Symbol_Panacek_B.Click -= value;
                this.Symbol_Sklenicka_G.Click -= value;
                this.Symbol_Sklenicka_B.Click -= value;
                this.Symbol_Teplomer_G.Click -= value;
                this.Symbol_Teplomer_B.Click -= value;
                this.Symbol_Vypnuto_G.Click -= value;
                this.Symbol_Vypnuto_B.Click -= value;
                this.Symbol_C_G.Click -= value;
                this.Symbol_C_B.Click -= value;
                this.Symbol_F_G.Click -= value;
                this.Symbol_F_B.Click -= value;
                this.Symbol_rH_G.Click -= value;
                this.Symbol_rH_B.Click -= value;
                this.Symbol_procenta_G.Click -= value;
                this.Symbol_procenta_B.Click -= value;
                this.Symbol_Topeni_G.Click -= value;
                this.Symbol_Topeni_B.Click -= value;
                this.Symbol_Chlazeni_G.Click -= value;
                this.Symbol_Chlazeni_B.Click -= value;
                this.Symbol_Horni_Vrtulka_G.Click -= value;
                this.Symbol_Horni_Vrtulka_B.Click -= value;
                this.Symbol_Kohoutek_G.Click -= value;
                this.Symbol_Kohoutek_B.Click -= value;
                this.Symbol_Klic_G.Click -= value;
                this.Symbol_Klic_B.Click -= value;
                this.Symbol_Kotel_G.Click -= value;
                this.Symbol_Kotel_B.Click -= value;
                this.Symbol_Zvonecek_G.Click -= value;
                this.Symbol_Zvonecek_B.Click -= value;
                this.Symbol_M_G.Click -= value;
                this.Symbol_M_B.Click -= value;
                this.Symbol_A_G.Click -= value;
                this.Symbol_A_B.Click -= value;
                this.Symbol_Fan_L_1_G.Click -= value;
                this.Symbol_Fan_L_1_B.Click -= value;
                this.Symbol_Fan_L_2_G.Click -= value;
                this.Symbol_Fan_L_2_B.Click -= value;
                this.Symbol_Fan_L_3_G.Click -= value;
                this.Symbol_Fan_L_3_B.Click -= value;
                this.Symbol_Fan_R_1_G.Click -= value;
                this.Symbol_Fan_R_1_B.Click -= value;
                this.Symbol_Fan_R_2_G.Click -= value;
                this.Symbol_Fan_R_2_B.Click -= value;
                this.Symbol_Fan_R_3_G.Click -= value;
                this.Symbol_Fan_R_3_B.Click -= value;
                this.Symbol_Dolni_Vrtulka_G.Click -= value;
                this.Symbol_Dolni_Vrtulka_B.Click -= value;
                this.Snumber.Click -= value;
            }
        }
        #region "Vlastnosti"
        /// <summary>
        /// Backing field for MaskVisible. Its false default matches the hidden MaskPicture that
        /// InitializeComponent creates.
        /// </summary>
        private bool showmask = false;
        /// <summary>
        /// Holds the three ImageLists, because InitializeComponent constructs them with this
        /// container. It stays null until InitializeComponent runs, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Display_V2()
        {
            // Every icon box starts with Visible = false. Nothing appears until the registers and
            // allow masks are assigned, so callers should set the allow masks before the
            // registers.
            InitializeComponent();
        }
        /// <summary>
        /// True or false showing disply mask
        /// </summary>
        [Category("Behavior"), Description("Show or hide display mask")]
        public bool MaskVisible
        {
            // Returns the last value assigned, which matches MaskPicture.Visible because the
            // setter is the only place in this class that changes the box.
            get { return showmask;}
            // Only toggles the overlay box. Because the mask fills the control and lies lowest in
            // z-order, the symbol boxes stay clickable above it.
            set
            {
                showmask = value;
                this.Invalidate();
                // The branches amount to MaskPicture.Visible = showmask. Invalidate runs first,
                // and the visibility change itself makes the mask area repaint.
                if (showmask) { MaskPicture.Visible = true;}
                else { MaskPicture.Visible = false;}
            }
        }
        /// <summary>
        /// The Category and Description attributes place the register in the Behavior group of the
        /// property grid. The allow masks and the number strings have no attributes and appear
        /// under the grid's default category.
        /// </summary>
        [Category("Behavior"), Description("Get or set symbol register")]
        public long SymbolRegister0
        {
            // Returns the stored value unmasked, so bits above 15 and negative values come back
            // exactly as they were assigned.
            get { return symbolregister0; }
            // Maps bits 0-15 to the sixteen icons, one bit per icon. For example, the value 0x0021
            // lights bit 0 (Hodiny) and bit 5 (Slunicko) and dims all the others. Bits above 15
            // are kept in the field but shown nowhere. Each icon is set to exactly one of its two
            // boxes, which is what the click handlers rely on.
            set
            {
                // Each test uses (value & mask) > 0. The masks are positive, so any set bit
                // passes. A negative value such as -1 has all low 16 bits set in two's complement,
                // so it lights every icon.
                symbolregister0 = value;
                this.Invalidate();

                // Each bit test writes both boxes, so a stale state from an earlier value cannot
                // survive.
                if ((symbolregister0 & 1) > 0)
                {
                    Symbol_Hodiny_B.Visible = true;
                    Symbol_Hodiny_G.Visible = false;
                }
                else
                {
                    Symbol_Hodiny_B.Visible = false;
                    Symbol_Hodiny_G.Visible = true;
                }
                if ((symbolregister0 & 2) > 0)
                {
                    Symbol_Teplomer_B.Visible = true;
                    Symbol_Teplomer_G.Visible = false;
                }
                else
                {
                    Symbol_Teplomer_B.Visible = false;
                    Symbol_Teplomer_G.Visible = true;
                }
                if ((symbolregister0 & 4) > 0)
                {
                    Symbol_Domecek_B.Visible = true;
                    Symbol_Domecek_G.Visible = false;
                }
                else
                {
                    Symbol_Domecek_B.Visible = false;
                    Symbol_Domecek_G.Visible = true;
                }
                // Panacek lies inside the Domecek area (161/162,72 within 148,62 50x40). While the
                // bit is set, Domecek_B is disabled so that it cannot take the click, and the
                // Panacek box that is now visible is raised above Domecek. When the bit is clear,
                // Domecek_B becomes clickable again and the dim Panacek box is raised instead.
                if ((symbolregister0 & 8) > 0)
                {
                    // This branch and the next are the only places where a register setter changes
                    // Enabled. Every other Enabled value comes from the allow masks.
                    Symbol_Domecek_B.Enabled = false;
                    Symbol_Panacek_B.Visible = true;
                    Symbol_Panacek_G.Visible = false;
                    // BringToFront moves the box to the top of this control's Controls z-order.
                    // The move persists, so after several assignments the Panacek box shown last
                    // is the topmost one.
                    Symbol_Panacek_B.BringToFront();
                }
                else
                {
                    // Enabled is set here without reading SymbolRegisterAllow0. This write
                    // therefore overrides the mask for Domecek_B until SymbolRegisterAllow0 is
                    // assigned again.
                    Symbol_Domecek_B.Enabled = true;
                    Symbol_Panacek_B.Visible = false;
                    Symbol_Panacek_G.Visible = true;
                    Symbol_Panacek_G.BringToFront();
                }
                if ((symbolregister0 & 16) > 0)
                {
                    Symbol_Mesicek_B.Visible = true;
                    Symbol_Mesicek_G.Visible = false;
                }
                else
                {
                    Symbol_Mesicek_B.Visible = false;
                    Symbol_Mesicek_G.Visible = true;
                }
                if ((symbolregister0 & 32) > 0)
                {
                    Symbol_Slunicko_B.Visible = true;
                    Symbol_Slunicko_G.Visible = false;
                }
                else
                {
                    Symbol_Slunicko_B.Visible = false;
                    Symbol_Slunicko_G.Visible = true;
                }
                if ((symbolregister0 & 64) > 0)
                {
                    Symbol_Vypnuto_B.Visible = true;
                    Symbol_Vypnuto_G.Visible = false;
                }
                else
                {
                    Symbol_Vypnuto_B.Visible = false;
                    Symbol_Vypnuto_G.Visible = true;
                }
                if ((symbolregister0 & 128) > 0)
                {
                    Symbol_Sklenicka_B.Visible = true;
                    Symbol_Sklenicka_G.Visible = false;
                }
                else
                {
                    Symbol_Sklenicka_B.Visible = false;
                    Symbol_Sklenicka_G.Visible = true;
                }
                if ((symbolregister0 & 256) > 0)
                {
                    Symbol_Topeni_B.Visible = true;
                    Symbol_Topeni_G.Visible = false;
                }
                else
                {
                    Symbol_Topeni_B.Visible = false;
                    Symbol_Topeni_G.Visible = true;
                }
                if ((symbolregister0 & 512) > 0)
                {
                    Symbol_Chlazeni_B.Visible = true;
                    Symbol_Chlazeni_G.Visible = false;
                }
                else
                {
                    Symbol_Chlazeni_B.Visible = false;
                    Symbol_Chlazeni_G.Visible = true;
                }
                if ((symbolregister0 & 1024) > 0)
                {
                    Symbol_Kohoutek_B.Visible = true;
                    Symbol_Kohoutek_G.Visible = false;
                }
                else
                {
                    Symbol_Kohoutek_B.Visible = false;
                    Symbol_Kohoutek_G.Visible = true;
                }
                if ((symbolregister0 & 2048) > 0)
                {
                    Symbol_Klic_B.Visible = true;
                    Symbol_Klic_G.Visible = false;
                }
                else
                {
                    Symbol_Klic_B.Visible = false;
                    Symbol_Klic_G.Visible = true;
                }
                if ((symbolregister0 & 4096) > 0)
                {
                    Symbol_Kotel_B.Visible = true;
                    Symbol_Kotel_G.Visible = false;
                }
                else
                {
                    Symbol_Kotel_B.Visible = false;
                    Symbol_Kotel_G.Visible = true;
                }
                if ((symbolregister0 & 8192) > 0)
                {
                    Symbol_Zvonecek_B.Visible = true;
                    Symbol_Zvonecek_G.Visible = false;
                }
                else
                {
                    Symbol_Zvonecek_B.Visible = false;
                    Symbol_Zvonecek_G.Visible = true;
                }
                if ((symbolregister0 & 16384) > 0)
                {
                    Symbol_Dolni_Vrtulka_B.Visible = true;
                    Symbol_Dolni_Vrtulka_G.Visible = false;
                }
                else
                {
                    Symbol_Dolni_Vrtulka_B.Visible = false;
                    Symbol_Dolni_Vrtulka_G.Visible = true;
                }
                if ((symbolregister0 & 32768) > 0)
                {
                    Symbol_Horni_Vrtulka_B.Visible = true;
                    Symbol_Horni_Vrtulka_G.Visible = false;
                }
                else
                {
                    Symbol_Horni_Vrtulka_B.Visible = false;
                    Symbol_Horni_Vrtulka_G.Visible = true;
                }
                // Refresh paints at once so the new state shows before the click handler returns.
                Refresh();
            }
        }

        [Category("Behavior"), Description("Get or set symbol register")]
        public long SymbolRegister1
        {
            get { return symbolregister1; }
            // Same scheme as SymbolRegister0: bit 0 C, 1 F, 2 percent, 3 rH, 4-10 Symbol_1..7, 11
            // A and 12 M. Bits 13-15 are fan levels 1-3, and each of these drives the left and the
            // right fan box together. For example, 0x6000 lights both sides of levels 1 and 2.
            set
            {
                // Stored before the boxes change, so code that reads the property during the
                // repaint already sees the new value.
                symbolregister1 = value;
                this.Invalidate();

                // For example, 0x0009 lights C (bit 0) and rH (bit 3), and 0x1010 lights Symbol_1
                // and M. Every other icon in this register shows its dim box.
                if ((symbolregister1 & 1) > 0)
                {
                    Symbol_C_B.Visible = true;
                    Symbol_C_G.Visible = false;
                }
                else
                {
                    Symbol_C_B.Visible = false;
                    Symbol_C_G.Visible = true;
                }
                if ((symbolregister1 & 2) > 0)
                {
                    Symbol_F_B.Visible = true;
                    Symbol_F_G.Visible = false;
                }
                else
                {
                    Symbol_F_B.Visible = false;
                    Symbol_F_G.Visible = true;
                }
                if ((symbolregister1 & 4) > 0)
                {
                    Symbol_procenta_B.Visible = true;
                    Symbol_procenta_G.Visible = false;
                }
                else
                {
                    Symbol_procenta_B.Visible = false;
                    Symbol_procenta_G.Visible = true;
                }
                if ((symbolregister1 & 8) > 0)
                {
                    Symbol_rH_B.Visible = true;
                    Symbol_rH_G.Visible = false;
                }
                else
                {
                    Symbol_rH_B.Visible = false;
                    Symbol_rH_G.Visible = true;
                }
                if ((symbolregister1 & 16) > 0)
                {
                    Symbol_1_B.Visible = true;
                    Symbol_1_G.Visible = false;
                }
                else
                {
                    Symbol_1_B.Visible = false;
                    Symbol_1_G.Visible = true;
                }
                if ((symbolregister1 & 32) > 0)
                {
                    Symbol_2_B.Visible = true;
                    Symbol_2_G.Visible = false;
                }
                else
                {
                    Symbol_2_B.Visible = false;
                    Symbol_2_G.Visible = true;
                }
                if ((symbolregister1 & 64) > 0)
                {
                    Symbol_3_B.Visible = true;
                    Symbol_3_G.Visible = false;
                }
                else
                {
                    Symbol_3_B.Visible = false;
                    Symbol_3_G.Visible = true;
                }
                if ((symbolregister1 & 128) > 0)
                {
                    Symbol_4_B.Visible = true;
                    Symbol_4_G.Visible = false;
                }
                else
                {
                    Symbol_4_B.Visible = false;
                    Symbol_4_G.Visible = true;
                }
                if ((symbolregister1 & 256) > 0)
                {
                    Symbol_5_B.Visible = true;
                    Symbol_5_G.Visible = false;
                }
                else
                {
                    Symbol_5_B.Visible = false;
                    Symbol_5_G.Visible = true;
                }
                if ((symbolregister1 & 512) > 0)
                {
                    Symbol_6_B.Visible = true;
                    Symbol_6_G.Visible = false;
                }
                else
                {
                    Symbol_6_B.Visible = false;
                    Symbol_6_G.Visible = true;
                }
                if ((symbolregister1 & 1024) > 0)
                {
                    Symbol_7_B.Visible = true;
                    Symbol_7_G.Visible = false;
                }
                else
                {
                    Symbol_7_B.Visible = false;
                    Symbol_7_G.Visible = true;
                }
                if ((symbolregister1 & 2048) > 0)
                {
                    Symbol_A_B.Visible = true;
                    Symbol_A_G.Visible = false;
                }
                else
                {
                    Symbol_A_B.Visible = false;
                    Symbol_A_G.Visible = true;
                }
                if ((symbolregister1 & 4096) > 0)
                {
                    Symbol_M_B.Visible = true;
                    Symbol_M_G.Visible = false;
                }
                else
                {
                    Symbol_M_B.Visible = false;
                    Symbol_M_G.Visible = true;
                }
                // One bit drives both fan halves. The right-hand boxes are wired to the left-hand
                // click handlers, so clicking either side toggles the same bit.
                if ((symbolregister1 & 8192) > 0)
                {
                    // The left and right boxes are always written together, so both halves of a
                    // level show the same state after every assignment.
                    Symbol_Fan_L_1_B.Visible = true;
                    Symbol_Fan_L_1_G.Visible = false;
                    Symbol_Fan_R_1_B.Visible = true;
                    Symbol_Fan_R_1_G.Visible = false;
                }
                else
                {
                    Symbol_Fan_L_1_B.Visible = false;
                    Symbol_Fan_L_1_G.Visible = true;
                    Symbol_Fan_R_1_B.Visible = false;
                    Symbol_Fan_R_1_G.Visible = true;
                }
                if ((symbolregister1 & 16384) > 0)
                {
                    Symbol_Fan_L_2_B.Visible = true;
                    Symbol_Fan_L_2_G.Visible = false;
                    Symbol_Fan_R_2_B.Visible = true;
                    Symbol_Fan_R_2_G.Visible = false;
                }
                else
                {
                    Symbol_Fan_L_2_B.Visible = false;
                    Symbol_Fan_L_2_G.Visible = true;
                    Symbol_Fan_R_2_B.Visible = false;
                    Symbol_Fan_R_2_G.Visible = true;
                }
                if ((symbolregister1 & 32768) > 0)
                {
                    Symbol_Fan_L_3_B.Visible = true;
                    Symbol_Fan_L_3_G.Visible = false;
                    Symbol_Fan_R_3_B.Visible = true;
                    Symbol_Fan_R_3_G.Visible = false;
                }
                else
                {
                    Symbol_Fan_L_3_B.Visible = false;
                    Symbol_Fan_L_3_G.Visible = true;
                    Symbol_Fan_R_3_B.Visible = false;
                    Symbol_Fan_R_3_G.Visible = true;
                }
                // Paints at once, as SymbolRegister0 does, so that a click handler that has just
                // changed a fan bit shows the result before returning.
                Refresh();

            }
        }

        [Category("Behavior"), Description("Get or set symbol register")]
        public long SymbolRegister2
        {
            // Returns the whole stored value, including bits 3-7 and bits above 15 that the setter
            // ignores.
            get { return symbolregister2; }
            // Bits 0-2 switch SETTING, ERROR and No. Bits 8-15 hold the small index. For example,
            // 0x0305 lights SETTING and No, and the index (0x0305 & 0xFF00) >> 8 = 3 selects image
            // 3. Any index of 10 or above shows image 10, the dim "8". Bits 3-7 are stored but not
            // displayed.
            set
            {
                // Unlike the other register setters, this one does not invalidate first; both
                // repaint calls come at the end, after the image has changed. It never changes
                // Snumber.Visible, so the selected digit stays hidden until SymbolRegisterAllow2
                // has been assigned once.
                symbolregister2 = value;

                // Only Visible is written for SETTING, ERROR and No. The Enabled state left by
                // SymbolRegisterAllow2 is kept, so a forbidden icon shows its dim box but cannot
                // be clicked.
                if ((symbolregister2 & 1) > 0)
                {
                    Symbol_SETTING_B.Visible = true;
                    Symbol_SETTING_G.Visible = false;
                }
                else
                {
                    Symbol_SETTING_B.Visible = false;
                    Symbol_SETTING_G.Visible = true;
                }
                if ((symbolregister2 & 2) > 0)
                {
                    Symbol_ERROR_B.Visible = true;
                    Symbol_ERROR_G.Visible = false;
                }
                else
                {
                    Symbol_ERROR_B.Visible = false;
                    Symbol_ERROR_G.Visible = true;
                }
                if ((symbolregister2 & 4) > 0)
                {
                    Symbol_No_B.Visible = true;
                    Symbol_No_G.Visible = false;
                }
                else
                {
                    Symbol_No_B.Visible = false;
                    Symbol_No_G.Visible = true;
                }
                // Exactly one of these comparisons matches each index value, so Snumber always
                // receives an image here.
                if ((((symbolregister2 & 0xFF00) >> 8) == 0))
                {
                    // Each comparison recomputes the index from the field. Because the checks are
                    // separate ifs and not else-ifs, all eleven tests run on every assignment, and
                    // the single one that matches sets the image.
                    this.Snumber.Image = this.Snumberimages.Images[0];
                }
                if ((((symbolregister2 & 0xFF00) >> 8) == 1))
                {
                    this.Snumber.Image = this.Snumberimages.Images[1];
                }
                if ((((symbolregister2 & 0xFF00) >> 8) == 2))
                {
                    this.Snumber.Image = this.Snumberimages.Images[2];
                }
                if ((((symbolregister2 & 0xFF00) >> 8) == 3))
                {
                    this.Snumber.Image = this.Snumberimages.Images[3];
                }
                if ((((symbolregister2 & 0xFF00) >> 8) == 4))
                {
                    this.Snumber.Image = this.Snumberimages.Images[4];
                }
                if ((((symbolregister2 & 0xFF00) >> 8) == 5))
                {
                    this.Snumber.Image = this.Snumberimages.Images[5];
                }
                if ((((symbolregister2 & 0xFF00) >> 8) == 6))
                {
                    this.Snumber.Image = this.Snumberimages.Images[6];
                }
                if ((((symbolregister2 & 0xFF00) >> 8) == 7))
                {
                    this.Snumber.Image = this.Snumberimages.Images[7];
                }
                if ((((symbolregister2 & 0xFF00) >> 8) == 8))
                {
                    this.Snumber.Image = this.Snumberimages.Images[8];
                }
                if ((((symbolregister2 & 0xFF00) >> 8) == 9))
                {
                    this.Snumber.Image = this.Snumberimages.Images[9];
                }
                // Masking with 0xFF00 before the shift keeps the index between 0 and 255 for any
                // long, negative ones included. For example, 0xFF00 gives 255, which shows image
                // 10, and 0x10300 gives 3 because bit 16 is masked away.
                if ((((symbolregister2 & 0xFF00) >> 8) > 9))
                {
                    this.Snumber.Image = this.Snumberimages.Images[10];
                }
                // Invalidate is followed by Refresh, so the control is repainted before the setter
                // returns, and a click on a SymbolRegister2 icon shows its new state at once.
                this.Invalidate();
                this.Refresh();
                
            }
        }

        public long SymbolRegisterAllow0
        {
            // Returns the stored mask, including bits above 15 that the setter does not read.
            get { return symbolregisterallow0; }
            // A cleared bit hides the dim box and disables both boxes, so an icon that is not
            // allowed cannot be clicked into the lit state. The lit box is not hidden here: its
            // visibility still follows SymbolRegister0. Setting a bit only shows the "_G" box and
            // does not hide "_B". Re-assign SymbolRegister0 afterwards so that each icon shows
            // exactly one of its two boxes.
            set
            {
                // A disabled PictureBox raises no Click. With its bit cleared, an icon therefore
                // reaches neither its own toggle handler nor SymbolRegisterChange subscribers.
                // That is how the mask protects the register bit from the mouse.
                symbolregisterallow0 = value;

                // For example, 0x0001 allows only Hodiny, 0x0000 forbids every SymbolRegister0
                // icon, and 0xFFFF allows all sixteen.
                if ((symbolregisterallow0 & 1) > 0)
                {
                    Symbol_Hodiny_G.Visible = true;
                    Symbol_Hodiny_B.Enabled = true;
                    Symbol_Hodiny_G.Enabled = true;
                }
                else
                {
                    Symbol_Hodiny_G.Visible = false;
                    Symbol_Hodiny_B.Enabled = false;
                    Symbol_Hodiny_G.Enabled = false;
                }
                if ((symbolregisterallow0 & 2) > 0)
                {
                    Symbol_Teplomer_G.Visible = true;
                    Symbol_Teplomer_B.Enabled = true;
                    Symbol_Teplomer_G.Enabled = true;
                }
                else
                {
                    Symbol_Teplomer_G.Visible = false;
                    Symbol_Teplomer_B.Enabled = false;
                    Symbol_Teplomer_G.Enabled = false;
                }
                if ((symbolregisterallow0 & 4) > 0)
                {
                    Symbol_Domecek_G.Visible = true;
                    Symbol_Domecek_B.Enabled = true;
                    Symbol_Domecek_G.Enabled = true;
                }
                else
                {
                    Symbol_Domecek_G.Visible = false;
                    Symbol_Domecek_B.Enabled = false;
                    Symbol_Domecek_G.Enabled = false;
                }
                // Allowing Panacek also allows Domecek, even when bit 2 is clear. This matches
                // Symbol_Panacek_G_Click, which can set the Domecek bit as well. Clearing bit 8
                // leaves Domecek to bit 2 alone.
                if ((symbolregisterallow0 & 8) > 0)
                {
                    // This block has to stay after the Domecek block. If it ran first, a clear bit
                    // 2 would disable Domecek again and undo the permission granted here.
                    Symbol_Panacek_G.Visible = true;
                    Symbol_Panacek_B.Enabled = true;
                    Symbol_Panacek_G.Enabled = true;
                    Symbol_Domecek_G.Visible = true;
                    Symbol_Domecek_B.Enabled = true;
                    Symbol_Domecek_G.Enabled = true;
                }
                else
                {
                    Symbol_Panacek_G.Visible = false;
                    Symbol_Panacek_B.Enabled = false;
                    Symbol_Panacek_G.Enabled = false;
                }
                if ((symbolregisterallow0 & 16) > 0)
                {
                    Symbol_Mesicek_G.Visible = true;
                    Symbol_Mesicek_B.Enabled = true;
                    Symbol_Mesicek_G.Enabled = true;
                }
                else
                {
                    Symbol_Mesicek_G.Visible = false;
                    Symbol_Mesicek_B.Enabled = false;
                    Symbol_Mesicek_G.Enabled = false;
                }
                if ((symbolregisterallow0 & 32) > 0)
                {
                    Symbol_Slunicko_G.Visible = true;
                    Symbol_Slunicko_B.Enabled = true;
                    Symbol_Slunicko_G.Enabled = true;
                }
                else
                {
                    Symbol_Slunicko_G.Visible = false;
                    Symbol_Slunicko_B.Enabled = false;
                    Symbol_Slunicko_G.Enabled = false;
                }
                if ((symbolregisterallow0 & 64) > 0)
                {
                    Symbol_Vypnuto_G.Visible = true;
                    Symbol_Vypnuto_B.Enabled = true;
                    Symbol_Vypnuto_G.Enabled = true;
                }
                else
                {
                    Symbol_Vypnuto_G.Visible = false;
                    Symbol_Vypnuto_B.Enabled = false;
                    Symbol_Vypnuto_G.Enabled = false;
                }
                if ((symbolregisterallow0 & 128) > 0)
                {
                    Symbol_Sklenicka_G.Visible = true;
                    Symbol_Sklenicka_B.Enabled = true;
                    Symbol_Sklenicka_G.Enabled = true;
                }
                else
                {
                    Symbol_Sklenicka_G.Visible = false;
                    Symbol_Sklenicka_B.Enabled = false;
                    Symbol_Sklenicka_G.Enabled = false;
                }
                if ((symbolregisterallow0 & 256) > 0)
                {
                    Symbol_Topeni_G.Visible = true;
                    Symbol_Topeni_B.Enabled = true;
                    Symbol_Topeni_G.Enabled = true;
                }
                else
                {
                    Symbol_Topeni_G.Visible = false;
                    Symbol_Topeni_B.Enabled = false;
                    Symbol_Topeni_G.Enabled = false;
                }
                if ((symbolregisterallow0 & 512) > 0)
                {
                    Symbol_Chlazeni_G.Visible = true;
                    Symbol_Chlazeni_B.Enabled = true;
                    Symbol_Chlazeni_G.Enabled = true;
                }
                else
                {
                    Symbol_Chlazeni_G.Visible = false;
                    Symbol_Chlazeni_B.Enabled = false;
                    Symbol_Chlazeni_G.Enabled = false;
                }
                if ((symbolregisterallow0 & 1024) > 0)
                {
                    Symbol_Kohoutek_G.Visible = true;
                    Symbol_Kohoutek_B.Enabled = true;
                    Symbol_Kohoutek_G.Enabled = true;
                }
                else
                {
                    Symbol_Kohoutek_G.Visible = false;
                    Symbol_Kohoutek_B.Enabled = false;
                    Symbol_Kohoutek_G.Enabled = false;
                }
                if ((symbolregisterallow0 & 2048) > 0)
                {
                    Symbol_Klic_G.Visible = true;
                    Symbol_Klic_B.Enabled = true;
                    Symbol_Klic_G.Enabled = true;
                }
                else
                {
                    Symbol_Klic_G.Visible = false;
                    Symbol_Klic_B.Enabled = false;
                    Symbol_Klic_G.Enabled = false;
                }
                if ((symbolregisterallow0 & 4096) > 0)
                {
                    Symbol_Kotel_G.Visible = true;
                    Symbol_Kotel_B.Enabled = true;
                    Symbol_Kotel_G.Enabled = true;
                }
                else
                {
                    Symbol_Kotel_G.Visible = false;
                    Symbol_Kotel_B.Enabled = false;
                    Symbol_Kotel_G.Enabled = false;
                }
                if ((symbolregisterallow0 & 8192) > 0)
                {
                    Symbol_Zvonecek_G.Visible = true;
                    Symbol_Zvonecek_B.Enabled = true;
                    Symbol_Zvonecek_G.Enabled = true;
                }
                else
                {
                    Symbol_Zvonecek_G.Visible = false;
                    Symbol_Zvonecek_B.Enabled = false;
                    Symbol_Zvonecek_G.Enabled = false;
                }
                if ((symbolregisterallow0 & 16384) > 0)
                {
                    Symbol_Dolni_Vrtulka_G.Visible = true;
                    Symbol_Dolni_Vrtulka_B.Enabled = true;
                    Symbol_Dolni_Vrtulka_G.Enabled = true;
                }
                else
                {
                    Symbol_Dolni_Vrtulka_G.Visible = false;
                    Symbol_Dolni_Vrtulka_B.Enabled = false;
                    Symbol_Dolni_Vrtulka_G.Enabled = false;
                }
                if ((symbolregisterallow0 & 32768) > 0)
                {
                    Symbol_Horni_Vrtulka_G.Visible = true;
                    Symbol_Horni_Vrtulka_B.Enabled = true;
                    Symbol_Horni_Vrtulka_G.Enabled = true;
                }
                else
                {
                    Symbol_Horni_Vrtulka_G.Visible = false;
                    Symbol_Horni_Vrtulka_B.Enabled = false;
                    Symbol_Horni_Vrtulka_G.Enabled = false;
                }
                // Refresh paints at once, and the Invalidate that follows queues one more paint.
                // SymbolRegisterAllow1 and SymbolRegisterAllow2 only invalidate, so their changes
                // appear at the next normal paint.
                this.Refresh();
                this.Invalidate();
            }
        }
        public long SymbolRegisterAllow1
        {
            // Returns the stored mask unchanged.
            get { return symbolregisterallow1; }
            // As SymbolRegisterAllow0: a cleared bit hides the dim box and disables both boxes.
            set
            {
                // Visible is written only for the "_G" box here. A lit "_B" box stays lit even
                // when its bit is cleared, but it becomes unclickable.
                symbolregisterallow1 = value;
                this.Invalidate();

                // For example, 0x00FF allows C, F, percent, rH and Symbol_1 to Symbol_4, and
                // forbids Symbol_5 to Symbol_7, A, M and all three fan levels.
                if ((symbolregisterallow1 & 1) > 0)
                {
                    Symbol_C_G.Visible = true;
                    Symbol_C_B.Enabled = true;
                    Symbol_C_G.Enabled = true;
                }
                else
                {
                    Symbol_C_G.Visible = false;
                    Symbol_C_B.Enabled = false;
                    Symbol_C_G.Enabled = false;
                }
                if ((symbolregisterallow1 & 2) > 0)
                {
                    Symbol_F_G.Visible = true;
                    Symbol_F_B.Enabled = true;
                    Symbol_F_G.Enabled = true;
                }
                else
                {
                    Symbol_F_G.Visible = false;
                    Symbol_F_B.Enabled = false;
                    Symbol_F_G.Enabled = false;
                }
                if ((symbolregisterallow1 & 4) > 0)
                {
                    Symbol_procenta_G.Visible = true;
                    Symbol_procenta_B.Enabled = true;
                    Symbol_procenta_G.Enabled = true;
                }
                else
                {
                    Symbol_procenta_G.Visible = false;
                    Symbol_procenta_B.Enabled = false;
                    Symbol_procenta_G.Enabled = false;
                }
                if ((symbolregisterallow1 & 8) > 0)
                {
                    Symbol_rH_G.Visible = true;
                    Symbol_rH_B.Enabled = true;
                    Symbol_rH_G.Enabled = true;
                }
                else
                {
                    Symbol_rH_G.Visible = false;
                    Symbol_rH_B.Enabled = false;
                    Symbol_rH_G.Enabled = false;
                }
                if ((symbolregisterallow1 & 16) > 0)
                {
                    Symbol_1_G.Visible = true;
                    Symbol_1_B.Enabled = true;
                    Symbol_1_G.Enabled = true;
                }
                else
                {
                    Symbol_1_G.Visible = false;
                    Symbol_1_B.Enabled = false;
                    Symbol_1_G.Enabled = false;
                }
                if ((symbolregisterallow1 & 32) > 0)
                {
                    Symbol_2_G.Visible = true;
                    Symbol_2_B.Enabled = true;
                    Symbol_2_G.Enabled = true;
                }
                else
                {
                    Symbol_2_G.Visible = false;
                    Symbol_2_B.Enabled = false;
                    Symbol_2_G.Enabled = false;
                }
                if ((symbolregisterallow1 & 64) > 0)
                {
                    Symbol_3_G.Visible = true;
                    Symbol_3_B.Enabled = true;
                    Symbol_3_G.Enabled = true;
                }
                else
                {
                    Symbol_3_G.Visible = false;
                    Symbol_3_B.Enabled = false;
                    Symbol_3_G.Enabled = false;
                }
                if ((symbolregisterallow1 & 128) > 0)
                {
                    Symbol_4_G.Visible = true;
                    Symbol_4_B.Enabled = true;
                    Symbol_4_G.Enabled = true;
                }
                else
                {
                    Symbol_4_G.Visible = false;
                    Symbol_4_B.Enabled = false;
                    Symbol_4_G.Enabled = false;
                }
                if ((symbolregisterallow1 & 256) > 0)
                {
                    Symbol_5_G.Visible = true;
                    Symbol_5_B.Enabled = true;
                    Symbol_5_G.Enabled = true;
                }
                else
                {
                    Symbol_5_G.Visible = false;
                    Symbol_5_B.Enabled = false;
                    Symbol_5_G.Enabled = false;
                }
                if ((symbolregisterallow1 & 512) > 0)
                {
                    Symbol_6_G.Visible = true;
                    Symbol_6_B.Enabled = true;
                    Symbol_6_G.Enabled = true;
                }
                else
                {
                    Symbol_6_G.Visible = false;
                    Symbol_6_B.Enabled = false;
                    Symbol_6_G.Enabled = false;
                }
                if ((symbolregisterallow1 & 1024) > 0)
                {
                    Symbol_7_G.Visible = true;
                    Symbol_7_B.Enabled = true;
                    Symbol_7_G.Enabled = true;
                }
                else
                {
                    Symbol_7_G.Visible = false;
                    Symbol_7_B.Enabled = false;
                    Symbol_7_G.Enabled = false;
                }
                if ((symbolregisterallow1 & 2048) > 0)
                {
                    Symbol_A_G.Visible = true;
                    Symbol_A_B.Enabled = true;
                    Symbol_A_G.Enabled = true;
                }
                else
                {
                    Symbol_A_G.Visible = false;
                    Symbol_A_B.Enabled = false;
                    Symbol_A_G.Enabled = false;
                }
                if ((symbolregisterallow1 & 4096) > 0)
                {
                    Symbol_M_G.Visible = true;
                    Symbol_M_B.Enabled = true;
                    Symbol_M_G.Enabled = true;
                }
                else
                {
                    Symbol_M_G.Visible = false;
                    Symbol_M_B.Enabled = false;
                    Symbol_M_G.Enabled = false;
                }
                // One allow bit covers both fan halves of a level, matching the shared register
                // bit.
                if ((symbolregisterallow1 & 8192) > 0)
                {
                    Symbol_Fan_L_1_G.Visible = true;
                    Symbol_Fan_R_1_G.Visible = true;
                    Symbol_Fan_L_1_B.Enabled = true;
                    Symbol_Fan_L_1_G.Enabled = true;
                    Symbol_Fan_R_1_B.Enabled = true;
                    Symbol_Fan_R_1_G.Enabled = true;
                }
                else
                {
                    Symbol_Fan_L_1_G.Visible = false;
                    Symbol_Fan_R_1_G.Visible = false;
                    Symbol_Fan_L_1_B.Enabled = false;
                    Symbol_Fan_L_1_G.Enabled = false;
                    Symbol_Fan_R_1_B.Enabled = false;
                    Symbol_Fan_R_1_G.Enabled = false;
                }
                if ((symbolregisterallow1 & 16384) > 0)
                {
                    Symbol_Fan_L_2_G.Visible = true;
                    Symbol_Fan_R_2_G.Visible = true;
                    Symbol_Fan_L_2_B.Enabled = true;
                    Symbol_Fan_L_2_G.Enabled = true;
                    Symbol_Fan_R_2_B.Enabled = true;
                    Symbol_Fan_R_2_G.Enabled = true;
                }
                else
                {
                    Symbol_Fan_L_2_G.Visible = false;
                    Symbol_Fan_R_2_G.Visible = false;
                    Symbol_Fan_L_2_B.Enabled = false;
                    Symbol_Fan_L_2_G.Enabled = false;
                    Symbol_Fan_R_2_B.Enabled = false;
                    Symbol_Fan_R_2_G.Enabled = false;
                }
                if ((symbolregisterallow1 & 32768) > 0)
                {
                    Symbol_Fan_L_3_G.Visible = true;
                    Symbol_Fan_R_3_G.Visible = true;
                    Symbol_Fan_L_3_B.Enabled = true;
                    Symbol_Fan_L_3_G.Enabled = true;
                    Symbol_Fan_R_3_B.Enabled = true;
                    Symbol_Fan_R_3_G.Enabled = true;
                }
                else
                {
                    Symbol_Fan_L_3_G.Visible = false;
                    Symbol_Fan_R_3_G.Visible = false;
                    Symbol_Fan_L_3_B.Enabled = false;
                    Symbol_Fan_L_3_G.Enabled = false;
                    Symbol_Fan_R_3_B.Enabled = false;
                    Symbol_Fan_R_3_G.Enabled = false;
                }

            }
        }
        public long SymbolRegisterAllow2
        {
            // Returns the stored mask, including bits above 3 that the setter does not read.
            get { return symbolregisterallow2; }
            // Bits 0-2 gate SETTING, ERROR and No in the same way as SymbolRegisterAllow1. Bit 3
            // gates the small number. Either way the number becomes visible and its image is
            // replaced: allowed shows the lit "8" (image 8), and not allowed shows the dim "8"
            // (image 10). This overwrites the digit chosen by SymbolRegister2 until that register
            // is set again.
            set
            {
                // Bit 3 changes only the image and visibility of Snumber, never Enabled.
                // Snumber_Click therefore still steps the index when the bit is clear, and that
                // click replaces the dim "8" with the digit from SymbolRegister2.
                symbolregisterallow2 = value;
                this.Invalidate();

                if ((symbolregisterallow2 & 1) > 0)
                {
                    Symbol_SETTING_G.Visible = true;
                    Symbol_SETTING_B.Enabled = true;
                    Symbol_SETTING_G.Enabled = true;
                }
                else
                {
                    Symbol_SETTING_G.Visible = false;
                    Symbol_SETTING_B.Enabled = false;
                    Symbol_SETTING_G.Enabled = false;
                }
                if ((symbolregisterallow2 & 2) > 0)
                {
                    Symbol_ERROR_G.Visible = true;
                    Symbol_ERROR_B.Enabled = true;
                    Symbol_ERROR_G.Enabled = true;
                }
                else
                {
                    Symbol_ERROR_G.Visible = false;
                    Symbol_ERROR_B.Enabled = false;
                    Symbol_ERROR_G.Enabled = false;
                }
                if ((symbolregisterallow2 & 4) > 0)
                {
                    Symbol_No_G.Visible = true;
                    Symbol_No_B.Enabled = true;
                    Symbol_No_G.Enabled = true;
                }
                else
                {
                    Symbol_No_G.Visible = false;
                    Symbol_No_B.Enabled = false;
                    Symbol_No_G.Enabled = false;
                }
                // For example, 0x000F allows all three symbols and shows the lit "8", while 0x0007
                // allows the symbols and shows the dim "8".
                if ((symbolregisterallow2 & 8) > 0)
                {
                    this.Snumber.Visible = true;
                    this.Snumber.Image = this.Snumberimages.Images[8];
                }
                else
                {
                    this.Snumber.Visible = true;
                    this.Snumber.Image = this.Snumberimages.Images[10];
                }
            }
        }


        public string Numberpart1
        {
            // Returns the string as it was assigned, even one that the setter could not display.
            get { return numberpart1;}
            // Shows up to three digits, right-aligned: Number3 is the last digit and Number1 the
            // first. A leading "-" uses image 11. For example, "-5" shows minus in Number2 and 5
            // in Number3, with Number1 hidden. A string of length 0 hides all three boxes. Lengths
            // above 3 leave the previous digits shown. A null value or a character other than a
            // digit or a leading "-" throws inside the try. The catch then hides all three digits,
            // so a bad value blanks the number instead of propagating.
            set
            {
                // Stored before parsing, so the getter returns a rejected value such as "1x" even
                // though the digits are hidden.
                numberpart1 = value;
                this.Invalidate();
                try
                {
                    // The length tests are separate ifs, and at most one of them matches a given
                    // string. A length of 4 or more matches none, so both the images and the
                    // visibility stay as the last accepted value left them.
                    if (numberpart1.Length == 0)
                    {
                        Number1.Visible = false;
                        Number2.Visible = false;
                        Number3.Visible = false;
                    }
                    // Number3 is made visible before the character is parsed. If Convert.ToInt16
                    // throws, the catch hides Number3 again, so a bad single character never
                    // leaves a stale digit showing.
                    if (numberpart1.Length == 1)
                    {
                        Number1.Visible = false;
                        Number2.Visible = false;
                        Number3.Visible = true;
                        // A lone "-" has to be checked before Convert.ToInt16, which cannot parse
                        // it.
                        if (numberpart1=="-")
                        { Number3.Image = numberimages.Images[11]; }
                        else
                        {Number3.Image = numberimages.Images[Convert.ToInt16(numberpart1)]; }
                    }
                    // For example, "42" hides Number1, shows 4 in Number2 and shows 2 in Number3.
                    // "-7" puts the minus sign in Number2 and 7 in Number3.
                    if (numberpart1.Length == 2)
                    {
                        Number1.Visible = false;
                        Number2.Visible = true;
                        Number3.Visible = true;
                        if (numberpart1.Substring(0, 1) == "-")
                        { 
                            Number2.Image = numberimages.Images[11];
                            Number3.Image = numberimages.Images[Convert.ToInt16(numberpart1.Substring(1, 1))]; 
                        }
                        else
                        {
                            Number2.Image = numberimages.Images[Convert.ToInt16(numberpart1.Substring(0, 1))];
                            Number3.Image = numberimages.Images[Convert.ToInt16(numberpart1.Substring(1, 1))]; 
                        }
                    }
                    // With three characters every box is used. A leading "-" therefore limits
                    // negative values to two digits.
                    if (numberpart1.Length == 3)
                    {
                        // For example, "123" shows 1, 2 and 3 from left to right, and "-12" shows
                        // minus, 1 and 2. Images 0-9 are reached only through single parsed
                        // characters, so image 10, the dim "8", is never chosen by this setter.
                        Number1.Visible = true;
                        Number2.Visible = true;
                        Number3.Visible = true;
                        if (numberpart1.Substring(0, 1) == "-")
                        {
                            Number1.Image = numberimages.Images[11];
                            Number2.Image = numberimages.Images[Convert.ToInt16(numberpart1.Substring(1, 1))];
                            Number3.Image = numberimages.Images[Convert.ToInt16(numberpart1.Substring(2, 1))]; 
                        }
                        else
                        {
                            Number1.Image = numberimages.Images[Convert.ToInt16(numberpart1.Substring(0, 1))];
                            Number2.Image = numberimages.Images[Convert.ToInt16(numberpart1.Substring(1, 1))];
                            Number3.Image = numberimages.Images[Convert.ToInt16(numberpart1.Substring(2, 1))]; 
                        }
                       

                    }

                }
                catch
                {
                    // The catch does not restore earlier images. With "1x", Number2 has already
                    // received the image for 1 before "x" throws. All three boxes are hidden, so
                    // the partial write does not show.
                    Number1.Visible = false;
                    Number2.Visible = false;
                    Number3.Visible = false;
                    
                }
                
            }
        }

        public string Numberpart2
        {
            // Returns the assigned string, including values the setter rejected.
            get { return numberpart2; }
            // Shows up to two digits, right-aligned: Mnumber2 is the last digit. An empty string
            // hides both boxes, and lengths above 2 leave the previous digits shown. A null value
            // or a character that is not a digit is caught, and both boxes are hidden.
            set
            {
                // Stored before parsing, in the same way as Numberpart1.
                numberpart2 = value;
                this.Invalidate();
                try
                {
                    // Separate ifs again: at most one length test matches, and lengths of 3 or
                    // more change nothing.
                    if (numberpart2.Length == 0)
                    {
                        Mnumber1.Visible = false;
                        Mnumber2.Visible = false;                      
                    }
                    // For example, "7" hides Mnumber1 and shows 7 in Mnumber2.
                    if (numberpart2.Length == 1)
                    {
                        Mnumber1.Visible = false;
                        Mnumber2.Visible = true;
                        if (numberpart2 == "-")
                        { Mnumber2.Image = Mnumberimages.Images[11]; }
                        else
                        { Mnumber2.Image = Mnumberimages.Images[Convert.ToInt16(numberpart2)]; }
                    }
                    // For example, "07" shows 0 and 7. This branch has no check for "-": a value
                    // such as "-5" makes Convert.ToInt16("-") throw, and the catch hides both
                    // boxes.
                    if (numberpart2.Length == 2)
                    {
                        Mnumber1.Visible = true;
                        Mnumber2.Visible = true;
                        Mnumber1.Image = Mnumberimages.Images[Convert.ToInt16(numberpart2.Substring(0, 1))];
                        Mnumber2.Image = Mnumberimages.Images[Convert.ToInt16(numberpart2.Substring(1, 1))];
                     }
                }
                catch
                {
                    // Hides both digits whenever any step above throws, whichever box was written
                    // last.
                    Mnumber1.Visible = false;
                    Mnumber2.Visible = false;
                }

            }
        }
        #endregion

        #region "Udalosti"
        /// <summary>
        /// Each click handler adds or subtracts its bit instead of using OR or AND-NOT. This acts
        /// as a bit set or clear only because the "_G" box is visible only while the bit is clear
        /// and the "_B" box only while it is set. Any change that lets both boxes of one icon be
        /// clickable at the same time would carry the value into other bits.
        /// </summary>
        private void Symbol_1_G_Click(object sender, EventArgs e)
        {
            // 0x00010 is bit 4 (16), the same mask that the SymbolRegister1 setter tests for
            // Symbol_1. For example, 0x0001 becomes 0x0011. Assigning through the property reruns
            // the whole setter, so all sixteen icons are rewritten and the control repaints.
            SymbolRegister1 += 0x00010;
        }

        private void Symbol_1_B_Click(object sender, EventArgs e)
        {
            // The inverse of Symbol_1_G_Click. For example, 0x0011 becomes 0x0001. The box is
            // visible only while bit 4 is set, so the subtraction does not borrow from other bits.
            SymbolRegister1 -= 0x00010;
        }
        private void Symbol_2_B_Click(object sender, EventArgs e)
        {
            // Symbol_2 to Symbol_7 follow the same pattern with 0x20, 0x40, 0x80, 0x100, 0x200 and
            // 0x400, one bit each, in the same order as the setter.
            SymbolRegister1 -= 0x00020;
        }

        private void Symbol_2_G_Click(object sender, EventArgs e)
        {
            SymbolRegister1 += 0x00020;
        }

        private void Symbol_3_B_Click(object sender, EventArgs e)
        {
            SymbolRegister1 -= 0x00040;
        }

        private void Symbol_3_G_Click(object sender, EventArgs e)
        {
            SymbolRegister1 += 0x00040;
        }

        private void Symbol_4_B_Click(object sender, EventArgs e)
        {
            SymbolRegister1 -= 0x00080;
        }

        private void Symbol_5_B_Click(object sender, EventArgs e)
        {
            SymbolRegister1 -= 0x00100;
        }

        private void Symbol_6_B_Click(object sender, EventArgs e)
        {
            SymbolRegister1 -= 0x00200;
        }

        private void Symbol_7_B_Click(object sender, EventArgs e)
        {
            SymbolRegister1 -= 0x00400;
        }

        private void Symbol_4_G_Click(object sender, EventArgs e)
        {
            SymbolRegister1 += 0x00080;
        }

        private void Symbol_5_G_Click(object sender, EventArgs e)
        {
            SymbolRegister1 += 0x00100;
        }

        private void Symbol_6_G_Click(object sender, EventArgs e)
        {
            SymbolRegister1 += 0x00200;
        }

        private void Symbol_7_G_Click(object sender, EventArgs e)
        {
            SymbolRegister1 += 0x00400;
        }

        private void Symbol_C_B_Click(object sender, EventArgs e)
        {
            // C is bit 0. For example, 0x0009 becomes 0x0008, which leaves rH lit.
            SymbolRegister1 -= 0x00001;
        }

        private void Symbol_C_G_Click(object sender, EventArgs e)
        {
            SymbolRegister1 += 0x00001;
        }

        private void Symbol_F_G_Click(object sender, EventArgs e)
        {
            // F is bit 1 (0x0002). For example, 0x0001 becomes 0x0003, so C and F are both lit. No
            // handler clears the other unit symbol.
            SymbolRegister1 += 0x00002;
        }

        private void Symbol_F_B_Click(object sender, EventArgs e)
        {
            SymbolRegister1 -= 0x00002;
        }

        private void Symbol_procenta_B_Click(object sender, EventArgs e)
        {
            // Percent is bit 2 (0x0004).
            SymbolRegister1 -= 0x00004;
        }

        private void Symbol_procenta_G_Click(object sender, EventArgs e)
        {
            SymbolRegister1 += 0x00004;
        }

        private void Symbol_rH_B_Click(object sender, EventArgs e)
        {
            // rH is bit 3 (0x0008).
            SymbolRegister1 -= 0x00008;
        }

        private void Symbol_rH_G_Click(object sender, EventArgs e)
        {
            SymbolRegister1 += 0x00008;
        }

        private void Symbol_M_G_Click(object sender, EventArgs e)
        {
            // M is bit 12 (0x1000), one place above A.
            SymbolRegister1 += 0x01000;
        }

        private void Symbol_M_B_Click(object sender, EventArgs e)
        {
            SymbolRegister1 -= 0x01000;
        }

        private void Symbol_A_G_Click(object sender, EventArgs e)
        {
            // A is bit 11 (0x0800), placed between Symbol_7 (0x0400) and M (0x1000).
            SymbolRegister1 += 0x00800;  
        }

        private void Symbol_A_B_Click(object sender, EventArgs e)
        {
            SymbolRegister1 -= 0x00800;                
        }

        private void Symbol_Fan_L_3_G_Click(object sender, EventArgs e)
        {
            // Level 3 is bit 15 (0x8000). The Fan_R_3 boxes also call this handler, so either side
            // has the same effect. For example, 0x2000 becomes 0xA000, which lights levels 1 and 3
            // on both sides.
            SymbolRegister1 += 0x08000;
        }

        private void Symbol_Fan_L_3_B_Click(object sender, EventArgs e)
        {
            SymbolRegister1 -= 0x08000;
        }

        private void Symbol_Fan_L_2_G_Click(object sender, EventArgs e)
        {
            // Level 2 is bit 14 (0x4000), reached from both the Fan_L_2 and the Fan_R_2 boxes.
            SymbolRegister1 += 0x04000;
        }

        private void Symbol_Fan_L_2_B_Click(object sender, EventArgs e)
        {
            SymbolRegister1 -= 0x04000;
        }

        private void Symbol_Fan_L_1_G_Click(object sender, EventArgs e)
        {
            // Level 1 is bit 13 (0x2000), reached from both the Fan_L_1 and the Fan_R_1 boxes.
            // Each level is toggled on its own; setting level 3 does not set levels 1 and 2.
            SymbolRegister1 += 0x02000;
        }

        private void Symbol_Fan_L_1_B_Click(object sender, EventArgs e)
        {
            SymbolRegister1 -= 0x02000;
        }

        private void Symbol_Hodiny_G_Click(object sender, EventArgs e)
        {
            // Hodiny is bit 0. For example, 0x0020 becomes 0x0021, which lights Hodiny next to an
            // already lit Slunicko.
            SymbolRegister0 += 0x00001;
        }

        private void Symbol_Hodiny_B_Click(object sender, EventArgs e)
        {
            SymbolRegister0 -= 0x00001;
        }

        private void Symbol_Mesicek_G_Click(object sender, EventArgs e)
        {
            // Mesicek is bit 4 (0x0010), even though it is the second icon in its row. The
            // constants follow the setter's bit map, not the screen order.
            SymbolRegister0 += 0x00010;
        }

        private void Symbol_Mesicek_B_Click(object sender, EventArgs e)
        {
            SymbolRegister0 -= 0x00010;
        }

        private void Symbol_Slunicko_G_Click(object sender, EventArgs e)
        {
            // Slunicko is bit 5 (0x0020).
            SymbolRegister0 += 0x00020;
        }

        private void Symbol_Slunicko_B_Click(object sender, EventArgs e)
        {
            SymbolRegister0 -= 0x00020;
        }

        private void Symbol_Domecek_G_Click(object sender, EventArgs e)
        {
            // Sets only the house bit. For example, 0x0000 becomes 0x0004, and Panacek stays dim.
            SymbolRegister0 += 0x00004;
        }

        private void Symbol_Teplomer_G_Click(object sender, EventArgs e)
        {
            // Teplomer is bit 1 (0x0002), although it sits near the right end of the top row.
            SymbolRegister0 += 0x00002;
        }

        private void Symbol_Teplomer_B_Click(object sender, EventArgs e)
        {
            SymbolRegister0 -= 0x00002;
        }

        private void Symbol_Domecek_B_Click(object sender, EventArgs e)
        {
            // Reachable only while bit 3 is clear, because the SymbolRegister0 setter disables
            // Domecek_B whenever Panacek is lit. For example, 0x0004 becomes 0x0000.
            SymbolRegister0 -= 0x00004;
        }

        /// <summary>
        /// If the house is not already lit, clicking the figure also sets the house bit (0x4 +
        /// 0x8). For example, a register of 0 becomes 0x000C, while a register of 0x0004 becomes
        /// 0x000C through the first branch.
        /// </summary>
        private void Symbol_Panacek_G_Click(object sender, EventArgs e)
        {
            // The test reads the visibility of the lit house box instead of bit 2. The two agree
            // because every SymbolRegister0 assignment writes Domecek_B.Visible from bit 2.
            if (Symbol_Domecek_B.Visible) SymbolRegister0 += 0x00008; 
            else SymbolRegister0 += 0x00004+ 0x00008;
        }

        /// <summary>
        /// Clears only the figure bit, so the house stays lit. The figure lies over Domecek_B,
        /// which is disabled while bit 8 is set, so the house cannot be cleared while the figure is
        /// lit.
        /// </summary>
        private void Symbol_Panacek_B_Click(object sender, EventArgs e)
        {
            // For example, 0x000C becomes 0x0004. The setter then hides Panacek_B, shows Panacek_G
            // and enables Domecek_B again.
            SymbolRegister0 -= 0x00008;            
        }

        private void Symbol_Vypnuto_G_Click(object sender, EventArgs e)
        {
            // Vypnuto is bit 6 (0x0040).
            SymbolRegister0 += 0x00040;
        }

        private void Symbol_Vypnuto_B_Click(object sender, EventArgs e)
        {
            SymbolRegister0 -= 0x00040;
        }

        private void Symbol_Sklenicka_G_Click(object sender, EventArgs e)
        {
            // Sklenicka is bit 7 (0x0080).
            SymbolRegister0 += 0x00080;
        }

        private void Symbol_Sklenicka_B_Click(object sender, EventArgs e)
        {
            SymbolRegister0 -= 0x00080;
        }

        private void Symbol_Topeni_G_Click(object sender, EventArgs e)
        {
            // Topeni is bit 8 (0x0100), the first bit of the upper byte of SymbolRegister0.
            SymbolRegister0 += 0x00100;
        }

        private void Symbol_Topeni_B_Click(object sender, EventArgs e)
        {
            SymbolRegister0 -= 0x00100;
        }

        private void Symbol_Chlazeni_G_Click(object sender, EventArgs e)
        {
            // Chlazeni is bit 9 (0x0200).
            SymbolRegister0 += 0x00200;
        }

        private void Symbol_Chlazeni_B_Click(object sender, EventArgs e)
        {
            SymbolRegister0 -= 0x00200;
        }

        private void Symbol_Kohoutek_G_Click(object sender, EventArgs e)
        {
            // Kohoutek is bit 10 (0x0400).
            SymbolRegister0 += 0x00400;
        }

        private void Symbol_Kohoutek_B_Click(object sender, EventArgs e)
        {
            SymbolRegister0 -= 0x00400;
        }

        private void Symbol_Klic_G_Click(object sender, EventArgs e)
        {
            // Klic is bit 11 (0x0800).
            SymbolRegister0 += 0x00800;
        }

        private void Symbol_Klic_B_Click(object sender, EventArgs e)
        {
            SymbolRegister0 -= 0x00800;
        }

        private void Symbol_Kotel_G_Click(object sender, EventArgs e)
        {
            // Kotel is bit 12 (0x1000).
            SymbolRegister0 += 0x01000;
        }

        private void Symbol_Kotel_B_Click(object sender, EventArgs e)
        {
            SymbolRegister0 -= 0x01000;
        }

        private void Symbol_Zvonecek_G_Click(object sender, EventArgs e)
        {
            // Zvonecek is bit 13 (0x2000).
            SymbolRegister0 += 0x02000;
        }

        private void Symbol_Zvonecek_B_Click(object sender, EventArgs e)
        {
            SymbolRegister0 -= 0x02000;
        }

        private void Symbol_Horni_Vrtulka_G_Click(object sender, EventArgs e)
        {
            // Horni_Vrtulka is bit 15 (0x8000), and Dolni_Vrtulka below is bit 14 (0x4000). This
            // is the reverse of the order in which the fields are declared.
            SymbolRegister0 += 0x08000;
        }

        private void Symbol_Horni_Vrtulka_B_Click(object sender, EventArgs e)
        {
            SymbolRegister0 -= 0x08000;
        }

        private void Symbol_Dolni_Vrtulka_G_Click(object sender, EventArgs e)
        {
            SymbolRegister0 += 0x04000;
        }

        private void Symbol_Dolni_Vrtulka_B_Click(object sender, EventArgs e)
        {
            SymbolRegister0 -= 0x04000;
        }

        private void Symbol_ERROR_B_Click(object sender, EventArgs e)
        {
            // ERROR is bit 1 (0x0002). Every SymbolRegister2 assignment also reselects the Snumber
            // image from bits 8-15, so clicking ERROR, SETTING or No replaces the "8" that
            // SymbolRegisterAllow2 showed with the stored index digit.
            SymbolRegister2 -= 0x0002;
        }

        private void Symbol_ERROR_G_Click(object sender, EventArgs e)
        {
            SymbolRegister2 += 0x0002;
        }

        private void Symbol_SETTING_G_Click(object sender, EventArgs e)
        {
            // SETTING is bit 0 (0x0001).
            SymbolRegister2 += 0x0001;
        }

        private void Symbol_SETTING_B_Click(object sender, EventArgs e)
        {
            SymbolRegister2 -= 0x0001;
        }

        private void Symbol_No_G_Click(object sender, EventArgs e)
        {
            // No is bit 2 (0x0004). For example, 0x0300 becomes 0x0304, and the index 3 is
            // unchanged.
            SymbolRegister2 += 0x0004;
        }

        private void Symbol_No_B_Click(object sender, EventArgs e)
        {
            SymbolRegister2 -= 0x0004;
        }

        /// <summary>
        /// Steps the small index 0→1→…→9 and wraps back to 0. At 9, subtracting 0x0800 + 0x0100 =
        /// 0x0900 brings the index field to 0 and leaves the low bits unchanged. For example,
        /// 0x0905 becomes 0x0005, and 0x0305 becomes 0x0405.
        /// </summary>
        private void Snumber_Click(object sender, EventArgs e)
        {
            // The wrap happens only at exactly 9. An index above 9, which can only come from a
            // caller, keeps counting up while image 10 is shown. At 255 the carry goes into bit
            // 16, leaving the index field at 0 with bit 16 set.
            if ((symbolregister2 & 0xFF00) >> 8 == 9)      SymbolRegister2 -= (0x0800 + 0x0100);
            else SymbolRegister2 +=0x0100;
        }


       

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the three image lists created on `components`. The picture boxes are
            // released through Controls by base.Dispose.
            if (disposing && (components != null))
            {
                // Disposing the container disposes each ImageList that InitializeComponent
                // registered with it, and with them their images.
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base UserControl always releases its
            // window handle and child controls.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Display_V2));
            this.MaskPicture = new System.Windows.Forms.PictureBox();
            this.Symbol_1_G = new System.Windows.Forms.PictureBox();
            this.Symbol_1_B = new System.Windows.Forms.PictureBox();
            this.Snumberimages = new System.Windows.Forms.ImageList(this.components);
            this.Snumber = new System.Windows.Forms.PictureBox();
            this.Symbol_2_B = new System.Windows.Forms.PictureBox();
            this.Symbol_2_G = new System.Windows.Forms.PictureBox();
            this.Symbol_3_G = new System.Windows.Forms.PictureBox();
            this.Symbol_3_B = new System.Windows.Forms.PictureBox();
            this.Symbol_4_G = new System.Windows.Forms.PictureBox();
            this.Symbol_4_B = new System.Windows.Forms.PictureBox();
            this.Symbol_5_G = new System.Windows.Forms.PictureBox();
            this.Symbol_5_B = new System.Windows.Forms.PictureBox();
            this.Symbol_6_G = new System.Windows.Forms.PictureBox();
            this.Symbol_6_B = new System.Windows.Forms.PictureBox();
            this.Symbol_7_G = new System.Windows.Forms.PictureBox();
            this.Symbol_7_B = new System.Windows.Forms.PictureBox();
            this.numberimages = new System.Windows.Forms.ImageList(this.components);
            this.Number3 = new System.Windows.Forms.PictureBox();
            this.Number2 = new System.Windows.Forms.PictureBox();
            this.Number1 = new System.Windows.Forms.PictureBox();
            this.Mnumberimages = new System.Windows.Forms.ImageList(this.components);
            this.Mnumber1 = new System.Windows.Forms.PictureBox();
            this.Mnumber2 = new System.Windows.Forms.PictureBox();
            this.Symbol_ERROR_G = new System.Windows.Forms.PictureBox();
            this.Symbol_ERROR_B = new System.Windows.Forms.PictureBox();
            this.Symbol_No_G = new System.Windows.Forms.PictureBox();
            this.Symbol_No_B = new System.Windows.Forms.PictureBox();
            this.Symbol_SETTING_G = new System.Windows.Forms.PictureBox();
            this.Symbol_SETTING_B = new System.Windows.Forms.PictureBox();
            this.Symbol_C_G = new System.Windows.Forms.PictureBox();
            this.Symbol_C_B = new System.Windows.Forms.PictureBox();
            this.Symbol_F_G = new System.Windows.Forms.PictureBox();
            this.Symbol_F_B = new System.Windows.Forms.PictureBox();
            this.Symbol_procenta_G = new System.Windows.Forms.PictureBox();
            this.Symbol_procenta_B = new System.Windows.Forms.PictureBox();
            this.Symbol_rH_G = new System.Windows.Forms.PictureBox();
            this.Symbol_rH_B = new System.Windows.Forms.PictureBox();
            this.Symbol_M_G = new System.Windows.Forms.PictureBox();
            this.Symbol_M_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Fan_L_3_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Fan_L_3_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Fan_L_2_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Fan_L_2_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Fan_L_1_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Fan_L_1_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Fan_R_1_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Fan_R_1_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Fan_R_2_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Fan_R_2_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Fan_R_3_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Fan_R_3_B = new System.Windows.Forms.PictureBox();
            this.Symbol_A_G = new System.Windows.Forms.PictureBox();
            this.Symbol_A_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Hodiny_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Hodiny_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Mesicek_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Mesicek_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Slunicko_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Slunicko_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Domecek_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Domecek_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Panacek_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Panacek_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Sklenicka_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Sklenicka_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Teplomer_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Teplomer_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Vypnuto_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Vypnuto_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Topeni_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Topeni_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Chlazeni_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Chlazeni_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Horni_Vrtulka_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Horni_Vrtulka_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Kohoutek_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Kohoutek_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Klic_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Klic_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Kotel_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Kotel_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Zvonecek_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Zvonecek_B = new System.Windows.Forms.PictureBox();
            this.Symbol_Dolni_Vrtulka_G = new System.Windows.Forms.PictureBox();
            this.Symbol_Dolni_Vrtulka_B = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.MaskPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_1_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_1_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Snumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_2_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_2_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_3_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_3_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_4_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_4_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_5_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_5_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_6_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_6_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_7_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_7_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Number3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Number2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Number1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mnumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mnumber2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_ERROR_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_ERROR_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_No_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_No_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_SETTING_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_SETTING_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_C_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_C_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_F_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_F_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_procenta_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_procenta_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_rH_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_rH_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_M_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_M_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_L_3_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_L_3_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_L_2_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_L_2_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_L_1_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_L_1_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_R_1_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_R_1_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_R_2_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_R_2_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_R_3_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_R_3_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_A_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_A_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Hodiny_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Hodiny_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Mesicek_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Mesicek_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Slunicko_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Slunicko_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Domecek_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Domecek_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Panacek_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Panacek_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Sklenicka_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Sklenicka_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Teplomer_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Teplomer_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Vypnuto_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Vypnuto_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Topeni_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Topeni_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Chlazeni_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Chlazeni_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Horni_Vrtulka_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Horni_Vrtulka_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Kohoutek_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Kohoutek_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Klic_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Klic_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Kotel_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Kotel_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Zvonecek_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Zvonecek_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Dolni_Vrtulka_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Dolni_Vrtulka_B)).BeginInit();
            this.SuspendLayout();
            // 
            // MaskPicture
            // 
            this.MaskPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MaskPicture.Image = ((System.Drawing.Image)(resources.GetObject("MaskPicture.Image")));
            this.MaskPicture.Location = new System.Drawing.Point(0, 0);
            this.MaskPicture.Name = "MaskPicture";
            this.MaskPicture.Size = new System.Drawing.Size(325, 323);
            this.MaskPicture.TabIndex = 0;
            this.MaskPicture.TabStop = false;
            this.MaskPicture.Visible = false;
            // 
            // Symbol_1_G
            // 
            this.Symbol_1_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_1_G.Image")));
            this.Symbol_1_G.ImageLocation = "";
            this.Symbol_1_G.Location = new System.Drawing.Point(18, 17);
            this.Symbol_1_G.Name = "Symbol_1_G";
            this.Symbol_1_G.Size = new System.Drawing.Size(17, 33);
            this.Symbol_1_G.TabIndex = 1;
            this.Symbol_1_G.TabStop = false;
            this.Symbol_1_G.Visible = false;
            this.Symbol_1_G.Click += new System.EventHandler(this.Symbol_1_G_Click);
            // 
            // Symbol_1_B
            // 
            this.Symbol_1_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_1_B.Image")));
            this.Symbol_1_B.Location = new System.Drawing.Point(18, 17);
            this.Symbol_1_B.Name = "Symbol_1_B";
            this.Symbol_1_B.Size = new System.Drawing.Size(17, 33);
            this.Symbol_1_B.TabIndex = 1;
            this.Symbol_1_B.TabStop = false;
            this.Symbol_1_B.Visible = false;
            this.Symbol_1_B.Click += new System.EventHandler(this.Symbol_1_B_Click);
            //
            // Snumberimages
            //
            this.Snumberimages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Snumberimages.ImageStream")));
            this.Snumberimages.TransparentColor = System.Drawing.Color.Transparent;
            this.Snumberimages.Images.SetKeyName(0, "LCD_smallnumber_0_B.gif");
            this.Snumberimages.Images.SetKeyName(1, "LCD_smallnumber_1_B.gif");
            this.Snumberimages.Images.SetKeyName(2, "LCD_smallnumber_2_B.gif");
            this.Snumberimages.Images.SetKeyName(3, "LCD_smallnumber_3_B.gif");
            this.Snumberimages.Images.SetKeyName(4, "LCD_smallnumber_4_B.gif");
            this.Snumberimages.Images.SetKeyName(5, "LCD_smallnumber_5_B.gif");
            this.Snumberimages.Images.SetKeyName(6, "LCD_smallnumber_6_B.gif");
            this.Snumberimages.Images.SetKeyName(7, "LCD_smallnumber_7_B.gif");
            this.Snumberimages.Images.SetKeyName(8, "LCD_smallnumber_8_B.gif");
            this.Snumberimages.Images.SetKeyName(9, "LCD_smallnumber_9_B.gif");
            this.Snumberimages.Images.SetKeyName(10, "LCD_smallnumber_8_G.gif"); 
            // 
            // Snumber
            // 
            this.Snumber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Snumber.Location = new System.Drawing.Point(287, 17); 
            this.Snumber.Name = "Snumber";
            this.Snumber.Size = new System.Drawing.Size(21, 32);
            this.Snumber.TabIndex = 2;
            this.Snumber.TabStop = false;
            this.Snumber.Visible = false;
            this.Snumber.Click += new System.EventHandler(this.Snumber_Click);
            // 
            // Symbol_2_B
            // 
            this.Symbol_2_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_2_B.Image")));
            this.Symbol_2_B.Location = new System.Drawing.Point(44, 17);
            this.Symbol_2_B.Name = "Symbol_2_B";
            this.Symbol_2_B.Size = new System.Drawing.Size(23, 33);
            this.Symbol_2_B.TabIndex = 1;
            this.Symbol_2_B.TabStop = false;
            this.Symbol_2_B.Visible = false;
            this.Symbol_2_B.Click += new System.EventHandler(this.Symbol_2_B_Click);
            // 
            // Symbol_2_G
            // 
            this.Symbol_2_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_2_G.Image")));
            this.Symbol_2_G.Location = new System.Drawing.Point(44, 17);
            this.Symbol_2_G.Name = "Symbol_2_G";
            this.Symbol_2_G.Size = new System.Drawing.Size(23, 33);
            this.Symbol_2_G.TabIndex = 1;
            this.Symbol_2_G.TabStop = false;
            this.Symbol_2_G.Visible = false;
            this.Symbol_2_G.Click += new System.EventHandler(this.Symbol_2_G_Click);
            // 
            // Symbol_3_G
            // 
            this.Symbol_3_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_3_G.Image")));
            this.Symbol_3_G.Location = new System.Drawing.Point(75, 17);
            this.Symbol_3_G.Name = "Symbol_3_G";
            this.Symbol_3_G.Size = new System.Drawing.Size(23, 33);
            this.Symbol_3_G.TabIndex = 1;
            this.Symbol_3_G.TabStop = false;
            this.Symbol_3_G.Visible = false;
            this.Symbol_3_G.Click += new System.EventHandler(this.Symbol_3_G_Click);
            // 
            // Symbol_3_B
            // 
            this.Symbol_3_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_3_B.Image")));
            this.Symbol_3_B.Location = new System.Drawing.Point(75, 17);
            this.Symbol_3_B.Name = "Symbol_3_B";
            this.Symbol_3_B.Size = new System.Drawing.Size(23, 33);
            this.Symbol_3_B.TabIndex = 1;
            this.Symbol_3_B.TabStop = false;
            this.Symbol_3_B.Visible = false;
            this.Symbol_3_B.Click += new System.EventHandler(this.Symbol_3_B_Click);
            // 
            // Symbol_4_G
            // 
            this.Symbol_4_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_4_G.Image")));
            this.Symbol_4_G.Location = new System.Drawing.Point(107, 17);
            this.Symbol_4_G.Name = "Symbol_4_G";
            this.Symbol_4_G.Size = new System.Drawing.Size(23, 33);
            this.Symbol_4_G.TabIndex = 1;
            this.Symbol_4_G.TabStop = false;
            this.Symbol_4_G.Visible = false;
            this.Symbol_4_G.Click += new System.EventHandler(this.Symbol_4_G_Click);
            // 
            // Symbol_4_B
            // 
            this.Symbol_4_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_4_B.Image")));
            this.Symbol_4_B.Location = new System.Drawing.Point(107, 17);
            this.Symbol_4_B.Name = "Symbol_4_B";
            this.Symbol_4_B.Size = new System.Drawing.Size(23, 33);
            this.Symbol_4_B.TabIndex = 1;
            this.Symbol_4_B.TabStop = false;
            this.Symbol_4_B.Visible = false;
            this.Symbol_4_B.Click += new System.EventHandler(this.Symbol_4_B_Click);
            // 
            // Symbol_5_G
            // 
            this.Symbol_5_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_5_G.Image")));
            this.Symbol_5_G.Location = new System.Drawing.Point(139, 17);
            this.Symbol_5_G.Name = "Symbol_5_G";
            this.Symbol_5_G.Size = new System.Drawing.Size(23, 33);
            this.Symbol_5_G.TabIndex = 1;
            this.Symbol_5_G.TabStop = false;
            this.Symbol_5_G.Visible = false;
            this.Symbol_5_G.Click += new System.EventHandler(this.Symbol_5_G_Click);
            // 
            // Symbol_5_B
            // 
            this.Symbol_5_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_5_B.Image")));
            this.Symbol_5_B.Location = new System.Drawing.Point(139, 17);
            this.Symbol_5_B.Name = "Symbol_5_B";
            this.Symbol_5_B.Size = new System.Drawing.Size(23, 33);
            this.Symbol_5_B.TabIndex = 1;
            this.Symbol_5_B.TabStop = false;
            this.Symbol_5_B.Visible = false;
            this.Symbol_5_B.Click += new System.EventHandler(this.Symbol_5_B_Click);
            // 
            // Symbol_6_G
            // 
            this.Symbol_6_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_6_G.Image")));
            this.Symbol_6_G.Location = new System.Drawing.Point(170, 17);
            this.Symbol_6_G.Name = "Symbol_6_G";
            this.Symbol_6_G.Size = new System.Drawing.Size(23, 33);
            this.Symbol_6_G.TabIndex = 1;
            this.Symbol_6_G.TabStop = false;
            this.Symbol_6_G.Visible = false;
            this.Symbol_6_G.Click += new System.EventHandler(this.Symbol_6_G_Click);
            // 
            // Symbol_6_B
            // 
            this.Symbol_6_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_6_B.Image")));
            this.Symbol_6_B.Location = new System.Drawing.Point(170, 17);
            this.Symbol_6_B.Name = "Symbol_6_B";
            this.Symbol_6_B.Size = new System.Drawing.Size(23, 33);
            this.Symbol_6_B.TabIndex = 1;
            this.Symbol_6_B.TabStop = false;
            this.Symbol_6_B.Visible = false;
            this.Symbol_6_B.Click += new System.EventHandler(this.Symbol_6_B_Click);
            // 
            // Symbol_7_G
            // 
            this.Symbol_7_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_7_G.Image")));
            this.Symbol_7_G.Location = new System.Drawing.Point(202, 17);
            this.Symbol_7_G.Name = "Symbol_7_G";
            this.Symbol_7_G.Size = new System.Drawing.Size(23, 33);
            this.Symbol_7_G.TabIndex = 1;
            this.Symbol_7_G.TabStop = false;
            this.Symbol_7_G.Visible = false;
            this.Symbol_7_G.Click += new System.EventHandler(this.Symbol_7_G_Click);
            // 
            // Symbol_7_B
            // 
            this.Symbol_7_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_7_B.Image")));
            this.Symbol_7_B.Location = new System.Drawing.Point(202, 17);
            this.Symbol_7_B.Name = "Symbol_7_B";
            this.Symbol_7_B.Size = new System.Drawing.Size(23, 33);
            this.Symbol_7_B.TabIndex = 1;
            this.Symbol_7_B.TabStop = false;
            this.Symbol_7_B.Visible = false;
            this.Symbol_7_B.Click += new System.EventHandler(this.Symbol_7_B_Click);
            // 
            // numberimages
            // 
            this.numberimages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("numberimages.ImageStream")));
            this.numberimages.TransparentColor = System.Drawing.Color.Transparent;
            this.numberimages.Images.SetKeyName(0, "LCD_NUMBER_0_B.gif");
            this.numberimages.Images.SetKeyName(1, "LCD_NUMBER_1_B.gif");
            this.numberimages.Images.SetKeyName(2, "LCD_NUMBER_2_B.gif");
            this.numberimages.Images.SetKeyName(3, "LCD_NUMBER_3_B.gif");
            this.numberimages.Images.SetKeyName(4, "LCD_NUMBER_4_B.gif");
            this.numberimages.Images.SetKeyName(5, "LCD_NUMBER_5_B.gif");
            this.numberimages.Images.SetKeyName(6, "LCD_NUMBER_6_B.gif");
            this.numberimages.Images.SetKeyName(7, "LCD_NUMBER_7_B.gif");
            this.numberimages.Images.SetKeyName(8, "LCD_NUMBER_8_B.gif");
            this.numberimages.Images.SetKeyName(9, "LCD_NUMBER_9_B.gif");
            this.numberimages.Images.SetKeyName(10, "LCD_NUMBER_8_G.gif");
            this.numberimages.Images.SetKeyName(11, "LCD_NUMBER_minus_B.gif");
            // 
            // Number3
            // 
            this.Number3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Number3.Image = ((System.Drawing.Image)(resources.GetObject("Number3.Image")));
            this.Number3.Location = new System.Drawing.Point(112, 115);
            this.Number3.Name = "Number3";
            this.Number3.Size = new System.Drawing.Size(56, 90);
            this.Number3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Number3.TabIndex = 3;
            this.Number3.TabStop = false;
            this.Number3.Visible = false;
            // 
            // Number2
            // 
            this.Number2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Number2.Image = ((System.Drawing.Image)(resources.GetObject("Number2.Image")));
            this.Number2.Location = new System.Drawing.Point(57, 115);
            this.Number2.Name = "Number2";
            this.Number2.Size = new System.Drawing.Size(56, 90);
            this.Number2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Number2.TabIndex = 3;
            this.Number2.TabStop = false;
            this.Number2.Visible = false;
            // 
            // Number1
            // 
            this.Number1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Number1.Image = ((System.Drawing.Image)(resources.GetObject("Number1.Image")));
            this.Number1.Location = new System.Drawing.Point(2, 115);
            this.Number1.Name = "Number1";
            this.Number1.Size = new System.Drawing.Size(56, 90);
            this.Number1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Number1.TabIndex = 3;
            this.Number1.TabStop = false;
            this.Number1.Visible = false;
            // 
            // Mnumberimages
            // 
            this.Mnumberimages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Mnumberimages.ImageStream")));
            this.Mnumberimages.TransparentColor = System.Drawing.Color.Transparent;
            this.Mnumberimages.Images.SetKeyName(0, "LCD_MNUMBER_0_B.gif");
            this.Mnumberimages.Images.SetKeyName(1, "LCD_MNUMBER_1_B.gif");
            this.Mnumberimages.Images.SetKeyName(2, "LCD_MNUMBER_2_B.gif");
            this.Mnumberimages.Images.SetKeyName(3, "LCD_MNUMBER_3_B.gif");
            this.Mnumberimages.Images.SetKeyName(4, "LCD_MNUMBER_4_B.gif");
            this.Mnumberimages.Images.SetKeyName(5, "LCD_MNUMBER_5_B.gif");
            this.Mnumberimages.Images.SetKeyName(6, "LCD_MNUMBER_6_B.gif");
            this.Mnumberimages.Images.SetKeyName(7, "LCD_MNUMBER_7_B.gif");
            this.Mnumberimages.Images.SetKeyName(8, "LCD_MNUMBER_8_B.gif");
            this.Mnumberimages.Images.SetKeyName(9, "LCD_MNUMBER_9_B.gif");
            this.Mnumberimages.Images.SetKeyName(10, "LCD_MNUMBER_8_G.gif");
            // 
            // Mnumber1
            // 
            this.Mnumber1.Image = ((System.Drawing.Image)(resources.GetObject("Mnumber1.Image")));
            this.Mnumber1.Location = new System.Drawing.Point(176, 150);
            this.Mnumber1.Name = "Mnumber1";
            this.Mnumber1.Size = new System.Drawing.Size(35, 57);
            this.Mnumber1.TabIndex = 4;
            this.Mnumber1.TabStop = false;
            this.Mnumber1.Visible = false;
            // 
            // Mnumber2
            // 
            this.Mnumber2.Image = ((System.Drawing.Image)(resources.GetObject("Mnumber2.Image")));
            this.Mnumber2.Location = new System.Drawing.Point(209, 150);
            this.Mnumber2.Name = "Mnumber2";
            this.Mnumber2.Size = new System.Drawing.Size(35, 57);
            this.Mnumber2.TabIndex = 4;
            this.Mnumber2.TabStop = false;
            this.Mnumber2.Visible = false;
            // 
            // Symbol_ERROR_G
            // 
            this.Symbol_ERROR_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_ERROR_G.Image")));
            this.Symbol_ERROR_G.Location = new System.Drawing.Point(231, 13);
            this.Symbol_ERROR_G.Name = "Symbol_ERROR_G";
            this.Symbol_ERROR_G.Size = new System.Drawing.Size(55, 19);
            this.Symbol_ERROR_G.TabIndex = 5;
            this.Symbol_ERROR_G.TabStop = false;
            this.Symbol_ERROR_G.Visible = false;
            this.Symbol_ERROR_G.Click += new System.EventHandler(this.Symbol_ERROR_G_Click);
            // 
            // Symbol_ERROR_B
            // 
            this.Symbol_ERROR_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_ERROR_B.Image")));
            this.Symbol_ERROR_B.Location = new System.Drawing.Point(231, 13);
            this.Symbol_ERROR_B.Name = "Symbol_ERROR_B";
            this.Symbol_ERROR_B.Size = new System.Drawing.Size(55, 19);
            this.Symbol_ERROR_B.TabIndex = 5;
            this.Symbol_ERROR_B.TabStop = false;
            this.Symbol_ERROR_B.Visible = false;
            this.Symbol_ERROR_B.Click += new System.EventHandler(this.Symbol_ERROR_B_Click);
            // 
            // Symbol_No_G
            // 
            this.Symbol_No_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_No_G.Image")));
            this.Symbol_No_G.Location = new System.Drawing.Point(256, 34);
            this.Symbol_No_G.Name = "Symbol_No_G";
            this.Symbol_No_G.Size = new System.Drawing.Size(30, 20);
            this.Symbol_No_G.TabIndex = 6;
            this.Symbol_No_G.TabStop = false;
            this.Symbol_No_G.Visible = false;
            this.Symbol_No_G.Click += new System.EventHandler(this.Symbol_No_G_Click);
            // 
            // Symbol_No_B
            // 
            this.Symbol_No_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_No_B.Image")));
            this.Symbol_No_B.Location = new System.Drawing.Point(256, 34);
            this.Symbol_No_B.Name = "Symbol_No_B";
            this.Symbol_No_B.Size = new System.Drawing.Size(30, 20);
            this.Symbol_No_B.TabIndex = 6;
            this.Symbol_No_B.TabStop = false;
            this.Symbol_No_B.Visible = false;
            this.Symbol_No_B.Click += new System.EventHandler(this.Symbol_No_B_Click);
            // 
            // Symbol_SETTING_G
            // 
            this.Symbol_SETTING_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_SETTING_G.Image")));
            this.Symbol_SETTING_G.Location = new System.Drawing.Point(223, 112);
            this.Symbol_SETTING_G.Name = "Symbol_SETTING_G";
            this.Symbol_SETTING_G.Size = new System.Drawing.Size(86, 22);
            this.Symbol_SETTING_G.TabIndex = 7;
            this.Symbol_SETTING_G.TabStop = false;
            this.Symbol_SETTING_G.Visible = false;
            this.Symbol_SETTING_G.Click += new System.EventHandler(this.Symbol_SETTING_G_Click);
            // 
            // Symbol_SETTING_B
            // 
            this.Symbol_SETTING_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_SETTING_B.Image")));
            this.Symbol_SETTING_B.Location = new System.Drawing.Point(223, 112);
            this.Symbol_SETTING_B.Name = "Symbol_SETTING_B";
            this.Symbol_SETTING_B.Size = new System.Drawing.Size(86, 22);
            this.Symbol_SETTING_B.TabIndex = 7;
            this.Symbol_SETTING_B.TabStop = false;
            this.Symbol_SETTING_B.Visible = false;
            this.Symbol_SETTING_B.Click += new System.EventHandler(this.Symbol_SETTING_B_Click);
            // 
            // Symbol_C_G
            // 
            this.Symbol_C_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_C_G.Image")));
            this.Symbol_C_G.Location = new System.Drawing.Point(246, 150);
            this.Symbol_C_G.Name = "Symbol_C_G";
            this.Symbol_C_G.Size = new System.Drawing.Size(32, 30);
            this.Symbol_C_G.TabIndex = 8;
            this.Symbol_C_G.TabStop = false;
            this.Symbol_C_G.Visible = false;
            this.Symbol_C_G.Click += new System.EventHandler(this.Symbol_C_G_Click);
            // 
            // Symbol_C_B
            // 
            this.Symbol_C_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_C_B.Image")));
            this.Symbol_C_B.Location = new System.Drawing.Point(246, 150);
            this.Symbol_C_B.Name = "Symbol_C_B";
            this.Symbol_C_B.Size = new System.Drawing.Size(32, 30);
            this.Symbol_C_B.TabIndex = 8;
            this.Symbol_C_B.TabStop = false;
            this.Symbol_C_B.Visible = false;
            this.Symbol_C_B.Click += new System.EventHandler(this.Symbol_C_B_Click);
            // 
            // Symbol_F_G
            // 
            this.Symbol_F_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_F_G.Image")));
            this.Symbol_F_G.Location = new System.Drawing.Point(279, 150);
            this.Symbol_F_G.Name = "Symbol_F_G";
            this.Symbol_F_G.Size = new System.Drawing.Size(32, 30);
            this.Symbol_F_G.TabIndex = 8;
            this.Symbol_F_G.TabStop = false;
            this.Symbol_F_G.Visible = false;
            this.Symbol_F_G.Click += new System.EventHandler(this.Symbol_F_G_Click);
            // 
            // Symbol_F_B
            // 
            this.Symbol_F_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_F_B.Image")));
            this.Symbol_F_B.Location = new System.Drawing.Point(279, 150);
            this.Symbol_F_B.Name = "Symbol_F_B";
            this.Symbol_F_B.Size = new System.Drawing.Size(32, 30);
            this.Symbol_F_B.TabIndex = 8;
            this.Symbol_F_B.TabStop = false;
            this.Symbol_F_B.Visible = false;
            this.Symbol_F_B.Click += new System.EventHandler(this.Symbol_F_B_Click);
            // 
            // Symbol_procenta_G
            // 
            this.Symbol_procenta_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_procenta_G.Image")));
            this.Symbol_procenta_G.Location = new System.Drawing.Point(246, 180);
            this.Symbol_procenta_G.Name = "Symbol_procenta_G";
            this.Symbol_procenta_G.Size = new System.Drawing.Size(32, 30);
            this.Symbol_procenta_G.TabIndex = 8;
            this.Symbol_procenta_G.TabStop = false;
            this.Symbol_procenta_G.Visible = false;
            this.Symbol_procenta_G.Click += new System.EventHandler(this.Symbol_procenta_G_Click);
            // 
            // Symbol_procenta_B
            // 
            this.Symbol_procenta_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_procenta_B.Image")));
            this.Symbol_procenta_B.Location = new System.Drawing.Point(246, 180);
            this.Symbol_procenta_B.Name = "Symbol_procenta_B";
            this.Symbol_procenta_B.Size = new System.Drawing.Size(32, 30);
            this.Symbol_procenta_B.TabIndex = 8;
            this.Symbol_procenta_B.TabStop = false;
            this.Symbol_procenta_B.Visible = false;
            this.Symbol_procenta_B.Click += new System.EventHandler(this.Symbol_procenta_B_Click);
            // 
            // Symbol_rH_G
            // 
            this.Symbol_rH_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_rH_G.Image")));
            this.Symbol_rH_G.Location = new System.Drawing.Point(279, 180);
            this.Symbol_rH_G.Name = "Symbol_rH_G";
            this.Symbol_rH_G.Size = new System.Drawing.Size(32, 30);
            this.Symbol_rH_G.TabIndex = 8;
            this.Symbol_rH_G.TabStop = false;
            this.Symbol_rH_G.Visible = false;
            this.Symbol_rH_G.Click += new System.EventHandler(this.Symbol_rH_G_Click);
            // 
            // Symbol_rH_B
            // 
            this.Symbol_rH_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_rH_B.Image")));
            this.Symbol_rH_B.Location = new System.Drawing.Point(279, 180);
            this.Symbol_rH_B.Name = "Symbol_rH_B";
            this.Symbol_rH_B.Size = new System.Drawing.Size(32, 30);
            this.Symbol_rH_B.TabIndex = 8;
            this.Symbol_rH_B.TabStop = false;
            this.Symbol_rH_B.Visible = false;
            this.Symbol_rH_B.Click += new System.EventHandler(this.Symbol_rH_B_Click);
            // 
            // Symbol_M_G
            // 
            this.Symbol_M_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_M_G.Image")));
            this.Symbol_M_G.Location = new System.Drawing.Point(18, 274);
            this.Symbol_M_G.Name = "Symbol_M_G";
            this.Symbol_M_G.Size = new System.Drawing.Size(32, 31);
            this.Symbol_M_G.TabIndex = 8;
            this.Symbol_M_G.TabStop = false;
            this.Symbol_M_G.Visible = false;
            this.Symbol_M_G.Click += new System.EventHandler(this.Symbol_M_G_Click);
            // 
            // Symbol_M_B
            // 
            this.Symbol_M_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_M_B.Image")));
            this.Symbol_M_B.Location = new System.Drawing.Point(18, 274);
            this.Symbol_M_B.Name = "Symbol_M_B";
            this.Symbol_M_B.Size = new System.Drawing.Size(32, 34);
            this.Symbol_M_B.TabIndex = 8;
            this.Symbol_M_B.TabStop = false;
            this.Symbol_M_B.Visible = false;
            this.Symbol_M_B.Click += new System.EventHandler(this.Symbol_M_B_Click);
            // 
            // Symbol_Fan_L_3_G
            // 
            this.Symbol_Fan_L_3_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Fan_L_3_G.Image")));
            this.Symbol_Fan_L_3_G.Location = new System.Drawing.Point(50, 277);
            this.Symbol_Fan_L_3_G.Name = "Symbol_Fan_L_3_G";
            this.Symbol_Fan_L_3_G.Size = new System.Drawing.Size(32, 31);
            this.Symbol_Fan_L_3_G.TabIndex = 8;
            this.Symbol_Fan_L_3_G.TabStop = false;
            this.Symbol_Fan_L_3_G.Visible = false;
            this.Symbol_Fan_L_3_G.Click += new System.EventHandler(this.Symbol_Fan_L_3_G_Click);
            // 
            // Symbol_Fan_L_3_B
            // 
            this.Symbol_Fan_L_3_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Fan_L_3_B.Image")));
            this.Symbol_Fan_L_3_B.Location = new System.Drawing.Point(50, 277);
            this.Symbol_Fan_L_3_B.Name = "Symbol_Fan_L_3_B";
            this.Symbol_Fan_L_3_B.Size = new System.Drawing.Size(32, 31);
            this.Symbol_Fan_L_3_B.TabIndex = 8;
            this.Symbol_Fan_L_3_B.TabStop = false;
            this.Symbol_Fan_L_3_B.Visible = false;
            this.Symbol_Fan_L_3_B.Click += new System.EventHandler(this.Symbol_Fan_L_3_B_Click);
            // 
            // Symbol_Fan_L_2_G
            // 
            this.Symbol_Fan_L_2_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Fan_L_2_G.Image")));
            this.Symbol_Fan_L_2_G.Location = new System.Drawing.Point(81, 285);
            this.Symbol_Fan_L_2_G.Name = "Symbol_Fan_L_2_G";
            this.Symbol_Fan_L_2_G.Size = new System.Drawing.Size(32, 23);
            this.Symbol_Fan_L_2_G.TabIndex = 8;
            this.Symbol_Fan_L_2_G.TabStop = false;
            this.Symbol_Fan_L_2_G.Visible = false;
            this.Symbol_Fan_L_2_G.Click += new System.EventHandler(this.Symbol_Fan_L_2_G_Click);
            // 
            // Symbol_Fan_L_2_B
            // 
            this.Symbol_Fan_L_2_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Fan_L_2_B.Image")));
            this.Symbol_Fan_L_2_B.Location = new System.Drawing.Point(81, 285);
            this.Symbol_Fan_L_2_B.Name = "Symbol_Fan_L_2_B";
            this.Symbol_Fan_L_2_B.Size = new System.Drawing.Size(32, 23);
            this.Symbol_Fan_L_2_B.TabIndex = 8;
            this.Symbol_Fan_L_2_B.TabStop = false;
            this.Symbol_Fan_L_2_B.Visible = false;
            this.Symbol_Fan_L_2_B.Click += new System.EventHandler(this.Symbol_Fan_L_2_B_Click);
            // 
            // Symbol_Fan_L_1_G
            // 
            this.Symbol_Fan_L_1_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Fan_L_1_G.Image")));
            this.Symbol_Fan_L_1_G.Location = new System.Drawing.Point(113, 293);
            this.Symbol_Fan_L_1_G.Name = "Symbol_Fan_L_1_G";
            this.Symbol_Fan_L_1_G.Size = new System.Drawing.Size(32, 15);
            this.Symbol_Fan_L_1_G.TabIndex = 8;
            this.Symbol_Fan_L_1_G.TabStop = false;
            this.Symbol_Fan_L_1_G.Visible = false;
            this.Symbol_Fan_L_1_G.Click += new System.EventHandler(this.Symbol_Fan_L_1_G_Click);
            // 
            // Symbol_Fan_L_1_B
            // 
            this.Symbol_Fan_L_1_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Fan_L_1_B.Image")));
            this.Symbol_Fan_L_1_B.Location = new System.Drawing.Point(113, 293);
            this.Symbol_Fan_L_1_B.Name = "Symbol_Fan_L_1_B";
            this.Symbol_Fan_L_1_B.Size = new System.Drawing.Size(32, 15);
            this.Symbol_Fan_L_1_B.TabIndex = 8;
            this.Symbol_Fan_L_1_B.TabStop = false;
            this.Symbol_Fan_L_1_B.Visible = false;
            this.Symbol_Fan_L_1_B.Click += new System.EventHandler(this.Symbol_Fan_L_1_B_Click);
            // 
            // Symbol_Fan_R_1_G
            // 
            this.Symbol_Fan_R_1_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Fan_R_1_G.Image")));
            this.Symbol_Fan_R_1_G.Location = new System.Drawing.Point(181, 293);
            this.Symbol_Fan_R_1_G.Name = "Symbol_Fan_R_1_G";
            this.Symbol_Fan_R_1_G.Size = new System.Drawing.Size(32, 15);
            this.Symbol_Fan_R_1_G.TabIndex = 8;
            this.Symbol_Fan_R_1_G.TabStop = false;
            this.Symbol_Fan_R_1_G.Visible = false;
            this.Symbol_Fan_R_1_G.Click += new System.EventHandler(this.Symbol_Fan_L_1_G_Click);
            // 
            // Symbol_Fan_R_1_B
            // 
            this.Symbol_Fan_R_1_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Fan_R_1_B.Image")));
            this.Symbol_Fan_R_1_B.Location = new System.Drawing.Point(179, 293);
            this.Symbol_Fan_R_1_B.Name = "Symbol_Fan_R_1_B";
            this.Symbol_Fan_R_1_B.Size = new System.Drawing.Size(32, 15);
            this.Symbol_Fan_R_1_B.TabIndex = 8;
            this.Symbol_Fan_R_1_B.TabStop = false;
            this.Symbol_Fan_R_1_B.Visible = false;
            this.Symbol_Fan_R_1_B.Click += new System.EventHandler(this.Symbol_Fan_L_1_B_Click);
            // 
            // Symbol_Fan_R_2_G
            // 
            this.Symbol_Fan_R_2_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Fan_R_2_G.Image")));
            this.Symbol_Fan_R_2_G.Location = new System.Drawing.Point(213, 285);
            this.Symbol_Fan_R_2_G.Name = "Symbol_Fan_R_2_G";
            this.Symbol_Fan_R_2_G.Size = new System.Drawing.Size(32, 23);
            this.Symbol_Fan_R_2_G.TabIndex = 8;
            this.Symbol_Fan_R_2_G.TabStop = false;
            this.Symbol_Fan_R_2_G.Visible = false;
            this.Symbol_Fan_R_2_G.Click += new System.EventHandler(this.Symbol_Fan_L_2_G_Click);
            // 
            // Symbol_Fan_R_2_B
            // 
            this.Symbol_Fan_R_2_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Fan_R_2_B.Image")));
            this.Symbol_Fan_R_2_B.Location = new System.Drawing.Point(213, 285);
            this.Symbol_Fan_R_2_B.Name = "Symbol_Fan_R_2_B";
            this.Symbol_Fan_R_2_B.Size = new System.Drawing.Size(32, 20);
            this.Symbol_Fan_R_2_B.TabIndex = 8;
            this.Symbol_Fan_R_2_B.TabStop = false;
            this.Symbol_Fan_R_2_B.Visible = false;
            this.Symbol_Fan_R_2_B.Click += new System.EventHandler(this.Symbol_Fan_L_2_B_Click);
            // 
            // Symbol_Fan_R_3_G
            // 
            this.Symbol_Fan_R_3_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Fan_R_3_G.Image")));
            this.Symbol_Fan_R_3_G.Location = new System.Drawing.Point(246, 277);
            this.Symbol_Fan_R_3_G.Name = "Symbol_Fan_R_3_G";
            this.Symbol_Fan_R_3_G.Size = new System.Drawing.Size(32, 31);
            this.Symbol_Fan_R_3_G.TabIndex = 8;
            this.Symbol_Fan_R_3_G.TabStop = false;
            this.Symbol_Fan_R_3_G.Visible = false;
            this.Symbol_Fan_R_3_G.Click += new System.EventHandler(this.Symbol_Fan_L_3_G_Click);
            // 
            // Symbol_Fan_R_3_B
            // 
            this.Symbol_Fan_R_3_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Fan_R_3_B.Image")));
            this.Symbol_Fan_R_3_B.Location = new System.Drawing.Point(246, 277);
            this.Symbol_Fan_R_3_B.Name = "Symbol_Fan_R_3_B";
            this.Symbol_Fan_R_3_B.Size = new System.Drawing.Size(32, 31);
            this.Symbol_Fan_R_3_B.TabIndex = 8;
            this.Symbol_Fan_R_3_B.TabStop = false;
            this.Symbol_Fan_R_3_B.Visible = false;
            this.Symbol_Fan_R_3_B.Click += new System.EventHandler(this.Symbol_Fan_L_3_B_Click);
            // 
            // Symbol_A_G
            // 
            this.Symbol_A_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_A_G.Image")));
            this.Symbol_A_G.Location = new System.Drawing.Point(277, 274);
            this.Symbol_A_G.Name = "Symbol_A_G";
            this.Symbol_A_G.Size = new System.Drawing.Size(32, 34);
            this.Symbol_A_G.TabIndex = 8;
            this.Symbol_A_G.TabStop = false;
            this.Symbol_A_G.Visible = false;
            this.Symbol_A_G.Click += new System.EventHandler(this.Symbol_A_G_Click);
            // 
            // Symbol_A_B
            // 
            this.Symbol_A_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_A_B.Image")));
            this.Symbol_A_B.Location = new System.Drawing.Point(279, 274);
            this.Symbol_A_B.Name = "Symbol_A_B";
            this.Symbol_A_B.Size = new System.Drawing.Size(32, 34);
            this.Symbol_A_B.TabIndex = 8;
            this.Symbol_A_B.TabStop = false;
            this.Symbol_A_B.Visible = false;
            this.Symbol_A_B.Click += new System.EventHandler(this.Symbol_A_B_Click);
            // 
            // Symbol_Hodiny_G
            // 
            this.Symbol_Hodiny_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Hodiny_G.Image")));
            this.Symbol_Hodiny_G.Location = new System.Drawing.Point(18, 62);
            this.Symbol_Hodiny_G.Name = "Symbol_Hodiny_G";
            this.Symbol_Hodiny_G.Size = new System.Drawing.Size(40, 40);
            this.Symbol_Hodiny_G.TabIndex = 9;
            this.Symbol_Hodiny_G.TabStop = false;
            this.Symbol_Hodiny_G.Visible = false;
            this.Symbol_Hodiny_G.Click += new System.EventHandler(this.Symbol_Hodiny_G_Click);
            // 
            // Symbol_Hodiny_B
            // 
            this.Symbol_Hodiny_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Hodiny_B.Image")));
            this.Symbol_Hodiny_B.Location = new System.Drawing.Point(18, 62);
            this.Symbol_Hodiny_B.Name = "Symbol_Hodiny_B";
            this.Symbol_Hodiny_B.Size = new System.Drawing.Size(40, 40);
            this.Symbol_Hodiny_B.TabIndex = 9;
            this.Symbol_Hodiny_B.TabStop = false;
            this.Symbol_Hodiny_B.Visible = false;
            this.Symbol_Hodiny_B.Click += new System.EventHandler(this.Symbol_Hodiny_B_Click);
            // 
            // Symbol_Mesicek_G
            // 
            this.Symbol_Mesicek_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Mesicek_G.Image")));
            this.Symbol_Mesicek_G.Location = new System.Drawing.Point(66, 62);
            this.Symbol_Mesicek_G.Name = "Symbol_Mesicek_G";
            this.Symbol_Mesicek_G.Size = new System.Drawing.Size(25, 40);
            this.Symbol_Mesicek_G.TabIndex = 9;
            this.Symbol_Mesicek_G.TabStop = false;
            this.Symbol_Mesicek_G.Visible = false;
            this.Symbol_Mesicek_G.Click += new System.EventHandler(this.Symbol_Mesicek_G_Click);
            // 
            // Symbol_Mesicek_B
            // 
            this.Symbol_Mesicek_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Mesicek_B.Image")));
            this.Symbol_Mesicek_B.Location = new System.Drawing.Point(66, 62);
            this.Symbol_Mesicek_B.Name = "Symbol_Mesicek_B";
            this.Symbol_Mesicek_B.Size = new System.Drawing.Size(25, 40);
            this.Symbol_Mesicek_B.TabIndex = 9;
            this.Symbol_Mesicek_B.TabStop = false;
            this.Symbol_Mesicek_B.Visible = false;
            this.Symbol_Mesicek_B.Click += new System.EventHandler(this.Symbol_Mesicek_B_Click);
            // 
            // Symbol_Slunicko_G
            // 
            this.Symbol_Slunicko_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Slunicko_G.Image")));
            this.Symbol_Slunicko_G.Location = new System.Drawing.Point(102, 62);
            this.Symbol_Slunicko_G.Name = "Symbol_Slunicko_G";
            this.Symbol_Slunicko_G.Size = new System.Drawing.Size(40, 40);
            this.Symbol_Slunicko_G.TabIndex = 9;
            this.Symbol_Slunicko_G.TabStop = false;
            this.Symbol_Slunicko_G.Visible = false;
            this.Symbol_Slunicko_G.Click += new System.EventHandler(this.Symbol_Slunicko_G_Click);
            // 
            // Symbol_Slunicko_B
            // 
            this.Symbol_Slunicko_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Slunicko_B.Image")));
            this.Symbol_Slunicko_B.Location = new System.Drawing.Point(102, 62);
            this.Symbol_Slunicko_B.Name = "Symbol_Slunicko_B";
            this.Symbol_Slunicko_B.Size = new System.Drawing.Size(40, 40);
            this.Symbol_Slunicko_B.TabIndex = 9;
            this.Symbol_Slunicko_B.TabStop = false;
            this.Symbol_Slunicko_B.Visible = false;
            this.Symbol_Slunicko_B.Click += new System.EventHandler(this.Symbol_Slunicko_B_Click);
            // 
            // Symbol_Domecek_G
            // 
            this.Symbol_Domecek_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Domecek_G.Image")));
            this.Symbol_Domecek_G.Location = new System.Drawing.Point(148, 62);
            this.Symbol_Domecek_G.Name = "Symbol_Domecek_G";
            this.Symbol_Domecek_G.Size = new System.Drawing.Size(50, 40);
            this.Symbol_Domecek_G.TabIndex = 9;
            this.Symbol_Domecek_G.TabStop = false;
            this.Symbol_Domecek_G.Visible = false;
            this.Symbol_Domecek_G.Click += new System.EventHandler(this.Symbol_Domecek_G_Click);
            // 
            // Symbol_Domecek_B
            // 
            this.Symbol_Domecek_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Domecek_B.Image")));
            this.Symbol_Domecek_B.Location = new System.Drawing.Point(148, 62);
            this.Symbol_Domecek_B.Name = "Symbol_Domecek_B";
            this.Symbol_Domecek_B.Size = new System.Drawing.Size(50, 40);
            this.Symbol_Domecek_B.TabIndex = 9;
            this.Symbol_Domecek_B.TabStop = false;
            this.Symbol_Domecek_B.Visible = false;
            this.Symbol_Domecek_B.Click += new System.EventHandler(this.Symbol_Domecek_B_Click);
            // 
            // Symbol_Panacek_G
            // 
            this.Symbol_Panacek_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Panacek_G.Image")));
            this.Symbol_Panacek_G.Location = new System.Drawing.Point(162, 72);
            this.Symbol_Panacek_G.Name = "Symbol_Panacek_G";
            this.Symbol_Panacek_G.Size = new System.Drawing.Size(19, 30);
            this.Symbol_Panacek_G.TabIndex = 9;
            this.Symbol_Panacek_G.TabStop = false;
            this.Symbol_Panacek_G.Visible = false;
            this.Symbol_Panacek_G.Click += new System.EventHandler(this.Symbol_Panacek_G_Click);
            // 
            // Symbol_Panacek_B
            // 
            this.Symbol_Panacek_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Panacek_B.Image")));
            this.Symbol_Panacek_B.Location = new System.Drawing.Point(161, 72);
            this.Symbol_Panacek_B.Name = "Symbol_Panacek_B";
            this.Symbol_Panacek_B.Size = new System.Drawing.Size(19, 30);
            this.Symbol_Panacek_B.TabIndex = 9;
            this.Symbol_Panacek_B.TabStop = false;
            this.Symbol_Panacek_B.Visible = false;
            this.Symbol_Panacek_B.Click += new System.EventHandler(this.Symbol_Panacek_B_Click);
            // 
            // Symbol_Sklenicka_G
            // 
            this.Symbol_Sklenicka_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Sklenicka_G.Image")));
            this.Symbol_Sklenicka_G.Location = new System.Drawing.Point(209, 62);
            this.Symbol_Sklenicka_G.Name = "Symbol_Sklenicka_G";
            this.Symbol_Sklenicka_G.Size = new System.Drawing.Size(30, 40);
            this.Symbol_Sklenicka_G.TabIndex = 9;
            this.Symbol_Sklenicka_G.TabStop = false;
            this.Symbol_Sklenicka_G.Visible = false;
            this.Symbol_Sklenicka_G.Click += new System.EventHandler(this.Symbol_Sklenicka_G_Click);
            // 
            // Symbol_Sklenicka_B
            // 
            this.Symbol_Sklenicka_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Sklenicka_B.Image")));
            this.Symbol_Sklenicka_B.Location = new System.Drawing.Point(209, 62);
            this.Symbol_Sklenicka_B.Name = "Symbol_Sklenicka_B";
            this.Symbol_Sklenicka_B.Size = new System.Drawing.Size(30, 40);
            this.Symbol_Sklenicka_B.TabIndex = 9;
            this.Symbol_Sklenicka_B.TabStop = false;
            this.Symbol_Sklenicka_B.Visible = false;
            this.Symbol_Sklenicka_B.Click += new System.EventHandler(this.Symbol_Sklenicka_B_Click);
            // 
            // Symbol_Teplomer_G
            // 
            this.Symbol_Teplomer_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Teplomer_G.Image")));
            this.Symbol_Teplomer_G.Location = new System.Drawing.Point(244, 62);
            this.Symbol_Teplomer_G.Name = "Symbol_Teplomer_G";
            this.Symbol_Teplomer_G.Size = new System.Drawing.Size(22, 40);
            this.Symbol_Teplomer_G.TabIndex = 9;
            this.Symbol_Teplomer_G.TabStop = false;
            this.Symbol_Teplomer_G.Visible = false;
            this.Symbol_Teplomer_G.Click += new System.EventHandler(this.Symbol_Teplomer_G_Click);
            // 
            // Symbol_Teplomer_B
            // 
            this.Symbol_Teplomer_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Teplomer_B.Image")));
            this.Symbol_Teplomer_B.Location = new System.Drawing.Point(244, 62);
            this.Symbol_Teplomer_B.Name = "Symbol_Teplomer_B";
            this.Symbol_Teplomer_B.Size = new System.Drawing.Size(22, 40);
            this.Symbol_Teplomer_B.TabIndex = 9;
            this.Symbol_Teplomer_B.TabStop = false;
            this.Symbol_Teplomer_B.Visible = false;
            this.Symbol_Teplomer_B.Click += new System.EventHandler(this.Symbol_Teplomer_B_Click);
            // 
            // Symbol_Vypnuto_G
            // 
            this.Symbol_Vypnuto_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Vypnuto_G.Image")));
            this.Symbol_Vypnuto_G.Location = new System.Drawing.Point(271, 62);
            this.Symbol_Vypnuto_G.Name = "Symbol_Vypnuto_G";
            this.Symbol_Vypnuto_G.Size = new System.Drawing.Size(38, 40);
            this.Symbol_Vypnuto_G.TabIndex = 9;
            this.Symbol_Vypnuto_G.TabStop = false;
            this.Symbol_Vypnuto_G.Visible = false;
            this.Symbol_Vypnuto_G.Click += new System.EventHandler(this.Symbol_Vypnuto_G_Click);
            // 
            // Symbol_Vypnuto_B
            // 
            this.Symbol_Vypnuto_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Vypnuto_B.Image")));
            this.Symbol_Vypnuto_B.Location = new System.Drawing.Point(271, 62);
            this.Symbol_Vypnuto_B.Name = "Symbol_Vypnuto_B";
            this.Symbol_Vypnuto_B.Size = new System.Drawing.Size(38, 40);
            this.Symbol_Vypnuto_B.TabIndex = 9;
            this.Symbol_Vypnuto_B.TabStop = false;
            this.Symbol_Vypnuto_B.Visible = false;
            this.Symbol_Vypnuto_B.Click += new System.EventHandler(this.Symbol_Vypnuto_B_Click);
            // 
            // Symbol_Topeni_G
            // 
            this.Symbol_Topeni_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Topeni_G.Image")));
            this.Symbol_Topeni_G.Location = new System.Drawing.Point(16, 220);
            this.Symbol_Topeni_G.Name = "Symbol_Topeni_G";
            this.Symbol_Topeni_G.Size = new System.Drawing.Size(38, 40);
            this.Symbol_Topeni_G.TabIndex = 9;
            this.Symbol_Topeni_G.TabStop = false;
            this.Symbol_Topeni_G.Visible = false;
            this.Symbol_Topeni_G.Click += new System.EventHandler(this.Symbol_Topeni_G_Click);
            // 
            // Symbol_Topeni_B
            // 
            this.Symbol_Topeni_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Topeni_B.Image")));
            this.Symbol_Topeni_B.Location = new System.Drawing.Point(16, 220);
            this.Symbol_Topeni_B.Name = "Symbol_Topeni_B";
            this.Symbol_Topeni_B.Size = new System.Drawing.Size(38, 40);
            this.Symbol_Topeni_B.TabIndex = 9;
            this.Symbol_Topeni_B.TabStop = false;
            this.Symbol_Topeni_B.Visible = false;
            this.Symbol_Topeni_B.Click += new System.EventHandler(this.Symbol_Topeni_B_Click);
            // 
            // Symbol_Chlazeni_G
            // 
            this.Symbol_Chlazeni_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Chlazeni_G.Image")));
            this.Symbol_Chlazeni_G.Location = new System.Drawing.Point(57, 220);
            this.Symbol_Chlazeni_G.Name = "Symbol_Chlazeni_G";
            this.Symbol_Chlazeni_G.Size = new System.Drawing.Size(38, 40);
            this.Symbol_Chlazeni_G.TabIndex = 9;
            this.Symbol_Chlazeni_G.TabStop = false;
            this.Symbol_Chlazeni_G.Visible = false;
            this.Symbol_Chlazeni_G.Click += new System.EventHandler(this.Symbol_Chlazeni_G_Click);
            // 
            // Symbol_Chlazeni_B
            // 
            this.Symbol_Chlazeni_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Chlazeni_B.Image")));
            this.Symbol_Chlazeni_B.Location = new System.Drawing.Point(57, 220);
            this.Symbol_Chlazeni_B.Name = "Symbol_Chlazeni_B";
            this.Symbol_Chlazeni_B.Size = new System.Drawing.Size(38, 40);
            this.Symbol_Chlazeni_B.TabIndex = 9;
            this.Symbol_Chlazeni_B.TabStop = false;
            this.Symbol_Chlazeni_B.Visible = false;
            this.Symbol_Chlazeni_B.Click += new System.EventHandler(this.Symbol_Chlazeni_B_Click);
            // 
            // Symbol_Horni_Vrtulka_G
            // 
            this.Symbol_Horni_Vrtulka_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Horni_Vrtulka_G.Image")));
            this.Symbol_Horni_Vrtulka_G.Location = new System.Drawing.Point(98, 220);
            this.Symbol_Horni_Vrtulka_G.Name = "Symbol_Horni_Vrtulka_G";
            this.Symbol_Horni_Vrtulka_G.Size = new System.Drawing.Size(43, 40);
            this.Symbol_Horni_Vrtulka_G.TabIndex = 9;
            this.Symbol_Horni_Vrtulka_G.TabStop = false;
            this.Symbol_Horni_Vrtulka_G.Visible = false;
            this.Symbol_Horni_Vrtulka_G.Click += new System.EventHandler(this.Symbol_Horni_Vrtulka_G_Click);
            // 
            // Symbol_Horni_Vrtulka_B
            // 
            this.Symbol_Horni_Vrtulka_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Horni_Vrtulka_B.Image")));
            this.Symbol_Horni_Vrtulka_B.Location = new System.Drawing.Point(98, 220);
            this.Symbol_Horni_Vrtulka_B.Name = "Symbol_Horni_Vrtulka_B";
            this.Symbol_Horni_Vrtulka_B.Size = new System.Drawing.Size(43, 40);
            this.Symbol_Horni_Vrtulka_B.TabIndex = 9;
            this.Symbol_Horni_Vrtulka_B.TabStop = false;
            this.Symbol_Horni_Vrtulka_B.Visible = false;
            this.Symbol_Horni_Vrtulka_B.Click += new System.EventHandler(this.Symbol_Horni_Vrtulka_B_Click);
            // 
            // Symbol_Kohoutek_G
            // 
            this.Symbol_Kohoutek_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Kohoutek_G.Image")));
            this.Symbol_Kohoutek_G.Location = new System.Drawing.Point(144, 220);
            this.Symbol_Kohoutek_G.Name = "Symbol_Kohoutek_G";
            this.Symbol_Kohoutek_G.Size = new System.Drawing.Size(47, 40);
            this.Symbol_Kohoutek_G.TabIndex = 9;
            this.Symbol_Kohoutek_G.TabStop = false;
            this.Symbol_Kohoutek_G.Visible = false;
            this.Symbol_Kohoutek_G.Click += new System.EventHandler(this.Symbol_Kohoutek_G_Click);
            // 
            // Symbol_Kohoutek_B
            // 
            this.Symbol_Kohoutek_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Kohoutek_B.Image")));
            this.Symbol_Kohoutek_B.Location = new System.Drawing.Point(144, 220);
            this.Symbol_Kohoutek_B.Name = "Symbol_Kohoutek_B";
            this.Symbol_Kohoutek_B.Size = new System.Drawing.Size(47, 40);
            this.Symbol_Kohoutek_B.TabIndex = 9;
            this.Symbol_Kohoutek_B.TabStop = false;
            this.Symbol_Kohoutek_B.Visible = false;
            this.Symbol_Kohoutek_B.Click += new System.EventHandler(this.Symbol_Kohoutek_B_Click);
            // 
            // Symbol_Klic_G
            // 
            this.Symbol_Klic_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Klic_G.Image")));
            this.Symbol_Klic_G.Location = new System.Drawing.Point(192, 220);
            this.Symbol_Klic_G.Name = "Symbol_Klic_G";
            this.Symbol_Klic_G.Size = new System.Drawing.Size(40, 40);
            this.Symbol_Klic_G.TabIndex = 9;
            this.Symbol_Klic_G.TabStop = false;
            this.Symbol_Klic_G.Visible = false;
            this.Symbol_Klic_G.Click += new System.EventHandler(this.Symbol_Klic_G_Click);
            // 
            // Symbol_Klic_B
            // 
            this.Symbol_Klic_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Klic_B.Image")));
            this.Symbol_Klic_B.Location = new System.Drawing.Point(192, 220);
            this.Symbol_Klic_B.Name = "Symbol_Klic_B";
            this.Symbol_Klic_B.Size = new System.Drawing.Size(40, 40);
            this.Symbol_Klic_B.TabIndex = 9;
            this.Symbol_Klic_B.TabStop = false;
            this.Symbol_Klic_B.Visible = false;
            this.Symbol_Klic_B.Click += new System.EventHandler(this.Symbol_Klic_B_Click);
            // 
            // Symbol_Kotel_G
            // 
            this.Symbol_Kotel_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Kotel_G.Image")));
            this.Symbol_Kotel_G.Location = new System.Drawing.Point(236, 220);
            this.Symbol_Kotel_G.Name = "Symbol_Kotel_G";
            this.Symbol_Kotel_G.Size = new System.Drawing.Size(33, 40);
            this.Symbol_Kotel_G.TabIndex = 9;
            this.Symbol_Kotel_G.TabStop = false;
            this.Symbol_Kotel_G.Visible = false;
            this.Symbol_Kotel_G.Click += new System.EventHandler(this.Symbol_Kotel_G_Click);
            // 
            // Symbol_Kotel_B
            // 
            this.Symbol_Kotel_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Kotel_B.Image")));
            this.Symbol_Kotel_B.Location = new System.Drawing.Point(236, 220);
            this.Symbol_Kotel_B.Name = "Symbol_Kotel_B";
            this.Symbol_Kotel_B.Size = new System.Drawing.Size(33, 40);
            this.Symbol_Kotel_B.TabIndex = 9;
            this.Symbol_Kotel_B.TabStop = false;
            this.Symbol_Kotel_B.Visible = false;
            this.Symbol_Kotel_B.Click += new System.EventHandler(this.Symbol_Kotel_B_Click);
            // 
            // Symbol_Zvonecek_G
            // 
            this.Symbol_Zvonecek_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Zvonecek_G.Image")));
            this.Symbol_Zvonecek_G.Location = new System.Drawing.Point(273, 220);
            this.Symbol_Zvonecek_G.Name = "Symbol_Zvonecek_G";
            this.Symbol_Zvonecek_G.Size = new System.Drawing.Size(38, 40);
            this.Symbol_Zvonecek_G.TabIndex = 9;
            this.Symbol_Zvonecek_G.TabStop = false;
            this.Symbol_Zvonecek_G.Visible = false;
            this.Symbol_Zvonecek_G.Click += new System.EventHandler(this.Symbol_Zvonecek_G_Click);
            // 
            // Symbol_Zvonecek_B
            // 
            this.Symbol_Zvonecek_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Zvonecek_B.Image")));
            this.Symbol_Zvonecek_B.Location = new System.Drawing.Point(273, 220);
            this.Symbol_Zvonecek_B.Name = "Symbol_Zvonecek_B";
            this.Symbol_Zvonecek_B.Size = new System.Drawing.Size(38, 40);
            this.Symbol_Zvonecek_B.TabIndex = 9;
            this.Symbol_Zvonecek_B.TabStop = false;
            this.Symbol_Zvonecek_B.Visible = false;
            this.Symbol_Zvonecek_B.Click += new System.EventHandler(this.Symbol_Zvonecek_B_Click);
            // 
            // Symbol_Dolni_Vrtulka_G
            // 
            this.Symbol_Dolni_Vrtulka_G.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Dolni_Vrtulka_G.Image")));
            this.Symbol_Dolni_Vrtulka_G.Location = new System.Drawing.Point(144, 274);
            this.Symbol_Dolni_Vrtulka_G.Name = "Symbol_Dolni_Vrtulka_G";
            this.Symbol_Dolni_Vrtulka_G.Size = new System.Drawing.Size(36, 34);
            this.Symbol_Dolni_Vrtulka_G.TabIndex = 9;
            this.Symbol_Dolni_Vrtulka_G.TabStop = false;
            this.Symbol_Dolni_Vrtulka_G.Visible = false;
            this.Symbol_Dolni_Vrtulka_G.Click += new System.EventHandler(this.Symbol_Dolni_Vrtulka_G_Click);
            // 
            // Symbol_Dolni_Vrtulka_B
            // 
            this.Symbol_Dolni_Vrtulka_B.Image = ((System.Drawing.Image)(resources.GetObject("Symbol_Dolni_Vrtulka_B.Image")));
            this.Symbol_Dolni_Vrtulka_B.Location = new System.Drawing.Point(144, 274);
            this.Symbol_Dolni_Vrtulka_B.Name = "Symbol_Dolni_Vrtulka_B";
            this.Symbol_Dolni_Vrtulka_B.Size = new System.Drawing.Size(36, 34);
            this.Symbol_Dolni_Vrtulka_B.TabIndex = 9;
            this.Symbol_Dolni_Vrtulka_B.TabStop = false;
            this.Symbol_Dolni_Vrtulka_B.Visible = false;
            this.Symbol_Dolni_Vrtulka_B.Click += new System.EventHandler(this.Symbol_Dolni_Vrtulka_B_Click);
            // 
            // Display_V2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Symbol_Panacek_B);
            this.Controls.Add(this.Symbol_Panacek_G);
            this.Controls.Add(this.Symbol_Chlazeni_B);
            this.Controls.Add(this.Symbol_Topeni_B);
            this.Controls.Add(this.Symbol_Vypnuto_B);
            this.Controls.Add(this.Symbol_Teplomer_B);
            this.Controls.Add(this.Symbol_Sklenicka_B);
            this.Controls.Add(this.Symbol_Domecek_B);
            this.Controls.Add(this.Symbol_Slunicko_B);
            this.Controls.Add(this.Symbol_Mesicek_B);
            this.Controls.Add(this.Symbol_Zvonecek_B);
            this.Controls.Add(this.Symbol_Kotel_B);
            this.Controls.Add(this.Symbol_Klic_B);
            this.Controls.Add(this.Symbol_Kohoutek_B);
            this.Controls.Add(this.Symbol_Horni_Vrtulka_B);
            this.Controls.Add(this.Symbol_Hodiny_B);
            this.Controls.Add(this.Symbol_No_B);
            this.Controls.Add(this.Symbol_ERROR_B);
            this.Controls.Add(this.Symbol_SETTING_B);
            this.Controls.Add(this.Symbol_Dolni_Vrtulka_B);
            this.Controls.Add(this.Symbol_A_B);
            this.Controls.Add(this.Symbol_M_B);
            this.Controls.Add(this.Symbol_Fan_R_1_B);
            this.Controls.Add(this.Symbol_Fan_L_1_B);
            this.Controls.Add(this.Symbol_Fan_R_2_B);
            this.Controls.Add(this.Symbol_Fan_L_2_B);
            this.Controls.Add(this.Symbol_Fan_R_3_B);
            this.Controls.Add(this.Symbol_Fan_L_3_B);
            this.Controls.Add(this.Symbol_7_B);
            this.Controls.Add(this.Symbol_6_B);
            this.Controls.Add(this.Symbol_5_B);
            this.Controls.Add(this.Symbol_4_B);
            this.Controls.Add(this.Symbol_3_B);
            this.Controls.Add(this.Symbol_2_B);
            this.Controls.Add(this.Symbol_1_B);
            this.Controls.Add(this.Symbol_rH_B);
            this.Controls.Add(this.Symbol_procenta_B);
            this.Controls.Add(this.Symbol_F_B);
            this.Controls.Add(this.Symbol_C_B);
            this.Controls.Add(this.Symbol_Mesicek_G);
            this.Controls.Add(this.Symbol_Dolni_Vrtulka_G);
            this.Controls.Add(this.Symbol_Vypnuto_G);
            this.Controls.Add(this.Symbol_Teplomer_G);
            this.Controls.Add(this.Symbol_Sklenicka_G);
            this.Controls.Add(this.Symbol_Domecek_G);
            this.Controls.Add(this.Symbol_Slunicko_G);
            this.Controls.Add(this.Symbol_Hodiny_G);
            this.Controls.Add(this.Symbol_rH_G);
            this.Controls.Add(this.Symbol_Fan_R_1_G);
            this.Controls.Add(this.Symbol_Fan_L_1_G);
            this.Controls.Add(this.Symbol_Fan_R_2_G);
            this.Controls.Add(this.Symbol_Fan_L_2_G);
            this.Controls.Add(this.Symbol_Fan_R_3_G);
            this.Controls.Add(this.Symbol_Fan_L_3_G);
            this.Controls.Add(this.Symbol_A_G);
            this.Controls.Add(this.Symbol_M_G);
            this.Controls.Add(this.Symbol_procenta_G);
            this.Controls.Add(this.Symbol_F_G);
            this.Controls.Add(this.Symbol_C_G);
            this.Controls.Add(this.Symbol_SETTING_G);
            this.Controls.Add(this.Symbol_No_G);
            this.Controls.Add(this.Symbol_ERROR_G);
            this.Controls.Add(this.Mnumber2);
            this.Controls.Add(this.Mnumber1);
            this.Controls.Add(this.Number3);
            this.Controls.Add(this.Number2);
            this.Controls.Add(this.Snumber);
            this.Controls.Add(this.Symbol_7_G);
            this.Controls.Add(this.Symbol_6_G);
            this.Controls.Add(this.Symbol_5_G);
            this.Controls.Add(this.Symbol_4_G);
            this.Controls.Add(this.Symbol_3_G);
            this.Controls.Add(this.Symbol_1_G);
            this.Controls.Add(this.Symbol_2_G);
            this.Controls.Add(this.Number1);
            this.Controls.Add(this.Symbol_Zvonecek_G);
            this.Controls.Add(this.Symbol_Kotel_G);
            this.Controls.Add(this.Symbol_Klic_G);
            this.Controls.Add(this.Symbol_Kohoutek_G);
            this.Controls.Add(this.Symbol_Horni_Vrtulka_G);
            this.Controls.Add(this.Symbol_Chlazeni_G);
            this.Controls.Add(this.Symbol_Topeni_G);
            this.Controls.Add(this.MaskPicture);
            this.Name = "Display_V2";
            this.Size = new System.Drawing.Size(325, 323);
            ((System.ComponentModel.ISupportInitialize)(this.MaskPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_1_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_1_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Snumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_2_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_2_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_3_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_3_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_4_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_4_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_5_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_5_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_6_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_6_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_7_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_7_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Number3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Number2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Number1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mnumber1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mnumber2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_ERROR_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_ERROR_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_No_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_No_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_SETTING_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_SETTING_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_C_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_C_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_F_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_F_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_procenta_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_procenta_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_rH_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_rH_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_M_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_M_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_L_3_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_L_3_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_L_2_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_L_2_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_L_1_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_L_1_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_R_1_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_R_1_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_R_2_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_R_2_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_R_3_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Fan_R_3_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_A_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_A_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Hodiny_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Hodiny_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Mesicek_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Mesicek_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Slunicko_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Slunicko_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Domecek_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Domecek_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Panacek_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Panacek_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Sklenicka_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Sklenicka_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Teplomer_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Teplomer_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Vypnuto_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Vypnuto_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Topeni_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Topeni_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Chlazeni_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Chlazeni_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Horni_Vrtulka_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Horni_Vrtulka_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Kohoutek_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Kohoutek_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Klic_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Klic_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Kotel_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Kotel_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Zvonecek_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Zvonecek_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Dolni_Vrtulka_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Symbol_Dolni_Vrtulka_B)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
