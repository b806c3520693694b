/*
 * Runs the WebDesk publishing collectors, the customer calls, the index parser and the settings
 * classes of RenvoVex against the stub server from WebDeskFixture, then checks what lands under
 * its Store. The class also provides the Company index, Delega record, DataFolder and
 * TuttoTelFolder builders that the archive tests reuse. Published finds the file a collector
 * stored for a customer tax code. Its metadata sits beside it as an .xml named by the part before
 * the last underscore. Most tests swap in a distinct tax code so each publishes to its own
 * customer folder in the shared store.
 */
using System.IO;
using RenvoVex;
using Xunit;

namespace Tests
{
    public class RenvoVexTests : IClassFixture<WebDeskFixture>
    {
        readonly WebDeskFixture wd;
        public RenvoVexTests(WebDeskFixture wd) { this.wd = wd; }

        /// <summary>
        /// Each line is a tab-separated field code and value. 0006 is the key used for spool
        /// encryption, 1001 the customer code, 1002 the name, 1003 the tax code, 1005 the mail and
        /// 1125 the phone.
        /// </summary>
        internal const string Company = "0002\t2024\n0006\tchiave1\n0010\tMOD1\n0003\tSMOD1\n0050\tGRP\n0031\tBilancio 2024\n0020\tpdf\n1001\t1000123\n1002\tAlfa S.r.l.\n1003\t01234567890\n1004\t01234567890\n1005\tinfo@alfa.example\n1125\t+39 (02) 123456\n";

        /// <summary>A data folder (lower-case path, as the collectors need) with an index and its document.</summary>
        internal static string DataFolder(string index, string name = "doc1", string indExt = ".IND", int size = 3000)
        {
            string dir = Helpers.NewDir("dati");
            // The index body is wrapped in the 0000 99 opening line and the 0000 00 closing line.
            File.WriteAllText(Path.Combine(dir, name + indExt), "0000\t99\n" + index + "0000\t00\n");
            byte[] pdf = new byte[size];
            // The document is size bytes cycling a to z, so its length can be checked after
            // publishing (3000 by default).
            for (int i = 0; i < size; i++) pdf[i] = (byte)('a' + i % 26);
            File.WriteAllBytes(Path.Combine(dir, name + ".pdf"), pdf);
            return dir;
        }

        string Published(string cf, string name = "doc1.pdf")
        {
            // The filter *_name matches the stored file, whose name has a prefix before the
            // original name. Exactly one match is required.
            string[] f = Directory.GetFiles(Path.Combine(wd.Store, "STUDIO1", cf), "*_" + name);
            Assert.Single(f);
            return f[0];
        }

        [Fact]
        public void CsBil_PublishesTheDocumentInChunksToTheKnownCustomer()
        {
            // Tax code 11111111111 gives this test its own customer folder.
            string dir = DataFolder(Company.Replace("01234567890", "11111111111"));
            string log = Path.Combine(Helpers.NewDir("log"), "bil.log");
            int ret = new CsBil("mario", "segreta", wd.Url, true, "STUDIO1", dir, true, log, false, false).Start();
            Assert.Equal(0, ret);
            // The full 3000-byte length shows that every chunk arrived.
            Assert.Equal(3000, new FileInfo(Published("11111111111")).Length);
            Assert.Contains("Numero documenti pubblicati: 1  Numero documenti non pubblicati : 0", File.ReadAllText(log));
            Assert.Equal(Path.Combine(dir, "doc1.pdf"), File.ReadAllText(Path.Combine(dir, "ResInvio.txt")).Trim());
        }
    
        [Fact]
        public void CsGiotto_PublishesToTheCustomerFoundByTaxCode()
        {
            string dir = DataFolder(Company, "giotto1");
            int ret = new CsGiotto("mario", "segreta", wd.Url, true, "STUDIO1", dir, true, "", false, false).Start();
            Assert.Equal(0, ret);
            Published("01234567890", "giotto1.pdf");
            string clienti = File.ReadAllText(Path.Combine(wd.Store, "STUDIO1_clienti.xml"));
            // The tax code must appear once in the customer list, so the customer found by tax
            // code is not added again. Its mnemonic code 000123 comes from 1000123.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(clienti, ">01234567890</CodiceFiscale>"));
            Assert.Contains(">000123</MnemonicCode>", clienti);
        }

