/*
 * Lets the user enter a studio code, login and password, which are read from and saved to the
 * TuttoTel section of the csXml settings file. On load it reads the stored values and decodes the
 * password when the EncryptedPWD flag is TRUE. It then runs TestTlsProtocol, which picks the
 * process-wide TLS setting and may show a modal notice before the form appears. salva_Click saves
 * only when all three fields are filled and then closes; button2 closes without saving. Each load
 * and save builds its own csXml, so no settings object is kept between them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RenvoVex
{
    public class FRMWDConfig : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox textBoxStudio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxLogin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Button salva;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components = null;
        public FRMWDConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the form's Load event. The password is read and decoded both before and after
        /// TestTlsProtocol. A missing EncryptedPWD key yields null, which the ?. keeps from
        /// throwing and which counts as not encoded.
        /// </summary>
        private void FRMWDConfig_Load(object sender, EventArgs e)
        {
            csXml objxml = new csXml();
            objxml.OrigineApp = csUtility.OrigineEnum.TuttoTel;
            objxml.Load();
            this.textBoxPassword.Text = objxml.Get("Password");
            
            if (objxml.Get("EncryptedPWD")?.ToUpper() == "TRUE")
            {
                this.textBoxPassword.Text = csUtility.Decode(this.textBoxPassword.Text);
            }

            this.TestTlsProtocol();

            // Replaces the placeholder version text set in InitializeComponent with the executing
            // assembly's four-part version.
            string vers = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.labelVersion.Text = "Ver. " + vers;

            this.textBoxLogin.Text = objxml.Get("User");
            this.textBoxPassword.Text = objxml.Get("Password");

            if (objxml.Get("EncryptedPWD")?.ToUpper() == "TRUE")
            {
                this.textBoxPassword.Text = csUtility.Decode(this.textBoxPassword.Text);
            }

            this.textBoxStudio.Text = objxml.Get("CodStudio");
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// If any of the three fields is blank or only whitespace, nothing is saved and the form
        /// stays open. For example, a password of "   " trims to empty and shows the warning.
        /// </summary>
        private void salva_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.textBoxStudio.Text?.Trim())
                || string.IsNullOrEmpty(this.textBoxLogin.Text?.Trim())
                || string.IsNullOrEmpty(this.textBoxPassword.Text?.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("Attenzione: i campi Studio, Login e Password devono essere valorizzati.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                this.SalvaXml();
                this.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Created on the first TestTlsProtocol call, pointing at RenvoVex.log in
        /// csUtility.WorkDir.
        /// </summary>
        LogWriter LogFileProtocol = null;

        /// <summary>
        /// Sets ServicePointManager.SecurityProtocol for the whole process. It uses TLS 1.2 alone
        /// if csUtility.TestSecurityProtocolElretra passes with it, and otherwise TLS 1.2, 1.1 and
        /// 1.0 together. Tls10 ends as false when 1.2 passes, true when only the wider set passes,
        /// and null when neither does. On true, frmTlsMessage opens modally with true; on null, it
        /// opens with false; on false, nothing is shown.
        /// </summary>
        private void TestTlsProtocol()
        {
            bool? Tls10;
            try
            {
                if (LogFileProtocol == null)
                {
                    LogFileProtocol = new LogWriter(Path.Combine(csUtility.WorkDir, "RenvoVex.log"), true);
                }

                Tls10 = false;
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                if (!csUtility.TestSecurityProtocolElretra())
                    throw new Exception("");

                LogFileProtocol.WriteMessage("SecurityProtocol Tls1.2", "Info");

            }
            catch
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls;
                Tls10 = true;
                LogFileProtocol?.WriteMessage("SecurityProtocol Tls1.0", "Info");
               
                // A second failure means neither protocol setting passed the check.
                if (!csUtility.TestSecurityProtocolElretra())
                    Tls10 = null;
            }
            finally
            {
               
                    // Runs on both paths, so the log is closed before either dialog is shown.
                    LogFileProtocol?.Close();
            }

            if (Tls10 == true)
            {
                RalraRa.frmTlsMessage objMessage = new RalraRa.frmTlsMessage(true);
                objMessage.ShowDialog();
                objMessage.Dispose();
            }
            else
            {
                if (Tls10 == null)
                {
                    RalraRa.frmTlsMessage objMessage = new RalraRa.frmTlsMessage(false);
                    objMessage.ShowDialog();
                    objMessage.Dispose();
                  
                }
            }
        }

        /// <summary>
        /// Reloads the file from disk rather than reusing the one read at load time, so only User,
        /// Password and CodStudio in the TuttoTel section change. When EncryptedPWD is missing or
        /// empty, csUtility.EncryptPwd first receives the document, the section name and the
        /// password. On both paths, Password is then set to the csUtility.Encode form.
        /// </summary>
        private void SalvaXml()
        {
            csXml objxml = new csXml();
            objxml.OrigineApp = csUtility.OrigineEnum.TuttoTel;
            objxml.Load();           
            objxml.Set("User", this.textBoxLogin.Text);
            if (string.IsNullOrEmpty(objxml.Get("EncryptedPWD")))
            {
                csUtility.EncryptPwd(objxml, objxml.OrigineApp.ToString(), this.textBoxPassword.Text ?? string.Empty);
            }
            objxml.Set("Password", csUtility.Encode(this.textBoxPassword.Text ?? string.Empty));
            objxml.Set("CodStudio", this.textBoxStudio.Text);
            objxml.Save();
        }

        private void label1_Click_1(object sender, EventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and places the controls. This is the only place the empty handlers above are
        /// attached, and it sets the password box to mask input with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            this.Select();
            textBoxStudio = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            textBoxLogin = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            textBoxPassword = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            button2 = new System.Windows.Forms.Button();
            salva = new System.Windows.Forms.Button();
            labelVersion = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxStudio
            // 
            textBoxStudio.Location = new System.Drawing.Point(68, 46 + 2);
            textBoxStudio.MinimumSize = new System.Drawing.Size(97+5, 25);
            textBoxStudio.Name = "textBoxStudio";
            textBoxStudio.Size = new System.Drawing.Size(102, 25);
            textBoxStudio.TabIndex = 2;
            textBoxStudio.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(12, 46 + 2);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(50, 20);
            label2.TabIndex = 3;
            label2.Text = "Studio";
            label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // textBoxLogin
            // 
            textBoxLogin.Location = new System.Drawing.Point(68, 104);
            textBoxLogin.MinimumSize = new System.Drawing.Size(206, 25);
            textBoxLogin.Name = "textBoxLogin";
            textBoxLogin.Size = new System.Drawing.Size(206, 25);
            textBoxLogin.TabIndex = 4;
            textBoxLogin.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(12, 104);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(45, 20);
            label3.TabIndex = 5;
            label3.Text = "Login";
            // 
            // textBoxPassword
            // 
            textBoxPassword.Location = new System.Drawing.Point(424, 102);
            textBoxPassword.MinimumSize = new System.Drawing.Size(206, 25);
            textBoxPassword.Name = "textBoxPassword";
            textBoxPassword.PasswordChar = '*';
            textBoxPassword.Size = new System.Drawing.Size(206, 25);
            textBoxPassword.TabIndex = 6;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(327, 104);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(69, 20);
            label4.TabIndex = 7;
            label4.Text = "Password";
            label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // panel1
            // 
            panel1.Controls.Add(this.button2);
            panel1.Controls.Add(this.salva);
            panel1.Controls.Add(this.labelVersion);
            panel1.Location = new System.Drawing.Point(1, 144);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(652, 64);
            panel1.TabIndex = 8;
            // 
            // button2
            // 
            button2.Location = new System.Drawing.Point(542, 26);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(87, 32);
            button2.TabIndex = 2;
            button2.Text = "Annulla";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // salva
            // 
            salva.Location = new System.Drawing.Point(423, 26);
            salva.Name = "salva";
            salva.Size = new System.Drawing.Size(87, 32);
            salva.TabIndex = 1;
            salva.Text = "Salva";
            salva.UseVisualStyleBackColor = true;
            salva.Click += new System.EventHandler(this.salva_Click);
            // 
            // labelVersion
            // 
            labelVersion.AutoSize = true;
            labelVersion.Font = new System.Drawing.Font("Arial", 8.25F);
            labelVersion.ForeColor = System.Drawing.SystemColors.GrayText;
            labelVersion.Location = new System.Drawing.Point(3, 44);
            labelVersion.Name = "labelVersion";
            labelVersion.Size = new System.Drawing.Size(80, 16);
            labelVersion.TabIndex = 0;
            labelVersion.Text = "Ver. 4.9.9.9";
            labelVersion.Click += new System.EventHandler(this.label5_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(13, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(560, 19);
            label1.TabIndex = 9;
            label1.Text = "Impostare il codice studio e le credenziali utilizzate per l\'accesso a webdesk";
            label1.Click += new System.EventHandler(this.label1_Click_1);
            // 
            // FRMWDConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 217);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxLogin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxStudio);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FRMWDConfig";
            this.Text = "Configurazione webdesk";
            this.Load += new System.EventHandler(this.FRMWDConfig_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
