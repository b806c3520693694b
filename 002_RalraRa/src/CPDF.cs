using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace RalraRa
{
	/// <summary>
	/// Conversione in formato Pdf/A tramite il driver di stampa PDF (cdintf.dll)
	/// </summary>
	public static class CPDF
	{
		private const int C_BLOCKSIZE = 2097152;

		/// <summary>
		/// Converte il file origine nel file destinazione; stringa vuota se la destinazione è stata scritta,
		/// altrimenti un messaggio che inizia con "ERROR"
		/// </summary>
		public static string ConvertF(string FileOrigine, string FileDest, ConversionOptions copt)
		{
			string version = PdfCreatorVersion();
			if (version.ToUpper().Contains("PDFCREATOR")) version = string.Empty;
			try
			{
				if (Dll.InitializePDFDriver(FileDest, copt, version) != 0)
					return "ERROR: inizializzazione driver PDF non riuscita";
				long res = Dll.BatchConvertEx(Dll.ms_pdfdll, FileOrigine);
				if (res != 0 || !File.Exists(FileDest))
					return "ERROR: conversione Pdf/A non riuscita (codice " + res.ToString() + ")";
				return string.Empty;
			}
			catch (Exception ex)
			{
				return "ERROR: " + ex.Message;
			}
			finally
			{
				Dll.ResetPdfDriver();
			}
		}

		/// <summary>
		/// Vero se il file è un PDF che dichiara la conformità Pdf/A nei metadati XMP (pdfaid:part)
		/// </summary>
		public static bool IsPdfA(string sfilename)
		{
			try
			{
				if (!File.Exists(sfilename)) return false;
				string s = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(sfilename));
				if (!s.StartsWith("%PDF-")) return false;
				return Regex.IsMatch(s, @"pdfaid:part\s*(=\s*[""']|>)\s*[1-4]");
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Versione del driver installato, o un messaggio che contiene "PDFCreator" se non è installato
		/// </summary>
		public static string PdfCreatorVersion()
		{
			try
			{
				using (RegistryKey k = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\" + Declarations.PrinterPdfCreatorName))
				{
					if (k != null && k.GetValue("Version") != null)
						return k.GetValue("Version").ToString();
				}
			}
			catch
			{
			}
			return Declarations.PrinterPdfCreatorName + " non installato";
		}

		/// <summary>
		/// Converte i documenti d'archivio indicati da hdnid (separati da '|') e li registra come nuova versione;
		/// stringa vuota o il testo del primo errore
		/// </summary>
		public static string InternalConvert(string idWs, string urlWebServices, string hdnid)
		{
			try
			{
				ArkService.ArkService ws = new ArkService.ArkService();
				if (!urlWebServices.ToLower().StartsWith("https://") && !urlWebServices.ToLower().StartsWith("http://"))
					urlWebServices = "http://" + urlWebServices;
				ws.Url = urlWebServices + "/webservice/ArkService.asmx";
				foreach (string sid in hdnid.Split('|'))
				{
					ArkService.RicercaDocumentoWS ric = new ArkService.RicercaDocumentoWS();
					ric.IDAnagraficaDocumento = Convert.ToInt32(sid);
					ArkService.DataResultWS dr = ws.RicercaDocumenti(idWs, ric, 1);
					if (dr.Esito == ArkService.TipoEsito.KO) return dr.DescrizioneErrore;
					if (dr.DataSet == null || dr.DataSet.Tables.Count == 0 || dr.DataSet.Tables[0].Rows.Count == 0)
						return "Documento " + sid + " non trovato";
					System.Data.DataRow row = dr.DataSet.Tables[0].Rows[0];
					ArkService.DocumentInfoWS doc = ws.LeggeDocumento(idWs, row["idstudio"].ToString(), row["idsede"].ToString(), ric.IDAnagraficaDocumento, Convert.ToInt32(row["versione"]));
					if (doc.Esito == ArkService.TipoEsito.KO) return doc.DescrizioneErrore;

					string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
					Directory.CreateDirectory(dir);
					try
					{
						string forig = Path.Combine(dir, Path.GetFileName(doc.FileName));
						File.WriteAllBytes(forig, doc.File);
						string fdest = Path.Combine(dir, "pdfa_" + Path.GetFileNameWithoutExtension(forig) + ".pdf");
						string msg = ConvertF(forig, fdest, new ConversionOptions());
						if (msg != string.Empty) return msg;

						string finlav = ws.GetFileTempName();
						byte[] bBuf = new byte[C_BLOCKSIZE];
						long startPos = 0;
						using (FileStream fs = new FileStream(fdest, FileMode.Open, FileAccess.Read))
						{
							int n;
							while ((n = fs.Read(bBuf, 0, C_BLOCKSIZE)) > 0)
							{
								ws.AppendChunk(finlav, bBuf, startPos, n);
								startPos += n;
							}
						}
						doc.File = null;
						doc.TempServerFileName = finlav;
						doc.FileName = Path.GetFileNameWithoutExtension(forig) + ".pdf";
						ArkService.DocumentResultWS res = ws.RegistraDocumento(idWs, doc, doc.Pubblicato, doc.Storicizzato);
						if (res.Esito == ArkService.TipoEsito.KO) return res.DescrizioneErrore;
					}
					finally
					{
						Directory.Delete(dir, true);
					}
				}
				return string.Empty;
			}
			catch (Exception ex)
			{
				return "Errore in conversione: " + ex.Message;
			}
		}
	}
}