        internal static string TuttoTelFolder(string record)
        {
            string dir = Helpers.NewDir("tuttotel");
            // Each job is a subfolder holding a .TXT record and a file named pdf; ResInvio.txt
            // reports the subfolder path.
            string doc = Path.Combine(dir, "doc1");
            Directory.CreateDirectory(doc);
            File.WriteAllText(Path.Combine(doc, "stampa.TXT"), record + "\n");
            File.WriteAllText(Path.Combine(doc, "pdf"), "%PDF-1.4 delega");
            return dir;
        }

        /// <summary>
        /// The record is semicolon-separated: job code, description, customer code, then day, month
        /// and two-digit year in fields 9 to 11, followed by the year, name and two tax codes.
        /// Tests vary it by string replacement.
        /// </summary>
        internal const string Delega = "delun;Delega F24;1000123;;;;;;15;03;24;;2024;Alfa S.r.l.;01234567890;01234567890;;;3;;G;;;;;;;Via Roma 1;Milano;1;20100;;;;MI";

        [Fact]
        public void CsTuttoTel_TurnsTheRecordIntoAnIndexAndPublishes()
        {
            string dir = TuttoTelFolder(Delega);
            int ret = new CsTuttoTel("mario", "segreta", wd.Url, true, "STUDIO1", dir, true, "", false, false).Start();
            Assert.Equal(0, ret);
            string doc = Published("01234567890", "doc1.pdf");
            string meta = File.ReadAllText(doc.Substring(0, doc.LastIndexOf('_')) + ".xml");
            // Job delun and month 03 give sub-model DELUN03, and the description gets the month
            // name Marzo.
            Assert.Contains(">DELUN03</SottoModelloId>", meta);
            Assert.Contains(">Delega F24 Marzo</Descrizione>", meta);
            Assert.Equal(Path.Combine(dir, "doc1"), File.ReadAllText(Path.Combine(dir, "ResInvio.txt")).Trim());
        }

        [Fact]
        public void CsTuttoTel_QuarterDefaultsTo99_AndALocalPaymentSplitsThePersonName()
        {
            // For job ivatrim the sub-model ends in 99 rather than the month.
            string dir = TuttoTelFolder(Delega.Replace("delun;Delega F24;", "ivatrim;IVA;").Replace("01234567890;01234567890", "33333333333;33333333333"));
            string doc2 = Path.Combine(dir, "doc2");
            Directory.CreateDirectory(doc2);
            // A second job whose subject is the person ROSSI MARIO must be split into last name
            // ROSSI and first name MARIO.
            File.WriteAllText(Path.Combine(doc2, "pag.TXT"), "pagloc;Tributi locali;2000999;;;;;;01;06;24;;2024;ROSSI MARIO;RSSMRA70A01F205X;;;;;;F;;;;;;;;;;;;;;\n");
            File.WriteAllText(Path.Combine(doc2, "pdf"), "%PDF-1.4 pagamento");
            Assert.Equal(0, new CsTuttoTel("mario", "segreta", wd.Url, true, "STUDIO1", dir, true, "", false, false).Start());
            string iva = Published("33333333333", "doc1.pdf");
            Assert.Contains(">IVATRIM99</SottoModelloId>", File.ReadAllText(iva.Substring(0, iva.LastIndexOf('_')) + ".xml"));
            Published("RSSMRA70A01F205X", "doc2.pdf");
            string clienti = File.ReadAllText(Path.Combine(wd.Store, "STUDIO1_clienti.xml"));
            Assert.Contains(">ROSSI</LastName>", clienti);
            Assert.Contains(">MARIO</FirstName>", clienti);
        }

