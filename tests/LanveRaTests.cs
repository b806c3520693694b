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
        readonly ArkFixture ark;
        public LanveRaTests(ArkFixture ark) { this.ark = ark; }

        /// <summary>The metadata of the newest document stored under the studio and sede.</summary>
        RalraRa.ArkService.DocumentInfoWS Stored(string studio, string sede, string name)
        {
            foreach (string f in Directory.GetFiles(Path.Combine(ark.Store, "documenti", studio, sede), "*.xml", SearchOption.AllDirectories))
            {
                RalraRa.ArkService.DocumentInfoWS d = Stubs.ArkStore.Load<RalraRa.ArkService.DocumentInfoWS>(f);
                if (d.FileName == name) return d;
            }
            throw new Xunit.Sdk.XunitException("documento " + name + " non arrivato");
        }

        [Fact]
        public void CsStorm_SendsTheDocumentWithItsMetadataToStudioAndSede()
        {
            string dir = RenvoVexTests.DataFolder(RenvoVexTests.Company, "storm1");
            string log = Path.Combine(Helpers.NewDir("log"), "storm.log");
            int ret = new CsStorm("mario", "segreta", ark.Url, false, true, false, true, "STUDIO1", "SEDE2", dir, true, log, false).Start();
            Assert.Equal(0, ret);
            RalraRa.ArkService.DocumentInfoWS d = Stored("STUDIO1", "SEDE2", "00000001.pdf");
            Assert.Equal("Alfa S.r.l.", d.Cliente.Denominazione);
            Assert.Equal("-------", d.Cliente.Codice);
            Assert.Equal("SMOD1", d.ClasseDocumento.SottoModello);
            Assert.Equal("|BPOINT|", d.Matricola);
            Assert.True(d.Pubblicato);
            Assert.Equal(Path.Combine(dir, "storm1.pdf"), File.ReadAllText(Path.Combine(dir, "ResInvio.txt")).Trim());
            Assert.Contains("Numero documenti inviati: 1  Numero documenti non inviati : 0", File.ReadAllText(log));
        }
    }
}
