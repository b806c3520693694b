/*
 * Gathers index files and their matching documents from a data folder into a new temporary work
 * folder, then hands that folder to the inherited send routine. Start checks the folder, scans it
 * for .IND and .TXT files, and for each one that csUtility.GetKeyNum accepts copies the index and
 * its first matching document under a shared eight-digit sequence number, recording each pair in
 * the "elencowork" list. It then merges every AS_STORICO.STO found into one file, leaving out
 * lines already present, and calls GoSync or GoAsync depending on SyncTrasmit. Failures come back
 * as numeric codes rather than exceptions, and message boxes appear only when the object is built
 * with the parameterless constructor.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using csUtility = RenvoVex.csUtility;

namespace LanveRa
{
	public class CsStorm : CsInterface
	{
        private bool _bProgress = true;
        /// <summary>
        /// Gates every MessageBox in Start and is passed on to GoSync; it is true only when the
        /// parameterless constructor is used.
        /// </summary>
        private bool _selInteractive = true;
        /// <summary>
        /// Origin of the documents for the send; CsBil and CsGiotto collect the same way under their own.
        /// </summary>
        protected csUtility.OrigineEnum Origine = csUtility.OrigineEnum.Storm;

        public CsStorm()
        {
            this._selInteractive = true;
        }

		/// <summary>
		/// Used for unattended runs: every argument goes to the base class, and dialogs are
		/// switched off.
		/// </summary>
		public CsStorm(string cUser, string cPwd, string cServer, bool cStoric, bool cPubblic, bool cPdfA, bool SyncTrasmit, string cStudio,string csede,string cPathOrigine, bool _emptylog, string nomefil, bool DeleteInuptFiles):
            base (cUser, cPwd, cServer, cStoric, cPubblic, cPdfA, SyncTrasmit, cStudio, csede, cPathOrigine, _emptylog, nomefil, DeleteInuptFiles)
		{
            this._bProgress = false;
            this._selInteractive = false;
		}

		/// <summary>
		/// Returns 1003 if the data folder is missing, 1004 if it holds no files at any depth, 9999
		/// on any exception, and otherwise whatever GoSync or GoAsync returns.
		/// </summary>
		public int Start()
		{
			int ret = 0;
			
			try
			{
                if (!Directory.Exists(this.PathOrigineDati))
                {
                    if (_selInteractive)
                    {
                        MessageBox.Show("Cartella dati inesistente", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    ret = 1003;
                    return ret;
                }

                if (Directory.GetFiles(this.PathOrigineDati, "*", SearchOption.AllDirectories).Length == 0)
                {
                    if (_selInteractive)
                    {
                        MessageBox.Show("Cartella dati vuota o non conforme", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    ret = 1004;
                    return ret;
                }

				// elaboro elenco file fisici
				// cartella di appoggio
				string myPathAppo = Path.Combine(Path.GetTempPath(), csUtility.toSpecifyDateFormat("yyyy_MMM_dd_HHmmss"));
				// A folder of the same second that already holds files is removed with them.
				if ( Directory.Exists(myPathAppo)==true)
				{
					Directory.Delete(myPathAppo, true);
				}

				Directory.CreateDirectory(myPathAppo);

				StreamWriter myStreamWrite = new StreamWriter(myPathAppo + "\\" + "elencowork");

				// alimento il file di lavoro
				int n = 0;
				string myID = string.Empty;
				string extpdf = string.Empty;
				string extdat = string.Empty;
				String myFileAppo = string.Empty;
				string mysourcedir;

				string xstr;
				string[] myExt = {"*.IND","*.TXT"};

				ArrayList myList = new ArrayList();

                frmavanz ava;

				// Both patterns are searched recursively, and all .IND matches are added before
				// any .TXT match, so sequence numbers follow that order.
				foreach(string cExtDoc in myExt)
				{
					myList.AddRange(Directory.GetFiles(this.PathOrigineDati, cExtDoc,SearchOption.AllDirectories));
				}

                ava = new frmavanz();
				if (myList.Count > 0)
				{
                    // apre progress bar
                    ava.prgbar.Maximum = myList.Count;
                    ava.prgbar.Minimum = 1;
                    ava.prgbar.Step = 1;
                    ava.prgbar.Value = 1;
                    ava.lblop.Text = "Preparazione documenti da elaborare in corso...";
                    Application.DoEvents();
                    ava.Show();
				}

                mysourcedir = string.Empty;

				for(int i = 0; i< myList.Count; i++)
				{
                    ava.prgbar.PerformStep();
                    Application.DoEvents();
                    ava.Refresh();
                    // Only files for which GetKeyNum returns true are used; it also fills myID,
                    // extpdf and extdat by reference, and extpdf sets the extension of the
                    // companion document searched for below.
                    if (csUtility.GetKeyNum(myList[i].ToString(), ref myID, ref extpdf, ref extdat) == true)
					{
						mysourcedir = Path.GetDirectoryName(myList[i].ToString());
						myFileAppo = myList[i].ToString();
                        // Strips the last extension so the search uses the base name, e.g.
                        // ...\ABC.IND searches ABC*.pdf when extpdf is pdf.
                        myFileAppo = myFileAppo.Substring(0, myFileAppo.LastIndexOf("."));
						string[] myPdf = Directory.GetFiles(mysourcedir,Path.GetFileName(myFileAppo) + "*." + extpdf);
						// Index files with no companion are skipped and do not consume a number;
						// when several documents match, only the first one returned is copied.
						if (myPdf.Length>0)
						{
							n ++;
                            string pdfName = myPdf.GetValue(0).ToString().ToLower();
                            string baseName = Path.GetFileName(myFileAppo.ToLower());
                            // n is padded to eight digits, so the third pair's index becomes
                            // 00000003 followed by the original extension.
                            string indCopy = myPathAppo + "\\" + n.ToString("00000000") + Path.GetExtension(myList[i].ToString());
                            File.Copy(myList[i].ToString(),indCopy);
                            AdeguaIndice(indCopy);
                            // The document's new name keeps whatever follows the base name in its
                            // lowercased path: base abc and c:\d\abc_1.pdf give 00000001_1.pdf.
                            File.Copy(pdfName,myPathAppo + "\\" + n.ToString("00000000") + pdfName.Substring(pdfName.LastIndexOf(baseName) + baseName.Length));

							// Each list line reads sequence|index path|lowercased document path.
							xstr = n.ToString("00000000") + "|" + myList[i].ToString().Trim() + "|" + pdfName;
							myStreamWrite.WriteLine(xstr);
						}
					}
				}

				// Closing here releases the list file before the work folder is sent further down.
				myStreamWrite.Flush();
				myStreamWrite.Close();
                if (myList.Count > 0)
                {
                    ava.Close();
                }


				// trasferisco suoi file che trovo nella cartella dati con il solo nome di "AS_storico.sto"
				myList.Clear();
				myList.AddRange(Directory.GetFiles(this.PathOrigineDati,"AS_STORICO.STO",SearchOption.AllDirectories));
				if (myList.Count > 0)
				{
					// Starts with an empty merged file so that the first read of it below has a
					// file to open.
					FileStream fileStore = File.Create(myPathAppo + "\\" + "AS_STORICO.STO") ;
					fileStore.Close();

					ArrayList values = new ArrayList();

					for(int i = 0; i < myList.Count; i++)
					{
						values.Clear();
						using (StreamReader sr = new StreamReader(myList[i].ToString()))
						{
							String myLine;
							while((myLine = sr.ReadLine()) != null)
							{
								values.Add(myLine);
							}
						}

						// Each line already in the merged file cancels one equal line from this
						// source; e.g. merged A,B and source B,C,B leave C,B to append, so a
						// duplicate inside one source survives past its first match.
						using (StreamReader sr = new StreamReader(myPathAppo + "\\" + "AS_STORICO.STO"))
						{
							String myLine;

							while((myLine = sr.ReadLine()) != null)
							{
								int j = values.IndexOf(myLine);
								if (j >-1)
								{
									values.RemoveAt(j);
								}
							}
						}

						using (StreamWriter sw = File.AppendText(myPathAppo + "\\" + "AS_STORICO.STO"))
						{
							foreach (string value in values)
							{
								sw.WriteLine(value);
							}
						}

					}
				}

				// trasmetto file in memoria pdf
                if (SyncTrasmit) 
                    ret = GoSync(myPathAppo, this._selInteractive, Origine);
                else
                    ret = GoAsync(myPathAppo, Origine);

			}
			catch(Exception ex)
			{
                if (_selInteractive)
                {
                    MessageBox.Show("Avvio Operazione :" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                ret = 9999;
            }
			finally
			{
			}
			return ret;
		}

		/// <summary>
		/// Called on each index file copied into the work folder.
		/// </summary>
		protected virtual void AdeguaIndice(string fileInd)
		{
		}
	}
}
