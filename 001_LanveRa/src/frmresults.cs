/*
 * Completion dialog. Callers fill the public lbldocinv and lbldocninv with the sent and unsent
 * document counts, may show lblNoWsArk, and set FileName to the log that "Visualizza Log" opens in
 * Notepad. "Fine" closes the form.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace LanveRa
{
    public class frmResults : System.Windows.Forms.Form
    {

        private string _fileName=string.Empty;
        public frmResults()
        {
            InitializeComponent();
        }
        #region campi
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lbldocinv;
        public System.Windows.Forms.Label lbldocninv;
        private System.Windows.Forms.Button btnesci;
        private System.Windows.Forms.Button btnvislog;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Starts hidden with placeholder text; callers set its Text and Visible.
        /// </summary>
        public Label lblNoWsArk;
        #endregion
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        #region codice evento
        private void btnesci_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        private void btnvislog_Click(object sender, System.EventArgs e)
        {
            // If FileName is empty or names no existing file, the button does nothing.
            if (File.Exists(FileName))
            {
                Process p = new Process();
                ProcessStartInfo psi = new ProcessStartInfo("Notepad.exe");
                psi.Arguments = FileName;
                p.StartInfo = psi;
                p.Start();
                // Blocks this form's thread until Notepad exits, so the dialog does not respond
                // until then.
                p.WaitForExit();
                p.Close();
            }
        }
        #endregion

        #region DISPOSE
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        
        #region Form Designer generated code
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbldocinv = new System.Windows.Forms.Label();
            this.lbldocninv = new System.Windows.Forms.Label();
            this.btnesci = new System.Windows.Forms.Button();
            this.btnvislog = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblNoWsArk = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(157, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Operazione completata";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "Documenti inviati";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 18);
            this.label3.TabIndex = 2;
            this.label3.Text = "Documenti non inviati";
            // 
            // lbldocinv
            // 
            this.lbldocinv.AutoSize = true;
            this.lbldocinv.Location = new System.Drawing.Point(153, 17);
            this.lbldocinv.Name = "lbldocinv";
            this.lbldocinv.Size = new System.Drawing.Size(0, 18);
            this.lbldocinv.TabIndex = 3;
            // 
            // lbldocninv
            // 
            this.lbldocninv.AutoSize = true;
            this.lbldocninv.Location = new System.Drawing.Point(153, 48);
            this.lbldocninv.Name = "lbldocninv";
            this.lbldocninv.Size = new System.Drawing.Size(0, 18);
            this.lbldocninv.TabIndex = 4;
            // 
            // btnesci
            // 
            this.btnesci.Location = new System.Drawing.Point(402, 161);
            this.btnesci.Name = "btnesci";
            this.btnesci.Size = new System.Drawing.Size(75, 23);
            this.btnesci.TabIndex = 5;
            this.btnesci.Text = "Fine";
            this.btnesci.UseVisualStyleBackColor = true;
            this.btnesci.Click += new System.EventHandler(this.btnesci_Click);
            // 
            // btnvislog
            // 
            this.btnvislog.Location = new System.Drawing.Point(301, 161);
            this.btnvislog.Name = "btnvislog";
            this.btnvislog.Size = new System.Drawing.Size(95, 23);
            this.btnvislog.TabIndex = 6;
            this.btnvislog.Text = "Visualizza Log";
            this.btnvislog.UseVisualStyleBackColor = true;
            this.btnvislog.Click += new System.EventHandler(this.btnvislog_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblNoWsArk);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lbldocinv);
            this.groupBox1.Controls.Add(this.lbldocninv);
            this.groupBox1.Location = new System.Drawing.Point(5, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(472, 130);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // lblNoWsArk
            // 
            this.lblNoWsArk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNoWsArk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNoWsArk.ForeColor = System.Drawing.Color.Red;
            this.lblNoWsArk.Location = new System.Drawing.Point(7, 66);
            this.lblNoWsArk.Name = "lblNoWsArk";
            this.lblNoWsArk.Size = new System.Drawing.Size(459, 60);
            this.lblNoWsArk.TabIndex = 5;
            this.lblNoWsArk.Text = "\"\"";
            this.lblNoWsArk.Visible = false;
            // 
            // frmResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 191);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnvislog);
            this.Controls.Add(this.btnesci);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmResults";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Risultato";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
