/*
 * A completion dialog that shows counts of published and unpublished documents in the public
 * labels lbldocinv and lbldocninv, which the caller fills in. It can also open the log file named
 * by FileName.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RenvoVex
{
    public class frmResults : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnesci;
        private System.Windows.Forms.Button btnvislog;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Public so the caller can set the counts; both labels start empty.
        /// </summary>
        public System.Windows.Forms.Label lbldocinv;
        public System.Windows.Forms.Label lbldocninv;
        private string _fileName = string.Empty;

        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }
        private System.ComponentModel.IContainer components = null;       
        public frmResults()
        {
            InitializeComponent();
        }

        private void btnesci_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the log in Notepad and waits for Notepad to exit, so this form does not respond
        /// until Notepad is closed. A missing or unset file does nothing.
        /// </summary>
        private void btnvislog_Click(object sender, EventArgs e)
        {
            if (File.Exists(this.FileName))
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("Notepad.exe");
                psi.Arguments = FileName;
                proc.StartInfo = psi;
                proc.Start();
                proc.WaitForExit();
                proc.Close();
            }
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
            label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbldocinv = new System.Windows.Forms.Label();
            this.lbldocninv = new System.Windows.Forms.Label();
            this.btnesci = new System.Windows.Forms.Button();
            this.btnvislog = new System.Windows.Forms.Button();

        
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            (this.label1).AutoSize = true;
            (this.label1).Font = new System.Drawing.Font("Trebuchet MS", 9.0F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            (this.label1).Location = new System.Drawing.Point(140, 9);
            (this.label1).Name = "label1";
            (this.label1).Size = new System.Drawing.Size(139, 18);
            (this.label1).TabIndex = 0;
            (this.label1).Text = "Operazione completata";
            (this.label2).AutoSize = true;
            (this.label2).Location = new System.Drawing.Point(8, 17);
            (this.label2).Name = "label2";
            (this.label2).Size = new System.Drawing.Size(126, 18);
            (this.label2).TabIndex = 1;
            (this.label2).Text = "Documenti pubblicati";

            (this.label3).AutoSize = true;
            (this.label3).Location = new System.Drawing.Point(6, 48);
            (this.label3).Name = "label3";
            (this.label3).Size = new System.Drawing.Size(151, 18);
            (this.label3).TabIndex = 2;
            (this.label3).Text = "Documenti non pubblicati";

            (this.lbldocinv).AutoSize = true;
            (this.lbldocinv).Location = new System.Drawing.Point(160, 17);
            (this.lbldocinv).Name = "lbldocinv";
            (this.lbldocinv).Size = new System.Drawing.Size(0, 18);
            (this.lbldocinv).TabIndex = 3;

            (this.lbldocninv).AutoSize = true;
            (this.lbldocninv).Location = new System.Drawing.Point(160, 48);
            (this.lbldocninv).Name = "lbldocninv";
            (this.lbldocninv).Size = new System.Drawing.Size(0, 18);
            (this.lbldocninv).TabIndex = 4;

            (this.btnesci).Location = new System.Drawing.Point(339, 133);
            (this.btnesci).Name = "btnesci";
            (this.btnesci).Size = new System.Drawing.Size(75, 23);
            (this.btnesci).TabIndex = 5;
            (this.btnesci).Text = "Fine";
            (this.btnesci).UseVisualStyleBackColor = true;
            (this.btnesci).Click += new EventHandler(btnesci_Click);
            
            (this.btnvislog).Location = new System.Drawing.Point(218, 133);
            (this.btnvislog).Name = "btnvislog";
            (this.btnvislog).Size = new System.Drawing.Size(95, 23);
            (this.btnvislog).TabIndex = 6;
            (this.btnvislog).Text = "Visualizza Log";
            (this.btnvislog).UseVisualStyleBackColor = true;
            (this.btnvislog).Click += new EventHandler(btnvislog_Click);

            (this.groupBox1).Controls.Add((this.label2));
            (this.groupBox1).Controls.Add((this.label3));
            (this.groupBox1).Controls.Add((this.lbldocinv));
            (this.groupBox1).Controls.Add((this.lbldocninv));
            (this.groupBox1).Location = new System.Drawing.Point(5, 30);
            (this.groupBox1).Name = "groupBox1";
            (this.groupBox1).Size = new System.Drawing.Size(413, 83);
            (this.groupBox1).TabIndex = 7;
            (this.groupBox1).TabStop = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 168);
            this.ControlBox = false;
            this.Controls.Add((this.groupBox1));
            this.Controls.Add((this.btnvislog));
            this.Controls.Add((this.btnesci));
            this.Controls.Add((this.label1));
            this.Font = new System.Drawing.Font("Trebuchet MS", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmResults";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pubblicazione Documenti";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