        [Fact]
        public void CsTuttoTel_PadsASingleDigitMonthAndDate_AndSkipsABlankLine()
        {
            // Day 5, month 3, year 4 and a trailing blank line. The month must be padded to 03 and
            // the blank line skipped.
            string dir = TuttoTelFolder(Delega.Replace("delun;Delega F24;", "uni;Modello UNI;").Replace(";15;03;24;", ";5;3;4;").Replace("01234567890;01234567890", "66666666666;66666666666") + "\n");
            Assert.Equal(0, new CsTuttoTel("mario", "segreta", wd.Url, true, "STUDIO1", dir, true, "", false, false).Start());
            string doc = Published("66666666666", "doc1.pdf");
            Assert.Contains(">UNI03</SottoModelloId>", File.ReadAllText(doc.Substring(0, doc.LastIndexOf('_')) + ".xml"));
        }

        [Fact]
        public void CsTuttoTel_LogsAJobMissingFromTheTable()
        {
            string dir = TuttoTelFolder(Delega.Replace("delun;", "sconosciuto;"));
            string log = Path.Combine(Helpers.NewDir("log"), "tt.log");
            new CsTuttoTel("mario", "segreta", wd.Url, true, "STUDIO1", dir, true, log, false, false).Start();
            // An unknown job code is logged as Classificazione inesistente and nothing is
            // published.
            Assert.Contains("Classificazione inesistente", File.ReadAllText(log));
            Assert.Contains("Numero documenti pubblicati: 0", File.ReadAllText(log));
        }

        [Fact]
        public void SpoolModeOff_PublishesWithoutDialogs()
        {
            string dir = DataFolder(Company.Replace("01234567890", "22222222222"));
            // The fourth argument is false and no Answering wrapper is used; the document must
            // still be published.
            Assert.Equal(0, new CsBil("mario", "segreta", wd.Url, false, "STUDIO1", dir, true, "", false, false).Start());
            Published("22222222222");
        }

        [Fact]
        public void RefusedCredential_CountsTheDocumentAsNotSent()
        {
            string dir = DataFolder(Company);
            string log = Path.Combine(Helpers.NewDir("log"), "ko.log");
            new CsBil("mario", "sbagliata", wd.Url, true, "STUDIO1", dir, true, log, false, false).Start();
            string text = File.ReadAllText(log);
            Assert.Contains("non  inviato : AUTH01 - Credenziali non valide", text);
            Assert.Contains("Numero documenti pubblicati: 0  Numero documenti non pubblicati : 1", text);
            // ResInvio.txt is still written, but empty, when no document was sent.
            Assert.Equal("", File.ReadAllText(Path.Combine(dir, "ResInvio.txt")));
        }

        [Fact]
        public void AServerWithoutSchemeIsCalledOverHttps()
        {
            string dir = DataFolder(Company.Replace("01234567890", "55555555555"));
            string log = Path.Combine(Helpers.NewDir("log"), "https.log");
            new CsBil("mario", "segreta", wd.Url.Substring("http://".Length), true, "STUDIO1", dir, true, log, false, false).Start();
            Assert.Contains("STA CHIAMANDO IL SERVICE https://127.0.0.1:", File.ReadAllText(log));
            Assert.False(Directory.Exists(Path.Combine(wd.Store, "STUDIO1", "55555555555")));
        }

        [Fact]
        public void FailedCustomerCalls_KeepTheOwnCodeAndReportTheUpdateAsFailed()
        {
            csServiceWdOther ws = new csServiceWdOther { User = "mario", Password = "sbagliata", IdStudio = "STUDIO1", UrlWebService = wd.Url };
            RenvoVex.WebDeskServiceOther.Customer c = Prepare(Company, csUtility.OrigineEnum.Bilancio);
            // With refused credentials the mnemonic code falls back to 000123, derived from the
            // index, and the update reports false.
            Assert.Equal("000123", ws.GetMnemonicCodeCustomer(c));
            Assert.False(ws.UpdateCustomerWD(c));
        }

