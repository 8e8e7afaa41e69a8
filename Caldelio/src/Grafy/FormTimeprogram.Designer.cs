namespace Grafy
{
    partial class FormTimeprogram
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
            this.DgProgram = new System.Windows.Forms.DataGridView();
            this.ColDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LbLegend = new System.Windows.Forms.Label();
            this.BtWrite = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DgProgram)).BeginInit();
            this.SuspendLayout();
            // 
            // DgProgram
            // 
            this.DgProgram.AllowUserToAddRows = false;
            this.DgProgram.AllowUserToDeleteRows = false;
            this.DgProgram.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgProgram.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgProgram.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColDay,
            this.ColTime,
            this.ColValue});
            this.DgProgram.Location = new System.Drawing.Point(12, 12);
            this.DgProgram.Name = "DgProgram";
            this.DgProgram.RowHeadersVisible = false;
            this.DgProgram.Size = new System.Drawing.Size(360, 380);
            this.DgProgram.TabIndex = 0;
            // 
            // ColDay
            // 
            this.ColDay.HeaderText = "Day";
            this.ColDay.Name = "ColDay";
            this.ColDay.ReadOnly = true;
            // 
            // ColTime
            // 
            this.ColTime.HeaderText = "Time";
            this.ColTime.Name = "ColTime";
            this.ColTime.Width = 80;
            // 
            // ColValue
            // 
            this.ColValue.HeaderText = "Value";
            this.ColValue.Name = "ColValue";
            this.ColValue.Width = 150;
            // 
            // LbLegend
            // 
            this.LbLegend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LbLegend.Location = new System.Drawing.Point(12, 400);
            this.LbLegend.Name = "LbLegend";
            this.LbLegend.Size = new System.Drawing.Size(279, 45);
            this.LbLegend.TabIndex = 1;
            // 
            // BtWrite
            // 
            this.BtWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtWrite.Location = new System.Drawing.Point(297, 400);
            this.BtWrite.Name = "BtWrite";
            this.BtWrite.Size = new System.Drawing.Size(75, 23);
            this.BtWrite.TabIndex = 2;
            this.BtWrite.Text = "Write";
            this.BtWrite.UseVisualStyleBackColor = true;
            this.BtWrite.Click += new System.EventHandler(this.BtWrite_Click);
            // 
            // FormTimeprogram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 454);
            this.Controls.Add(this.BtWrite);
            this.Controls.Add(this.LbLegend);
            this.Controls.Add(this.DgProgram);
            this.Name = "FormTimeprogram";
            this.Text = "Time program";
            this.Load += new System.EventHandler(this.FormTimeprogram_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgProgram)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView DgProgram;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColValue;
        private System.Windows.Forms.Label LbLegend;
        private System.Windows.Forms.Button BtWrite;
    }
}
