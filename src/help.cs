/*
 * A help window that holds one PDF viewer control docked over its whole 600 by 700 client area.
 * The control is exposed as the public pdf field so the caller can load a document into it. The
 * form starts with Opacity 0.
 */
using System.Windows.Forms;

namespace miniPictureManager
{
    public class help : Form
    {
        public help()
        {
            InitializeComponent();
        }


        #region Windows Form Designer generated code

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
            this.pdf = new AxAcroPDFLib.AxAcroPDF();
            this.SuspendLayout();
            // 
            // pdf
            // 
            this.pdf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdf.Location = new System.Drawing.Point(0, 0);
            this.pdf.Name = "pdf";
            this.pdf.Size = new System.Drawing.Size(600, 700);
            this.pdf.TabIndex = 0;
            // 
            // help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 700);
            this.Controls.Add(this.pdf);
            this.Name = "help";
            this.Opacity = 0D;
            this.Text = "Help";
            this.ResumeLayout(false);
        }

        public AxAcroPDFLib.AxAcroPDF pdf;

        #endregion
    }
}