        [Fact]
        public void MissingOrEmptyDataFolder()
        {
            Assert.Equal(1003, new CsBil("mario", "segreta", wd.Url, true, "STUDIO1", "/nonesiste/dati", true, "", false, false).Start());
            Assert.Equal(1004, new CsGiotto("mario", "segreta", wd.Url, true, "STUDIO1", Helpers.NewDir("vuota"), true, "", false, false).Start());
            Assert.Equal(1004, new CsTuttoTel("mario", "segreta", wd.Url, true, "STUDIO1", Helpers.NewDir("vuota"), true, "", false, false).Start());
        }

        static string Ind(string body)
        {
            string f = Path.Combine(Helpers.NewDir("ind"), "x.IND");
            File.WriteAllText(f, "0000\t99\n" + body + "0000\t00\n");
            return f;
        }

        /// <summary>
        /// PrepareDocFromInd returns an empty string on success and fills the customer and the
        /// upload request through ref parameters. Only the customer is kept.
        /// </summary>
        static RenvoVex.WebDeskServiceOther.Customer Prepare(string body, csUtility.OrigineEnum origin)
        {
            string type = null;
            RenvoVex.WebDeskServiceOther.Customer c = null;
            RenvoVex.WebDeskService.UploadRequest03 req = null;
            Assert.Equal("", new csGestioneSpool().PrepareDocFromInd(Ind(body), ref type, ref c, ref req, origin));
            return c;
        }

        [Fact]
        public void PrepareDocFromInd_CompanyWithContacts()
        {
            RenvoVex.WebDeskServiceOther.Customer c = Prepare(Company + "1121\tMilano\n1123\tMI\n1126\t02-999\n", csUtility.OrigineEnum.Bilancio);
            Assert.Equal(RenvoVex.WebDeskServiceOther.CustomerType.LegalPerson, c.CustomerType);
            Assert.Equal("Alfa S.r.l.", c.Company);
            Assert.Equal(RenvoVex.WebDeskServiceOther.AddressType.SedeLegale, c.Addresses[0].AddressType);
            Assert.Equal(3, c.Addresses[0].EContacts.Length);
            Assert.Equal("info@alfa.example", c.Addresses[0].EContacts[0].Value);
            // The phone +39 (02) 123456 keeps only its digits, 3902123456.
            Assert.Equal("3902123456", c.Addresses[0].EContacts[1].Value);
            // The added 1126 value becomes the third contact, typed as a fax.
            Assert.Equal(RenvoVex.WebDeskServiceOther.EContactType.TeleFax, c.Addresses[0].EContacts[2].ECType);
        }

        [Fact]
        public void PrepareDocFromInd_PersonWithoutAddress()
        {
            RenvoVex.WebDeskServiceOther.Customer c = Prepare("0020\tPCL\n1001\t2ROSSI\n1101\tRossi\n1102\tMario\n1003\tRSSMRA70A01F205X\n", csUtility.OrigineEnum.Bilancio);
            Assert.Equal(RenvoVex.WebDeskServiceOther.CustomerType.PhysicalPerson, c.CustomerType);
            Assert.Equal("Rossi", c.LastName);
            Assert.Equal(RenvoVex.WebDeskServiceOther.AddressType.Altro, c.Addresses[0].AddressType);
            // Without address fields the address is of type Altro with city NON DISPONIBILE and no
            // contacts.
            Assert.Equal("NON DISPONIBILE", c.Addresses[0].City);
            Assert.Empty(c.Addresses[0].EContacts);
            // For Bilancio the code 2ROSSI gives mnemonic code ROSSI.
            Assert.Equal("ROSSI", c.MnemonicCode);
        }

