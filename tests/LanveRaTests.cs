/*
 * Runs the archive-side collectors (CsStorm, CsBil, CsGiotto, CsTuttoTel), the index parser and
 * the FrmTransfer form against the stub archive server from ArkFixture, then checks what that
 * server wrote under its Store folder. Each test builds a data folder with the RenvoVexTests
 * helpers and calls Start. It then asserts the return code, the ResInvio.txt file naming the sent
 * source, the log totals, and the stored metadata that Stored reads back. Every test in the class
 * shares one fixture instance, and so one store. Helpers.Answering clicks through dialogs so the
 * interactive paths run unattended.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using LanveRa;
using Xunit;

namespace Tests
{
    public class LanveRaTests : IClassFixture<ArkFixture>
    {
        /// <summary>
        /// xUnit shares one fixture instance across all tests of this class, so documents stored by
        /// earlier tests stay in the store.
        /// </summary>
        readonly ArkFixture ark;
        public LanveRaTests(ArkFixture ark) { this.ark = ark; }

        /// <summary>The metadata of the newest document stored under the studio and sede.</summary>
        RalraRa.ArkService.DocumentInfoWS Stored(string studio, string sede, string name)
        {
            // Metadata files are collected from every subfolder of documenti/studio/sede, so the
            // lookup does not depend on how the store nests them.
            string[] meta = Directory.GetFiles(Path.Combine(ark.Store, "documenti", studio, sede), "*.xml", SearchOption.AllDirectories);
            // Newest first, so a name that several tests store, such as 00000001.pdf, resolves to
            // the document written by the current test.
            Array.Sort(meta, (a, b) => File.GetLastWriteTimeUtc(b).CompareTo(File.GetLastWriteTimeUtc(a)));
            foreach (string f in meta)
            {
                RalraRa.ArkService.DocumentInfoWS d = Stubs.ArkStore.Load<RalraRa.ArkService.DocumentInfoWS>(f);
                if (d.FileName == name) return d;
            }
            // No metadata under that studio and sede carries the name, so the test fails with the
            // Italian message.
            throw new Xunit.Sdk.XunitException("documento " + name + " non arrivato");
        }

        [Fact]
        public void CsStorm_SendsTheDocumentWithItsMetadataToStudioAndSede()
        {
            // DataFolder writes storm1.IND with the Company index and a 3000-byte storm1.pdf. The
            // store is then expected to hold the document as 00000001.pdf.
            string dir = RenvoVexTests.DataFolder(RenvoVexTests.Company, "storm1");
            string log = Path.Combine(Helpers.NewDir("log"), "storm.log");
            int ret = new CsStorm("mario", "segreta", ark.Url, false, true, false, true, "STUDIO1", "SEDE2", dir, true, log, false).Start();
            Assert.Equal(0, ret);
            RalraRa.ArkService.DocumentInfoWS d = Stored("STUDIO1", "SEDE2", "00000001.pdf");
            Assert.Equal("Alfa S.r.l.", d.Cliente.Denominazione);
            // The index gives 1001 as 1000123, but a Storm send stores the dashes string as the
            // customer code. Compare the Giotto test, which gets 777.
            Assert.Equal("-------", d.Cliente.Codice);
            Assert.Equal("SMOD1", d.ClasseDocumento.SottoModello);
            // Matricola marks the sending collector: |BPOINT| for CsStorm here, |TESEO| for CsBil
            // and |GIOTTO| for CsGiotto below.
            Assert.Equal("|BPOINT|", d.Matricola);
            Assert.True(d.Pubblicato);
            // ResInvio.txt holds the path of the source file that was sent, not the name it got in
            // the archive.
            Assert.Equal(Path.Combine(dir, "storm1.pdf"), File.ReadAllText(Path.Combine(dir, "ResInvio.txt")).Trim());
            // The totals line is matched exactly, including the double space and the space before
            // the second colon.
            Assert.Contains("Numero documenti inviati: 1  Numero documenti non inviati : 0", File.ReadAllText(log));
        }
    
        [Fact]
        public void CsBil_SendsWithOriginBilancio()
        {
            string dir = RenvoVexTests.DataFolder(RenvoVexTests.Company, "bil1");
            // An empty log path is accepted. Only the return code, ResInvio.txt and the origin tag
            // are checked.
            Assert.Equal(0, new CsBil("mario", "segreta", ark.Url, false, false, false, true, "STUDIO1", "SEDE1", dir, true, "", false).Start());
            Assert.Equal(Path.Combine(dir, "bil1.pdf"), File.ReadAllText(Path.Combine(dir, "ResInvio.txt")).Trim());
            Assert.Equal("|TESEO|", Stored("STUDIO1", "SEDE1", "00000001.pdf").Matricola);
        }

        [Fact]
        public void CsGiotto_AdaptsTheCustomerCodeAndKeepsItBehindTheGiottoPrefix()
        {
            // The 1001 value 1000123 is replaced with 1(GIOTTO)777, so only the part after the
            // prefix, 777, should reach Cliente.Codice.
            string dir = RenvoVexTests.DataFolder(RenvoVexTests.Company.Replace("1001\t1000123", "1001\t1(GIOTTO)777"), "giotto1");
            Assert.Equal(0, new CsGiotto("mario", "segreta", ark.Url, false, false, false, true, "STUDIO2", "SEDE3", dir, true, "", false).Start());
            RalraRa.ArkService.DocumentInfoWS d = Stored("STUDIO2", "SEDE3", "00000001.pdf");
            Assert.Equal("777", d.Cliente.Codice);
            Assert.Equal("|GIOTTO|", d.Matricola);
        }

        [Fact]
        public void CsTuttoTel_SendsTheIndexGeneratedFromTheRecord()
        {
            // TuttoTelFolder writes a doc1 subfolder with a stampa.TXT record and a file named
            // pdf, but no .IND. The collector must build the index from the record.
            string dir = RenvoVexTests.TuttoTelFolder(RenvoVexTests.Delega);
            Assert.Equal(0, new CsTuttoTel("mario", "segreta", ark.Url, false, false, false, true, "STUDIO1", "SEDE2", dir, true, "", false).Start());
            // For TuttoTel the reported source is the job subfolder doc1, not a file.
            Assert.Equal(Path.Combine(dir, "doc1"), File.ReadAllText(Path.Combine(dir, "ResInvio.txt")).Trim());
        }

        [Fact]
        public void CsTuttoTel_PadsASingleDigitDayAndMonth()
        {
            // The job code and description become uni and Modello UNI, and the date fields become
            // 5;3;2024. The extra newline leaves a blank line at the end of the record file.
            string dir = RenvoVexTests.TuttoTelFolder(RenvoVexTests.Delega.Replace("delun;Delega F24;", "uni;Modello UNI;").Replace(";15;03;24;", ";5;3;2024;") + "\n");
            Assert.Equal(0, new CsTuttoTel("mario", "segreta", ark.Url, false, false, false, true, "STUDIO1", "SEDE2", dir, true, "", false).Start());
            RalraRa.ArkService.DocumentInfoWS d = Stored("STUDIO1", "SEDE2", "00000001.pdf");
            // Month 3 is padded into the sub-model as UNI03. Day 5, month 3 and the four-digit
            // year 2024 give 5 March 2024.
            Assert.Equal("UNI03", d.ClasseDocumento.SottoModello);
            Assert.Equal(new DateTime(2024, 3, 5), d.DataDocumento);
        }

        [Fact]
        public void SpoolSend_ReportsAFailedEncryptionAndARefusedPack()
        {
            string dir = RenvoVexTests.DataFolder(RenvoVexTests.Company, "spool2");
            File.Move(Path.Combine(dir, "spool2.pdf"), Path.Combine(dir, "spool2_1.pdf"));   // the pack's copy is then 00000001_1.pdf
            // The renamed document and, in the second run, the SEDE9 sede that other tests show
            // being refused must both end the spool send with code 9999.
            Assert.Equal(9999, new CsStorm("mario", "segreta", ark.Url, true, true, false, false, "STUDIO1", "SEDE1", dir, true, "", false).Start());
            dir = RenvoVexTests.DataFolder(RenvoVexTests.Company, "spool3");
            Assert.Equal(9999, new CsStorm("mario", "segreta", ark.Url, true, true, false, false, "STUDIO1", "SEDE9", dir, true, "", false).Start());
        }

        [Fact]
        public void InteractiveSendOnArkManager_ShowsTheLastErrorInTheResults()
        {
            string dir = RenvoVexTests.DataFolder(RenvoVexTests.Company, "am1");
            // The interactive path takes a ticket straight from the ArkService endpoint under
            // /arkmanager and configures CsStorm through properties instead of the long
            // constructor.
            RalraRa.ArkService.ArkService svc = new RalraRa.ArkService.ArkService { Url = ark.Url + "/arkmanager/webservice/ArkService.asmx" };
            CsStorm cs = new CsStorm { UrlWebService = ark.Url + "/arkmanager", IdTicket = svc.GetAuthenticationTicket("mario", "segreta", "IT").idTicket, IdStudio = "STUDIO1", IdSede = "SEDE9", PathOrigineDati = dir };
            int ret = -1;
            // Answering clicks OK on each dialog raised while Start runs and returns the messages
            // shown. ret stays -1 if Start never returns a value.
            System.Collections.Generic.List<string> shown = Helpers.Answering(System.Windows.Forms.DialogResult.OK, () => ret = cs.Start());
            // Start still returns 0 after the SEDE9 refusal; the error only appears among the
            // shown messages.
            Assert.Equal(0, ret);
            Assert.Contains(shown, m => m.Contains("Sede SEDE9 inesistente"));
        }

        [Fact]
        public void SpoolSend_PacksTheEncryptedDocuments()
        {
            string dir = RenvoVexTests.DataFolder(RenvoVexTests.Company, "spool1");
            Assert.Equal(0, new CsStorm("mario", "segreta", ark.Url, true, true, false, false, "STUDIO1", "SEDE1", dir, true, "", false).Start());
            // Exactly one pack file is expected under spool/STUDIO1/SEDE1.
            string[] packs = Directory.GetFiles(Path.Combine(ark.Store, "spool", "STUDIO1", "SEDE1"));
            Assert.Single(packs);
            // The pack is a gzip-compressed cpio archive; ReadCpio maps each entry name to its
            // bytes.
            System.Collections.Generic.Dictionary<string, byte[]> files = Helpers.ReadCpio(new GZipStream(File.OpenRead(packs[0]), CompressionMode.Decompress));
            Assert.Contains("00000001.IND", files.Keys);
            Assert.Contains("binexsto", files.Keys);
            // The document entry is a 16-byte IV followed by AES ciphertext. The key is the
            // SHA-256 hash of chiave1, the 0006 value in the Company index.
            byte[] enc = files["00000001.pdf"];
            using (Aes aes = Aes.Create())
            {
                aes.Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("chiave1"));
                byte[] iv = new byte[16];
                Array.Copy(enc, iv, 16);
                aes.IV = iv;
                // Decrypting from offset 16 with the default AES mode and padding must return the
                // 3000 original bytes of spool1.pdf.
                byte[] plain = aes.CreateDecryptor().TransformFinalBlock(enc, 16, enc.Length - 16);
                Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "spool1.pdf")), plain);
            }
        }

        [Fact]
        public void ConservationResume_CreatesTheRecordsAndSendsWithTheConservationId()
        {
            // Field 0100 adds conservation code CONS7. AS_STORICO.STO is a pipe-separated record
            // with the same code, a date and volume VOL7, and the send must turn it into a
            // sostitutivo record.
            string dir = RenvoVexTests.DataFolder(RenvoVexTests.Company + "0100\tCONS7\n", "cons1");
            File.WriteAllText(Path.Combine(dir, "AS_STORICO.STO"), "CONS7|a|b|01/02/2024|c|d|VOL7|Interna|Conservazione 2024|1|0\n");
            Assert.Equal(0, new CsStorm("mario", "segreta", ark.Url, false, false, false, true, "STUDIO1", "SEDE1", dir, true, "", false).Start());
            RalraRa.ArkInternalService.AS_SostitutivoWS sos = null;
            // Every sostitutivo_*.xml in the store is scanned and the one for VOL7 is kept, since
            // the shared store may hold others.
            foreach (string f in Directory.GetFiles(Path.Combine(ark.Store, "conservazioni"), "sostitutivo_*.xml"))
            {
                RalraRa.ArkInternalService.AS_SostitutivoWS s = Stubs.ArkStore.Load<RalraRa.ArkInternalService.AS_SostitutivoWS>(f);
                if (s.NomeVolume == "VOL7") sos = s;
            }
            Assert.NotNull(sos);
            // The record holds numeric studio and sede ids and one sub-volume. The stored document
            // must carry that record's id as CodConservazione and be marked Storicizzato.
            Assert.Equal(1, sos.IDStudio);
            Assert.Equal(11, sos.IDSede);
            Assert.Equal(1, sos.NrSubVolumi);
            RalraRa.ArkService.DocumentInfoWS d = Stored("STUDIO1", "SEDE1", "00000001.pdf");
            Assert.Equal(sos.IDASSostitutivo.ToString(), d.CodConservazione);
            Assert.True(d.Storicizzato);
        }

        [Fact]
        public void RefusedRegistration_IsCountedAsNotSentWithItsLogLine()
        {
            string dir = RenvoVexTests.DataFolder(RenvoVexTests.Company, "ko1");
            string log = Path.Combine(Helpers.NewDir("log"), "ko.log");
            // Start returns 0 even though its only document is refused; the refusal shows only in
            // the log.
            Assert.Equal(0, new CsStorm("mario", "segreta", ark.Url, false, false, false, true, "STUDIO1", "SEDE9", dir, true, log, false).Start());
            string text = File.ReadAllText(log);
            // The log line joins the file name, the server's message, the model, the sub-model and
            // the customer name. The double space after non is part of the expected text.
            Assert.Contains("File ko1 non  inviato : Sede SEDE9 inesistente - Modello: MOD1 SottoModello:SMOD1 Cliente :Alfa S.r.l.", text);
            Assert.Contains("Numero documenti inviati: 0  Numero documenti non inviati : 1", text);
        }

        [Fact]
        public void MissingOrEmptyDataFolder()
        {
            // 1003 is returned for a data folder that does not exist, 1004 for one that exists but
            // is empty.
            Assert.Equal(1003, new CsStorm("mario", "segreta", ark.Url, false, false, false, true, "STUDIO1", "SEDE1", "/nonesiste/dati", true, "", false).Start());
            Assert.Equal(1004, new CsTuttoTel("mario", "segreta", ark.Url, false, false, false, true, "STUDIO1", "SEDE1", Helpers.NewDir("vuota"), true, "", false).Start());
        }
    
        /// <summary>
        /// Wraps the body between the 0000 99 and 0000 00 lines, as DataFolder does, and parses it
        /// with the RenvoVex parser overload that fills a DocumentInfoWS. ext receives the document
        /// type chosen, which is checked against expectedType.
        /// </summary>
        static RalraRa.ArkService.DocumentInfoWS Prepare(string body, string expectedType)
        {
            string f = Path.Combine(Helpers.NewDir("ind"), "x.IND");
            File.WriteAllText(f, "0000\t99\n" + body + "0000\t00\n");
            string ext = null;
            RalraRa.ArkService.DocumentInfoWS d = new RenvoVex.csGestioneSpool().PrepareDocFromInd(f, ref ext);
            Assert.Equal(expectedType, ext);
            return d;
        }

        [Fact]
        public void PrepareDocFromInd_Company()
        {
            // These fields are added to Company: 0100 conservation code, 0104 AE code, 0102 AE
            // start date, and 2001/2002 the other subject's code and name.
            RalraRa.ArkService.DocumentInfoWS d = Prepare(RenvoVexTests.Company + "0100\tCONS1\n0104\tAE1\n0102\t01/01/2024\n2001\t2BETA\n2002\tBeta S.p.A.\n", "pdf");
            Assert.Equal(2024, d.Anno);
            Assert.Equal("MOD1", d.ClasseDocumento.Modello);
            Assert.Equal("Alfa S.r.l.", d.Cliente.Denominazione);
            // The parser keeps the raw 1001 value 1000123, unlike the dashes stored by a Storm
            // send.
            Assert.Equal("1000123", d.Cliente.Codice);
            Assert.False(d.Cliente.Intermediario);
            Assert.Equal("Beta S.p.A.", d.AltroSoggetto.Denominazione);
            Assert.Equal("CONS1", d.CodConservazione);
            Assert.Equal("AE1", d.CodiceAE);
            Assert.Equal(new DateTime(2024, 1, 1), d.DataInizioValiditaAE);
            // No AE end date is given, so DataFineValiditaAE stays null.
            Assert.Null(d.DataFineValiditaAE);
        }

        [Fact]
        public void PrepareDocFromInd_Person()
        {
            // This is a person index: 1101 surname, 1102 first name, 1104 birth date, 1003 tax
            // code. Type SPL in 0020 still yields PDF.
            RalraRa.ArkService.DocumentInfoWS d = Prepare("0020\tSPL\n1001\t1ROSSI\n1101\tRossi\n1102\tMario\n1104\t01/01/1970\n1003\tRSSMRA70A01F205X\n", "PDF");
            Assert.Equal("Rossi", d.Cliente.Cognome);
            Assert.Equal("Mario", d.Cliente.Nome);
            Assert.Equal(new DateTime(1970, 1, 1), d.Cliente.DataNa);
            // For a person the company name comes back empty, not null.
            Assert.Equal("", d.Cliente.Denominazione);
        }

        [Fact]
        public void PrepareDocFromInd_IntermediaryIsTheClienteAndTheTaxpayerTheOtherSubject()
        {
            // The 1201 tax code and 1203 name of a CAF swap the roles. The CAF becomes Cliente and
            // the company from the Company index becomes AltroSoggetto.
            RalraRa.ArkService.DocumentInfoWS d = Prepare(RenvoVexTests.Company + "1201\tCAFCF01\n1203\tCAF Nord\n1219\t00123\n1221\t2\n", "pdf");
            Assert.True(d.Cliente.Intermediario);
            Assert.Equal("CAF Nord", d.Cliente.Denominazione);
            Assert.Equal("CAFCF01", d.Cliente.CodiceFiscale);
            Assert.Equal("00123", d.Cliente.NumeroAlboCaaf);
            Assert.Equal(2, d.Cliente.TipoImpegno);
            Assert.Equal("Alfa S.r.l.", d.AltroSoggetto.Denominazione);
            Assert.Equal("01234567890", d.AltroSoggetto.CodiceFiscale);
        }
    
        [Fact]
        public void FrmTransfer_LogsInAndSendsAsTheFormDoes_AndKeepsItsSettings()
        {
            // The form keeps its settings in LanveRa.xml under WorkDir. Deleting it makes the form
            // start without saved values.
            string xml = Path.Combine(RenvoVex.csUtility.WorkDir, "LanveRa.xml");
            if (File.Exists(xml)) File.Delete(xml);
            string dir = RenvoVexTests.DataFolder(RenvoVexTests.Company, "form1");
            FrmTransfer f = new FrmTransfer { AppOrigine = RenvoVex.csUtility.OrigineEnum.Storm };
            Helpers.Answering(System.Windows.Forms.DialogResult.OK, () =>
            {
                f.Show();
                Helpers.Field<System.Windows.Forms.TextBox>(f, "txtARKServer").Text = ark.Url;
                Helpers.Field<System.Windows.Forms.TextBox>(f, "txtUser").Text = "mario";
                Helpers.Field<System.Windows.Forms.TextBox>(f, "txtPassword").Text = "segreta";
                // The private TestDataIn is called by reflection with the typed credentials. It
                // must succeed and leave SEDE1 selected.
                Assert.True((bool)f.GetType().GetMethod("TestDataIn", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, null));
                Assert.Equal("SEDE1", Helpers.Field<System.Windows.Forms.ComboBox>(f, "cmbsedi").SelectedValue);
                Helpers.Field<System.Windows.Forms.ComboBox>(f, "cmbstudi").SelectedIndex = 1;   // Studio Verdi, with no sede
                // Switching to the studio without sede and back must rebuild the sede list, which
                // then holds two entries.
                Helpers.Field<System.Windows.Forms.ComboBox>(f, "cmbstudi").SelectedIndex = 0;
                Assert.Equal(2, Helpers.Field<System.Windows.Forms.ComboBox>(f, "cmbsedi").Items.Count);
                Helpers.Field<System.Windows.Forms.ComboBox>(f, "cmbsedi").SelectedIndex = 0;
                Helpers.Field<System.Windows.Forms.TextBox>(f, "txtfolderIn").Text = dir;
                // Clicking OK runs the send the form configures.
                Helpers.Field<System.Windows.Forms.Button>(f, "btnOk").PerformClick();
            });
            Assert.Equal(Path.Combine(dir, "form1.pdf"), File.ReadAllText(Path.Combine(dir, "ResInvio.txt")).Trim());
            Assert.True(Stored("STUDIO1", "SEDE1", "00000001.pdf").Storicizzato);

            // A second form with the same origin must reload the password and data folder that the
            // first form saved.
            FrmTransfer g = new FrmTransfer { AppOrigine = RenvoVex.csUtility.OrigineEnum.Storm };
            Helpers.Answering(System.Windows.Forms.DialogResult.OK, g.Show);
            Assert.Equal("segreta", Helpers.Field<System.Windows.Forms.TextBox>(g, "txtPassword").Text);
            Assert.Equal(dir, Helpers.Field<System.Windows.Forms.TextBox>(g, "txtfolderIn").Text);
            g.Close();
        }
    }
}
