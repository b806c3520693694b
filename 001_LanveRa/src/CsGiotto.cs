using csUtility = RenvoVex.csUtility;

namespace LanveRa
{
	/// <summary>
	/// Collects the index files and documents of the data folder as CsStorm does, adapts the
	/// customer codes of each copied index (csUtility.AdeguaCodiceGiotto) and sends them with
	/// origin Giotto.
	/// </summary>
	public class CsGiotto : CsStorm
	{
		public CsGiotto()
		{
			Origine = csUtility.OrigineEnum.Giotto;
		}

		public CsGiotto(string cUser, string cPwd, string cServer, bool cStoric, bool cPubblic, bool cPdfA, bool SyncTrasmit, string cStudio, string csede, string cPathOrigine, bool _emptylog, string nomefil, bool DeleteInuptFiles) :
			base(cUser, cPwd, cServer, cStoric, cPubblic, cPdfA, SyncTrasmit, cStudio, csede, cPathOrigine, _emptylog, nomefil, DeleteInuptFiles)
		{
			Origine = csUtility.OrigineEnum.Giotto;
		}

		protected override void AdeguaIndice(string fileInd)
		{
			csUtility.AdeguaCodiceGiotto(fileInd);
		}
	}
}
