using csUtility = RenvoVex.csUtility;

namespace LanveRa
{
	/// <summary>
	/// Collects the index files and documents of the data folder as CsStorm does and sends them
	/// with origin Bilancio.
	/// </summary>
	public class CsBil : CsStorm
	{
		public CsBil()
		{
			Origine = csUtility.OrigineEnum.Bilancio;
		}

		public CsBil(string cUser, string cPwd, string cServer, bool cStoric, bool cPubblic, bool cPdfA, bool SyncTrasmit, string cStudio, string csede, string cPathOrigine, bool _emptylog, string nomefil, bool DeleteInuptFiles) :
			base(cUser, cPwd, cServer, cStoric, cPubblic, cPdfA, SyncTrasmit, cStudio, csede, cPathOrigine, _emptylog, nomefil, DeleteInuptFiles)
		{
			Origine = csUtility.OrigineEnum.Bilancio;
		}
	}
}
