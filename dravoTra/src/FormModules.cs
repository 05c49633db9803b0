/*
 * Base form for the terminal's screens; it supplies a public status bar that derived forms such as
 * FormMainMenu fill with operator, region and warehouse text.
 */
using System.Windows.Forms;

namespace dravoTra
{
    public class FormModules : Form
    {
        public System.Windows.Forms.StatusBar statusBar;
        private System.ComponentModel.IContainer components = null;

        public FormModules()
        {
            InitializeComponent();
        }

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
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.SuspendLayout();
            // 
            // statusBar
            // 
            this.statusBar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.statusBar.Location = new System.Drawing.Point(0, 251);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(318, 20);
            this.statusBar.Text = "操作员：           工厂：         仓库：";
            // 
            // FormModules
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(318, 271);
            this.Controls.Add(this.statusBar);
            this.Name = "FormModules";
            this.Text = "FormModules";
            this.ResumeLayout(false);
        }
    }
}
