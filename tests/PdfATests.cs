/*
 * Tests PdfA's conversion, PDF/A check and driver version methods on temporary files. The
 * archive-backed conversion uses a document registered with the stub server from ArkFixture. The
 * conversion tests expect it to stop at the driver licence refusal, returning text that starts
 * with ERROR: conversione. They also expect the source to survive and no target file to be
 * written.
 */
using System.Collections.Generic;
using System.IO;
using RalraRa;
using Xunit;

namespace Tests
{
    public class PdfATests : IClassFixture<ArkFixture>
    {
        readonly ArkFixture ark;
        public PdfATests(ArkFixture ark) { this.ark = ark; }

        static string TempFile(string name, string content)
        {
            // Each call gets its own folder named by a fresh GUID, so tests can reuse file names
            // without clashing.
            string dir = Path.Combine(Path.GetTempPath(), "pdfatest_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string f = Path.Combine(dir, name);
            File.WriteAllText(f, content);
            return f;
        }

        [Fact]
        public void ConvertToPdfA_ReachesTheDriverLicenceRefusal_AndKeepsTheSource()
        {
            string src = TempFile("doc.txt", "testo");
            string res = new PdfA().ConvertToPdfA(src, Path.ChangeExtension(src, ".pdf"));
            Assert.StartsWith("ERROR: conversione", res);
            // A refused conversion must keep the source and leave no PDF behind.
            Assert.True(File.Exists(src));
            Assert.False(File.Exists(Path.ChangeExtension(src, ".pdf")));
        }

        [Fact]
        public void ConvertToPdfA_OnAMissingSource()
        {
            Assert.Equal("File origine inesistente", new PdfA().ConvertToPdfA("/nonesiste/x.doc", "/nonesiste/x.pdf"));
        }

        [Fact]
        public void CheckIfPdfA_ReadsTheXmpConformance()
        {
            PdfA p = new PdfA();
            // Both the attribute form pdfaid:part="1" and the element form pdfaid:part 2 count as
            // PDF/A. A PDF without the marker, a .txt that contains it, and a missing file do not.
            Assert.True(p.CheckIfPdfA(TempFile("a.pdf", "%PDF-1.4\n<x:xmpmeta><rdf:Description pdfaid:part=\"1\" pdfaid:conformance=\"B\"/></x:xmpmeta>\n%%EOF")));
            Assert.True(p.CheckIfPdfA(TempFile("b.pdf", "%PDF-1.7\n<pdfaid:part>2</pdfaid:part>\n%%EOF")));
            Assert.False(p.CheckIfPdfA(TempFile("c.pdf", "%PDF-1.4\n1 0 obj << /Type /Catalog >> endobj\n%%EOF")));
            Assert.False(p.CheckIfPdfA(TempFile("d.txt", "pdfaid:part=\"1\"")));
            Assert.False(p.CheckIfPdfA("/nonesiste/e.pdf"));
        }

        [Fact]
        public void PdfCreatorVersion_SaysWhenNoDriverIsInstalled()
        {
            Assert.Contains("PDFCreator", new PdfA().PdfCreatorVersion());
        }

        [Fact]
        public void InternalConvertToPdfA_NeedsTicketAndAddress()
        {
            PdfA p = new PdfA();
            // The call reports Errore di comunicazione with neither a ticket nor an address, and
            // still does so with a ticket alone.
            Assert.Equal("Errore di comunicazione", p.InternalConvertToPdfA("12"));
            p.IdWs = "ticket";
            Assert.Equal("Errore di comunicazione", p.InternalConvertToPdfA("12"));
        }
    
        [Fact]
        public void InternalConvertToPdfA_ReadsTheArchiveDocumentAndReachesTheDriverRefusal()
        {
            RalraRa.ArkService.ArkService ws = new RalraRa.ArkService.ArkService();
            ws.Url = ark.Url + "/webservice/ArkService.asmx";
            string ticket = ws.GetAuthenticationTicket("mario", "segreta", "IT").idTicket;
            // Uploads two bytes under a server temp name and registers them as lettera.doc in
            // STUDIO1/SEDE1 to obtain a document id.
            string tmp = ws.GetFileTempName();
            ws.AppendChunk(tmp, new byte[] { 65, 66 }, 0, 2);
            RalraRa.ArkService.DocumentInfoWS doc = new RalraRa.ArkService.DocumentInfoWS();
            doc.IdStudio = "STUDIO1"; doc.IdSede = "SEDE1"; doc.TempServerFileName = tmp; doc.FileName = "lettera.doc";
            int id = ws.RegistraDocumento(ticket, doc, false, false).IDAnagraficaDocumento;

            PdfA p = new PdfA();
            p.IdWs = ticket;
            p.UrlWebServices = ark.Url;
            string res = null;
            string missing = null;
            List<string> dialogs = Helpers.Answering(System.Windows.Forms.DialogResult.OK, () =>
            {
                res = p.InternalConvertToPdfA(id.ToString());
                // With the id list 999|id, the result reports document 999 as not found.
                missing = p.InternalConvertToPdfA("999|" + id);
            });
            // Two dialogs must be raised across the two calls, each answered with OK.
            Assert.Equal(2, dialogs.Count);
            Assert.StartsWith("ERROR: conversione", res);
            Assert.Equal("Documento 999 non trovato", missing);
        }
    }
}
