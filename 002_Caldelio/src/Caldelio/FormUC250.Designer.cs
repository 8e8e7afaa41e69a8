namespace Caldelio
{
    partial class FormUC250
    {	
    	private System.Windows.Forms.CheckBox Chb_Outputs_ManualOverCool;
        private System.Windows.Forms.TextBox Tb_Outputs_ManualOverCool_Value;
        private System.Windows.Forms.TextBox Tb_Outputs_ManualOverHeat_Value;
        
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
