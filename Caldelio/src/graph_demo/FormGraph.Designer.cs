namespace graph_demo
{
    partial class FormGraph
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
            this.components = new System.ComponentModel.Container();
            this.PbGraph = new System.Windows.Forms.PictureBox();
            this.ClbItems = new System.Windows.Forms.CheckedListBox();
            this.GraphTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PbGraph)).BeginInit();
            this.SuspendLayout();
            // 
            // PbGraph
            // 
            this.PbGraph.BackColor = System.Drawing.Color.White;
            this.PbGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PbGraph.Location = new System.Drawing.Point(200, 0);
            this.PbGraph.Name = "PbGraph";
            this.PbGraph.Size = new System.Drawing.Size(384, 372);
            this.PbGraph.TabIndex = 1;
            this.PbGraph.TabStop = false;
            this.PbGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.PbGraph_Paint);
            // 
            // ClbItems
            // 
            this.ClbItems.CheckOnClick = true;
            this.ClbItems.Dock = System.Windows.Forms.DockStyle.Left;
            this.ClbItems.Location = new System.Drawing.Point(0, 0);
            this.ClbItems.Name = "ClbItems";
            this.ClbItems.Size = new System.Drawing.Size(200, 372);
            this.ClbItems.TabIndex = 0;
            // 
            // GraphTimer
            // 
            this.GraphTimer.Interval = 500;
            this.GraphTimer.Tick += new System.EventHandler(this.GraphTimer_Tick);
            // 
            // FormGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 372);
            this.Controls.Add(this.PbGraph);
            this.Controls.Add(this.ClbItems);
            this.Name = "FormGraph";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Graph";
            this.Load += new System.EventHandler(this.FormGraph_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PbGraph)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox PbGraph;
        private System.Windows.Forms.CheckedListBox ClbItems;
        private System.Windows.Forms.Timer GraphTimer;
    }
}
