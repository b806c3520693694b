/*
 * Prepares Giotto documents for transfer and returns a numeric result code. Start validates
 * PathOrigineDati, gathers every IND and TXT index file beneath it and pairs each accepted index
 * with a companion file from the same folder. Each pair is copied under an eight-digit sequence
 * number into a new timestamped folder in the system temp path. Each copied index file is then
 * passed to csUtility.AdeguaCodiceGiotto, and every pair is listed in an elencowork file. The
 * folder then goes to GoSync or GoAsync with the Giotto origin, whose result is returned.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

#pragma warning disable
namespace RenvoVex
#pragma warning restore
{
    public class CsGiotto : CsInterface
    {
        #region dichiarazioni

        /// <summary>
        /// True only for the parameterless constructor; it decides whether errors are also shown in
        /// message boxes.
        /// </summary>
        private bool _selInteractive;

        #endregion dichiarazioni

        #region property

        #endregion property

        #region costruct

        /// <summary>
        /// Interactive mode with base defaults: failures are shown on screen as well as returned.
        /// </summary>
        public CsGiotto()
        {
            _selInteractive = true;
        }

        /// <summary>
        /// Batch mode: settings are forwarded to CsInterface and no message box is ever shown.
        /// </summary>
        public CsGiotto(string cUser, string cPwd, string cServer, bool SyncTrasmit,
                     string cStudio, string cPathOrigine,
                     bool _emptylog,
                     string nomefil,
                     bool DeleteInputFiles, bool ToConvertPdfa
                     )
            : base(cUser, cPwd, cServer, SyncTrasmit, cStudio, cPathOrigine, _emptylog, nomefil, DeleteInputFiles, ToConvertPdfa)
        {
            _selInteractive = false;
        }

        #endregion costruct

        #region Metodi pubblici
        /// <summary>
        /// Returns 1003 for a missing data folder and 1004 for a folder with no files at any depth.
        /// Returns 9999 for any exception; otherwise it returns the result of the transfer call.
        /// </summary>
        public int Start()
        {
            ArrayList alFile = new ArrayList();
            int nErr = 0;
            try
            {
                string tempDirectory;

                //Verifica esistenza path dati.
                if (System.IO.Directory.Exists(PathOrigineDati) == false)
                {
                    if (_selInteractive)
                        MessageBox.Show("Cartella dati inesistente", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    nErr = 1003;
                    return nErr;
                }

                // Counts files in all subfolders, so only a tree with no file anywhere is
                // rejected.
                if (System.IO.Directory.GetFiles(PathOrigineDati, "*", SearchOption.AllDirectories).Length == 0)
                {
                    if (_selInteractive)
                        MessageBox.Show("Cartella dati vuota o non conforme", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    nErr = 1004;
                    return nErr;
                }

                // The name has one-second resolution. An existing folder with that name is removed
                // with its files.
                tempDirectory = System.IO.Path.Combine(System.IO.Path.GetTempPath(), csUtility.toSpecifyDateFormat("yyyy_MMM_dd_HHmmss"));
                if (System.IO.Directory.Exists(tempDirectory))
                    System.IO.Directory.Delete(tempDirectory, true);
                System.IO.Directory.CreateDirectory(tempDirectory);

                // Each written line is number|original index path|lowercased companion path, for
                // the copied pairs only.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.Path.Combine(tempDirectory, "elencowork"));
                int nElem = 0;
                string cCodiceDoc = "";
                string cTipoDoc = "";
                string cf = "";
                string cwk = "";
                string cindex;
                // IND files are listed first, then TXT files, each from the whole folder tree.
                string[] f = { "IND" , "TXT" };
                foreach (string x in f)
                    alFile.AddRange(System.IO.Directory.GetFiles(PathOrigineDati, "*." + x, SearchOption.AllDirectories));
                // avvia lo splah                
                frmavanz o = new frmavanz();
                // The progress form is shown only when at least one index file exists, and closed
                // under the same test.
                if (alFile.Count > 0)
                {
                    o.prgbar.Maximum = alFile.Count;
                    o.prgbar.Minimum = 1;
                    o.prgbar.Step = 1;
                    o.prgbar.Value = 1;
                    o.lblop.Text = "Preparazione documenti da elaborare in corso...";
                    Application.DoEvents();
                    o.Show();
                }
                string cPath = string.Empty;
                string cLine = string.Empty;
                for (int i = 0; i <= alFile.Count - 1; i++)
                {
                    // csUtility.GetKeyNum decides whether the file is used and leaves in cTipoDoc
                    // the extension the companion must have.
                    if (csUtility.GetKeyNum(alFile[i].ToString(), ref cCodiceDoc, ref cTipoDoc, ref cf) == true)
                    {
                        cPath = System.IO.Path.GetDirectoryName(alFile[i].ToString());
                        cindex = alFile[i].ToString();
                        cindex = cindex.Substring(0, cindex.LastIndexOf("."));
                        // The companion must sit in the same folder and start with the index base
                        // name, e.g. ABC.IND with PDF finds ABC_2.pdf. The first match returned is
                        // the one copied.
                        string[] filewk = System.IO.Directory.GetFiles(cPath, System.IO.Path.GetFileName(cindex) + "*." + cTipoDoc);
                        if (filewk.Length > 0)
                        {
                            // Incremented only for matched pairs, so the numbers 00000001,
                            // 00000002 and so on have no holes.
                            nElem = nElem + 1;
                            cwk = filewk[0].ToLower();
                            string cNewInd = tempDirectory + @"\" + nElem.ToString("00000000") + Path.GetExtension(alFile[i].ToString());
                            System.IO.File.Copy(alFile[i].ToString(), cNewInd );
                            // Runs on the copy in the temp folder, after it is written, so the
                            // original index under PathOrigineDati is not passed to it.
                            csUtility.AdeguaCodiceGiotto(cNewInd);
                            // Target name is the number plus whatever followed the base name in
                            // the companion. With base abc and file abc_2.pdf that gives
                            // 00000002_2.pdf.
                            System.IO.File.Copy(cwk, tempDirectory + @"\" + nElem.ToString("00000000")
                                + cwk.Substring(cwk.LastIndexOf(System.IO.Path.GetFileName(cindex.ToLower())) +
                                                System.IO.Path.GetFileName(cindex.ToLower()).Length));
                            cLine = nElem.ToString("00000000") + "|" + alFile[i].ToString().Trim() + "|" + cwk;
                            sw.WriteLine(cLine);

                        }
                    }
                    // Advanced for each index file, matched or not, keeping the bar in step with
                    // the loop.
                    o.prgbar.PerformStep();
                    Application.DoEvents();
                    o.Refresh();
                }
                sw.Flush(); sw.Close();
                // chiude lo splah
                if (alFile.Count > 0)
                    o.Close();

                if (SyncTrasmit)
                    nErr = GoSync(tempDirectory, _selInteractive, csUtility.OrigineEnum.Giotto);
                else
                    nErr = GoAsync(tempDirectory, csUtility.OrigineEnum.Giotto);
            }
            catch (System.Exception e)
            {
                // Exceptions from any step, including the transfer, return 9999.
                if (_selInteractive)
                    MessageBox.Show("Avvio Operazione :" + e.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                nErr = 9999;
            }
            finally
            {

            }
            return nErr;
        }

        #endregion Metodi pubblici


    }

}
