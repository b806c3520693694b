/*
 * A progress window with a public bar (prgbar) and label (lblop) that the caller updates while
 * work runs; it has no logic of its own.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenvoVex
{
    public class frmavanz : System.Windows.Forms.Form
    {
        public System.Windows.Forms.ProgressBar prgbar;
        public System.Windows.Forms.Label lblop;
        private System.ComponentModel.IContainer components = null;
        public frmavanz()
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
            prgbar = new System.Windows.Forms.ProgressBar();
            lblop = new System.Windows.Forms.Label();
            this.SuspendLayout();
            (this.prgbar).ForeColor = System.Drawing.Color.LightGreen;
            (this.prgbar).Location = new System.Drawing.Point(5, 53);
            (this.prgbar).Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            (this.prgbar).Name = "prgbar";
            (this.prgbar).Size = new System.Drawing.Size(541, 32);
            (this.prgbar).Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            (this.prgbar).TabIndex = 8;

            (this.lblop).Font = new System.Drawing.Font("Trebuchet MS", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            (this.lblop).Location = new System.Drawing.Point(12, 18);
            (this.lblop).Name = "lblop";
            (this.lblop).Size = new System.Drawing.Size(530+4, 18);
            (this.lblop).TabIndex = 9;
            (this.lblop).Text = "hhhhh";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 108);
            this.ControlBox = false;
            this.Controls.Add(this.lblop);
            this.Controls.Add(this.prgbar);
            
            this.Font = new System.Drawing.Font("Trebuchet MS", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmavanz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elaborazione";           
            this.ResumeLayout(false);
        }
    }
}
