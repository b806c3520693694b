using System.Drawing;
using System.Windows.Forms;

namespace RalraRa
{
    /// <summary>
    /// Messaggio dopo il test del protocollo di sicurezza:
    /// true = connessione riuscita solo con TLS 1.0, false = nessun protocollo sicuro disponibile
    /// </summary>
    public class frmTlsMessage : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblmsg;
        private System.Windows.Forms.Button btnok;
        private System.ComponentModel.IContainer components = null;
        public frmTlsMessage(bool Tls10)
        {
            InitializeComponent();
            if (Tls10)
                this.lblmsg.Text = "La connessione sicura è stata stabilita solo con il protocollo TLS 1.0, non più considerato sicuro." + System.Environment.NewLine + "Si consiglia di abilitare il protocollo TLS 1.2 sul sistema.";
            else
                this.lblmsg.Text = "Non è stato possibile stabilire una connessione con nessun protocollo di sicurezza (TLS 1.2, 1.1, 1.0)." + System.Environment.NewLine + "Verificare la connessione e le impostazioni di sicurezza del sistema.";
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
            this.lblmsg = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblmsg.Font = new System.Drawing.Font("Trebuchet MS", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmsg.Location = new System.Drawing.Point(12, 12);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(460, 70);
            this.btnok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnok.Location = new System.Drawing.Point(200, 90);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(85, 25);
            this.btnok.TabIndex = 0;
            this.btnok.Text = "OK";
            this.AcceptButton = this.btnok;
            this.ClientSize = new System.Drawing.Size(484, 125);
            this.Controls.Add(this.lblmsg);
            this.Controls.Add(this.btnok);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTlsMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Attenzione";
            this.ResumeLayout(false);
        }
    }
}
