// The host's part, and no more: how an application (Bilancio, Storm, TuttoTel, Giotto, B.Point) uses
// the three libraries.
//   Host.exe transfer <origin>                     FrmTransfer with AppOrigine set (Ark send)
//   Host.exe send <origin> <user> <password> <server> <storicizza> <pubblica> <pdfa> <sync> <studio> <sede> <data folder> [log]
//                                                  LanveRa unattended send, prints the return code
//   Host.exe wdconfig                              FRMWDConfig
//   Host.exe publish <origin> <server> <data folder> [sync]
//                                                  RenvoVex publishing, interactive, with the login,
//                                                  password and studio saved by FRMWDConfig
//   Host.exe pdfa <source> <destination>           RalraRa.PdfA.ConvertToPdfA, prints its result
using System;
using System.Windows.Forms;

static class Host
{
    static RenvoVex.csUtility.OrigineEnum Origin(string s)
    {
        return (RenvoVex.csUtility.OrigineEnum)Enum.Parse(typeof(RenvoVex.csUtility.OrigineEnum), s, true);
    }

    [STAThread]
    static int Main(string[] a)
    {
        switch (a.Length > 0 ? a[0] : "")
        {
            case "transfer":
                Application.Run(new LanveRa.FrmTransfer { AppOrigine = Origin(a[1]) });
                return 0;
            case "send":
            {
                object[] p = { a[2], a[3], a[4], bool.Parse(a[5]), bool.Parse(a[6]), bool.Parse(a[7]), bool.Parse(a[8]), a[9], a[10], a[11], true, a.Length > 12 ? a[12] : "", false };
                Type t = typeof(LanveRa.CsInterface).Assembly.GetType("LanveRa.Cs" + (Origin(a[1]) == RenvoVex.csUtility.OrigineEnum.Bilancio ? "Bil" : a[1]), true, true);
                int ret = (int)t.GetMethod("Start").Invoke(Activator.CreateInstance(t, p), null);
                Console.WriteLine(ret);
                return 0;
            }
            case "wdconfig":
                Application.Run(new RenvoVex.FRMWDConfig());
                return 0;
            case "publish":
            {
                RenvoVex.csXml cfg = new RenvoVex.csXml();
                cfg.OrigineApp = RenvoVex.csUtility.OrigineEnum.TuttoTel;
                cfg.Load();
                Type t = typeof(RenvoVex.CsInterface).Assembly.GetType("RenvoVex.Cs" + (Origin(a[1]) == RenvoVex.csUtility.OrigineEnum.Bilancio ? "Bil" : a[1]), true, true);
                RenvoVex.CsInterface c = (RenvoVex.CsInterface)Activator.CreateInstance(t);
                c.User = cfg.Get("User");
                c.Password = cfg.Get("EncryptedPWD")?.ToUpper() == "TRUE" ? RenvoVex.csUtility.Decode(cfg.Get("Password")) : cfg.Get("Password");
                c.IdStudio = cfg.Get("CodStudio");
                c.UrlWebService = a[2];
                c.PathOrigineDati = a[3];
                c.SyncTrasmit = a.Length < 5 || bool.Parse(a[4]);
                Console.WriteLine(t.GetMethod("Start").Invoke(c, null));
                return 0;
            }
            case "pdfa":
                Console.WriteLine(new RalraRa.PdfA().ConvertToPdfA(a[1], a[2]));
                return 0;
        }
        Console.Error.WriteLine("Host.exe transfer|send|wdconfig|publish|pdfa ... (see the top of Host.cs)");
        return 2;
    }
}