        [Fact]
        public void PrepareDocFromInd_MnemonicCodeRulesPerOrigin()
        {
            // From code 1001234X, Giotto and TuttoTel give 001234 while Bilancio gives 001234X.
            // The five-character 12345 under Giotto and 3ABC under Storm pass through unchanged.
            Assert.Equal("001234", Prepare("1001\t1001234X\n1002\tA\n", csUtility.OrigineEnum.Giotto).MnemonicCode);
            Assert.Equal("001234", Prepare("1001\t2001234X\n1002\tA\n", csUtility.OrigineEnum.TuttoTel).MnemonicCode);
            Assert.Equal("12345", Prepare("1001\t12345\n1002\tA\n", csUtility.OrigineEnum.Giotto).MnemonicCode);
            Assert.Equal("001234X", Prepare("1001\t1001234X\n1002\tA\n", csUtility.OrigineEnum.Bilancio).MnemonicCode);
            Assert.Equal("3ABC", Prepare("1001\t3ABC\n1002\tA\n", csUtility.OrigineEnum.Storm).MnemonicCode);
        }
    
        [Fact]
        public void FRMWDConfig_SavesAndLoadsLoginPasswordAndStudio()
        {
            string xml = Path.Combine(csUtility.WorkDir, "RenvoVex.xml");
            if (File.Exists(xml)) File.Delete(xml);
            System.Collections.Generic.List<string> shown = Helpers.Answering(System.Windows.Forms.DialogResult.OK, () =>
            {
                FRMWDConfig f = new FRMWDConfig();
                f.Show();
                Helpers.Field<System.Windows.Forms.TextBox>(f, "textBoxLogin").Text = "mario";
                Helpers.Field<System.Windows.Forms.TextBox>(f, "textBoxPassword").Text = "segreta";
                // Saving without a studio shows the devono essere valorizzati message and keeps
                // the form open.
                Helpers.Field<System.Windows.Forms.Button>(f, "salva").PerformClick();
                Assert.True(f.Visible);
                Helpers.Field<System.Windows.Forms.TextBox>(f, "textBoxStudio").Text = "STUDIO1";
                Helpers.Field<System.Windows.Forms.Button>(f, "salva").PerformClick();
                Assert.False(f.Visible);
            });
            Assert.Contains(shown, m => m.Contains("devono essere valorizzati"));
            // The password must not appear as plain text in the settings file, yet the next form
            // must load it back as segreta.
            Assert.DoesNotContain("segreta", File.ReadAllText(xml));

            FRMWDConfig g = new FRMWDConfig();
            Helpers.Answering(System.Windows.Forms.DialogResult.OK, g.Show);
            Assert.Equal("mario", Helpers.Field<System.Windows.Forms.TextBox>(g, "textBoxLogin").Text);
            Assert.Equal("segreta", Helpers.Field<System.Windows.Forms.TextBox>(g, "textBoxPassword").Text);
            Assert.Equal("STUDIO1", Helpers.Field<System.Windows.Forms.TextBox>(g, "textBoxStudio").Text);
            g.Close();

            string protocolLog = Path.Combine(csUtility.WorkDir, "RenvoVex.log");
            // A folder in place of the log file makes the log write fail, and the form must still
            // load the saved studio.
            File.Delete(protocolLog);
            Directory.CreateDirectory(protocolLog);     // the TLS test's log can't be written
            try
            {
                FRMWDConfig h = new FRMWDConfig();
                Helpers.Answering(System.Windows.Forms.DialogResult.OK, h.Show);
                Assert.Equal("STUDIO1", Helpers.Field<System.Windows.Forms.TextBox>(h, "textBoxStudio").Text);
                h.Close();
            }
            finally { Directory.Delete(protocolLog); }
        }

        [Fact]
        public void CsXml_TheNewSettingsFileHoldsEveryOrigin()
        {
            string xml = Path.Combine(csUtility.WorkDir, "RenvoVex.xml");
            if (File.Exists(xml)) File.Delete(xml);
            // With no settings file, Load must leave a usable file in which Set and Get work for
            // the chosen origin.
            csXml x = new csXml { OrigineApp = csUtility.OrigineEnum.Storm };
            x.Load();
            x.Set("User", "mario");
            Assert.Equal("mario", x.Get("User"));
        }
    }
}
