using System.IO;
using RenvoVex;
using Xunit;

namespace Tests
{
    public class RenvoVexTests : IClassFixture<WebDeskFixture>
    {
        readonly WebDeskFixture wd;
        public RenvoVexTests(WebDeskFixture wd) { this.wd = wd; }

        internal const string Company = "0002\t2024\n0006\tchiave1\n0010\tMOD1\n0003\tSMOD1\n0050\tGRP\n0031\tBilancio 2024\n0020\tpdf\n1001\t1000123\n1002\tAlfa S.r.l.\n1003\t01234567890\n1004\t01234567890\n1005\tinfo@alfa.example\n1125\t+39 (02) 123456\n";

        /// <summary>A data folder (lower-case path, as the collectors need) with an index and its document.</summary>
        internal static string DataFolder(string index, string name = "doc1", string indExt = ".IND", int size = 3000)
        {
            string dir = Helpers.NewDir("dati");
            File.WriteAllText(Path.Combine(dir, name + indExt), "0000\t99\n" + index + "0000\t00\n");
            byte[] pdf = new byte[size];
            for (int i = 0; i < size; i++) pdf[i] = (byte)('a' + i % 26);
            File.WriteAllBytes(Path.Combine(dir, name + ".pdf"), pdf);
            return dir;
        }

        string Published(string cf)
        {
            string[] f = Directory.GetFiles(Path.Combine(wd.Store, "STUDIO1", cf), "*_*");
            Assert.Single(f);
            return f[0];
        }

        [Fact]
        public void CsBil_PublishesTheDocumentInChunksToTheKnownCustomer()
        {
            string dir = DataFolder(Company.Replace("01234567890", "11111111111"));
            string log = Path.Combine(Helpers.NewDir("log"), "bil.log");
            int ret = new CsBil("mario", "segreta", wd.Url, true, "STUDIO1", dir, true, log, false, false).Start();
            Assert.Equal(0, ret);
            Assert.Equal(3000, new FileInfo(Published("11111111111")).Length);
            Assert.Contains("Numero documenti pubblicati: 1  Numero documenti non pubblicati : 0", File.ReadAllText(log));
            Assert.Equal(Path.Combine(dir, "doc1.pdf"), File.ReadAllText(Path.Combine(dir, "ResInvio.txt")).Trim());
        }
    }
}
