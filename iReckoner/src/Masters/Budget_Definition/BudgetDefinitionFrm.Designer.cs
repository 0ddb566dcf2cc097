namespace iReckoner.Masters.Budget_Definition
{
    partial class BudgetDefinitionFrm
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BudgetDefinitionFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 463);
            this.Name = "BudgetDefinitionFrm";
            this.Text = "BudgetDefinitionFrm";
            this.ResumeLayout(false);
        }
    }
}
