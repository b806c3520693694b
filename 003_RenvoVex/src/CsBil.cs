/*
 * Prepares a batch of balance-sheet documents for transfer and returns a numeric result code.
 * Start checks that PathOrigineDati exists and holds files. It then gathers every IND and TXT
 * index file in it and pairs each accepted index with a companion file in the same folder. Each
 * pair is copied under a new eight-digit number into a fresh folder in the system temp path, with
 * a list file of what was copied. The folder is then passed to the base class's GoSync or GoAsync,
 * tagged with the Bilancio origin.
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
    public class CsBil : CsInterface
    {
        #region dichiarazioni

        /// <summary>
        /// When true, each failure is also shown in a message box; the numeric result is returned
        /// in both modes.
        /// </summary>
        private bool _selInteractive;

        #endregion dichiarazioni

        #region property

        #endregion property

        #region costruct

        /// <summary>
        /// Interactive mode: no settings reach the base class and errors are shown on screen.
        /// </summary>
        public CsBil()
        {
            _selInteractive = true;
        }

        /// <summary>
        /// Batch mode: every setting goes to CsInterface, and errors are reported only through the
        /// value Start returns.
        /// </summary>
        public CsBil(string cUser, string cPwd, string cServer, bool SyncTrasmit,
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
        /// Returns 1003 when PathOrigineDati does not exist and 1004 when no file is found in it or
        /// any subfolder. Returns 9999 on any exception. Otherwise it returns whatever GoSync or
        /// GoAsync returns.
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

                // The search is recursive, so a root folder that holds only subfolders with files
                // still passes.
                if (System.IO.Directory.GetFiles(PathOrigineDati, "*", SearchOption.AllDirectories).Length == 0)
                {
                    if (_selInteractive)
                        MessageBox.Show("Cartella dati vuota o non conforme", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    nErr = 1004;
                    return nErr;
                }

                // The folder name has one-second resolution, so two runs within the same second
                // map to the same folder; a leftover one is removed with its files.
                tempDirectory = System.IO.Path.Combine(System.IO.Path.GetTempPath(), csUtility.toSpecifyDateFormat("yyyy_MMM_dd_HHmmss"));
                if (System.IO.Directory.Exists(tempDirectory))
                    System.IO.Directory.Delete(tempDirectory, true);
                System.IO.Directory.CreateDirectory(tempDirectory);

                // elencowork gets one line per copied pair: number, original index path and
                // lowercased companion path, separated by '|'.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.Path.Combine(tempDirectory, "elencowork"));
                int nElem = 0;
                string cCodiceDoc = "";
                string cTipoDoc = "";
                string cf = "";
                string cwk = "";
                string cindex;
                string[] f = { "IND", "TXT" };
                // All IND files from every subfolder are gathered before all TXT files, and this
                // order sets the numbering.
                foreach (string x in f)
                    alFile.AddRange(System.IO.Directory.GetFiles(PathOrigineDati, "*." + x, SearchOption.AllDirectories));
                // avvia lo splah                
                frmavanz o = new frmavanz();
                // With zero index files the form is created but never shown, which is why closing
                // it later is guarded the same way.
                if (alFile.Count > 0)
                {
                    // The bar runs from 1 to the file count with one step per file.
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
                    // A file is used only when csUtility.GetKeyNum accepts it; the cTipoDoc it
                    // leaves is the companion's extension.
                    if (csUtility.GetKeyNum(alFile[i].ToString(), ref cCodiceDoc, ref cTipoDoc, ref cf) == true)
                    {
                        cPath = System.IO.Path.GetDirectoryName(alFile[i].ToString());
                        cindex = alFile[i].ToString();
                        cindex = cindex.Substring(0, cindex.LastIndexOf("."));
                        // Looks only in the index's own folder for names starting with the index
                        // base name and ending in cTipoDoc. For example, ABC.IND with PDF matches
                        // ABC.pdf or ABC_1.pdf. If several match, only the first returned is
                        // copied.
                        string[] filewk = System.IO.Directory.GetFiles(cPath, System.IO.Path.GetFileName(cindex) + "*." + cTipoDoc);
                        if (filewk.Length > 0)
                        {
                            // The counter grows only when a companion is found, so skipped index
                            // files leave no gap in the numbers.
                            nElem = nElem + 1;
                            cwk = filewk[0].ToLower();
                            System.IO.File.Copy(alFile[i].ToString(), tempDirectory + @"\" + nElem.ToString("00000000") + Path.GetExtension(alFile[i].ToString()));
                            // The copy keeps the part of the name after the base name. For
                            // abc_1.pdf and base abc the suffix is _1.pdf, so the target is
                            // 00000001_1.pdf. Both strings are lowercased so the lookup ignores
                            // case.
                            System.IO.File.Copy(cwk, tempDirectory + @"\" + nElem.ToString("00000000")
                                + cwk.Substring(cwk.LastIndexOf(System.IO.Path.GetFileName(cindex.ToLower())) +
                                                System.IO.Path.GetFileName(cindex.ToLower()).Length));
                            cLine = nElem.ToString("00000000") + "|" + alFile[i].ToString().Trim() + "|" + cwk;
                            sw.WriteLine(cLine);
                        }
                    }
                    // Steps for every index file, skipped ones included, so the bar always reaches
                    // its maximum.
                    o.prgbar.PerformStep();
                    Application.DoEvents();
                    o.Refresh();
                }
                sw.Flush(); sw.Close();
                // chiude lo splah
                if (alFile.Count > 0)
                    o.Close();

                if (SyncTrasmit)
                    nErr = GoSync(tempDirectory, _selInteractive, csUtility.OrigineEnum.Bilancio);
                else
                    nErr = GoAsync(tempDirectory, csUtility.OrigineEnum.Bilancio);
            }
            catch (System.Exception e)
            {
                // Any exception during preparation or transfer ends here with code 9999.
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
