namespace Caldelio
{
    partial class FormMMIOChangeinputs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMIOChangeinputs));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.PbJumpers = new System.Windows.Forms.PictureBox();
            this.LbMessage = new System.Windows.Forms.Label();
            this.BtOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PbJumpers)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "jumpers0.png");
            this.imageList1.Images.SetKeyName(1, "jumpers1.png");
            this.imageList1.Images.SetKeyName(2, "jumpers2.png");
            this.imageList1.Images.SetKeyName(3, "jumpers3.png");
            this.imageList1.Images.SetKeyName(4, "jumpers4.png");
            this.imageList1.Images.SetKeyName(5, "jumpers5.png");
            this.imageList1.Images.SetKeyName(6, "jumpers6.png");
            this.imageList1.Images.SetKeyName(7, "jumpers7.png");
            this.imageList1.Images.SetKeyName(8, "jumpers8.png");
            this.imageList1.Images.SetKeyName(9, "jumpers9.png");
            this.imageList1.Images.SetKeyName(10, "jumpers10.png");
            this.imageList1.Images.SetKeyName(11, "jumpers11.png");
            // 
            // PbJumpers
            // 
            this.PbJumpers.Location = new System.Drawing.Point(12, 12);
            this.PbJumpers.Name = "PbJumpers";
            this.PbJumpers.Size = new System.Drawing.Size(260, 160);
            this.PbJumpers.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PbJumpers.TabIndex = 0;
            this.PbJumpers.TabStop = false;
            // 
            // LbMessage
            // 
            this.LbMessage.AutoSize = true;
            this.LbMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.LbMessage.Location = new System.Drawing.Point(12, 182);
            this.LbMessage.Name = "LbMessage";
            this.LbMessage.Size = new System.Drawing.Size(0, 13);
            this.LbMessage.TabIndex = 1;
            // 
            // BtOK
            // 
            this.BtOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtOK.Location = new System.Drawing.Point(197, 205);
            this.BtOK.Name = "BtOK";
            this.BtOK.Size = new System.Drawing.Size(75, 23);
            this.BtOK.TabIndex = 2;
            this.BtOK.Text = "OK";
            this.BtOK.UseVisualStyleBackColor = true;
            // 
            // FormMMIOChangeinputs
            // 
            this.AcceptButton = this.BtOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 240);
            this.Controls.Add(this.BtOK);
            this.Controls.Add(this.LbMessage);
            this.Controls.Add(this.PbJumpers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMMIOChangeinputs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change inputs";
            this.VisibleChanged += new System.EventHandler(this.FormMMIOChangeinputs_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.PbJumpers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.PictureBox PbJumpers;
        private System.Windows.Forms.Label LbMessage;
        private System.Windows.Forms.Button BtOK;
    }
}
