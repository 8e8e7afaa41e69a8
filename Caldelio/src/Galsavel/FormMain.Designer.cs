namespace Galsavel
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.LvChannels = new System.Windows.Forms.ListView();
            this.ChChannel = new System.Windows.Forms.ColumnHeader();
            this.ChType = new System.Windows.Forms.ColumnHeader();
            this.ChAddress = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // LvChannels
            // 
            this.LvChannels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ChChannel,
            this.ChType,
            this.ChAddress});
            this.LvChannels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LvChannels.FullRowSelect = true;
            this.LvChannels.MultiSelect = false;
            this.LvChannels.Name = "LvChannels";
            this.LvChannels.TabIndex = 0;
            this.LvChannels.UseCompatibleStateImageBehavior = false;
            this.LvChannels.View = System.Windows.Forms.View.Details;
            this.LvChannels.DoubleClick += new System.EventHandler(this.LvChannels_DoubleClick);
            // 
            // ChChannel
            // 
            this.ChChannel.Text = "Channel";
            // 
            // ChType
            // 
            this.ChType.Text = "Type";
            this.ChType.Width = 100;
            // 
            // ChAddress
            // 
            this.ChAddress.Text = "Port / address";
            this.ChAddress.Width = 300;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 372);
            this.Controls.Add(this.LvChannels);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Caldelio";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView LvChannels;
        private System.Windows.Forms.ColumnHeader ChChannel;
        private System.Windows.Forms.ColumnHeader ChType;
        private System.Windows.Forms.ColumnHeader ChAddress;
    }
}
