/*
 * Progress window that callers drive through the public prgbar, lblop and lblop2. With ControlBox
 * off it has no title-bar close button.
 */
using System.Windows.Forms;

namespace LanveRa
{
    public class frmavanz : System.Windows.Forms.Form
    {
        public frmavanz()
        {
            InitializeComponent();
        }
        #region DISPOSE
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Campi
        System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ProgressBar prgbar;
        public System.Windows.Forms.Label lblop;
        #endregion
        //inizializza il form di avanzamento
        private void InitializeComponent()
        {
            this.prgbar = new System.Windows.Forms.ProgressBar();
            this.lblop = new System.Windows.Forms.Label();
            this.lblop2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // prgbar
            // 
            this.prgbar.ForeColor = System.Drawing.Color.LightGreen;
            this.prgbar.Location = new System.Drawing.Point(5, 28);
            this.prgbar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.prgbar.Name = "prgbar";
            this.prgbar.Size = new System.Drawing.Size(541, 32);
            this.prgbar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgbar.TabIndex = 8;
            // 
            // lblop
            // 
            this.lblop.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblop.Location = new System.Drawing.Point(5, 72);
            this.lblop.Name = "lblop";
            this.lblop.Size = new System.Drawing.Size(541, 18);
            this.lblop.TabIndex = 9;
            this.lblop.Text = "hhhhh";
            // 
            // lblop2
            // 
            this.lblop2.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblop2.Location = new System.Drawing.Point(5, 102);
            this.lblop2.Name = "lblop2";
            this.lblop2.Size = new System.Drawing.Size(541, 18);
            this.lblop2.TabIndex = 10;
            this.lblop2.Visible = false;
            // 
            // frmavanz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 132);
            this.ControlBox = false;
            this.Controls.Add(this.lblop2);
            this.Controls.Add(this.lblop);
            this.Controls.Add(this.prgbar);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmavanz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elaborazione";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Second status line, hidden until a caller sets Visible.
        /// </summary>
        public Label lblop2;
    }
}
