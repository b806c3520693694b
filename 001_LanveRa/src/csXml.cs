/*
 * Keeps the program's settings as an in-memory XML document with one section element per origin,
 * plus top-level WsArchiviazione and Switch elements. Get and Set address nodes inside the section
 * chosen by OrigineApp, while GetWs and SetWs take a path as given. All four go through GetList,
 * which adds a leading "//" and caches the last selection. Until Load runs the document is empty,
 * so every read returns null. Load with no file name falls back to LanveRa.xml under
 * csUtility.WorkDir and first writes a blank template there if that file is missing.
 */
using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.OleDb;
using csUtility = RenvoVex.csUtility;


namespace LanveRa
{
    public class csXml : XmlDocument
    {
        /// <summary>
        /// Node list from the last GetList call; Load(string) sets it to null so the next lookup
        /// selects again.
        /// </summary>
        XmlNodeList _list;
        /// <summary>
        /// Path that produced _list, already carrying its "//" prefix; GetList compares against it
        /// to decide whether to reuse the list.
        /// </summary>
        string _xpath;
        /// <summary>
        /// File used by Load and Save; either one sets it, and Save() or Load() fills in the
        /// default path when it is empty.
        /// </summary>
        string _fileName;

        #region Campi privati
        /// <summary>
        /// Origin whose section Get, Set and SetEncryptedPwd work on; it stays NoDef until
        /// OrigineApp is set.
        /// </summary>
        private csUtility.OrigineEnum csp = csUtility.OrigineEnum.NoDef;
        /// <summary>
        /// These section names must match the element names that CreateParamsFile writes, case
        /// included, because XPath compares names exactly.
        /// </summary>
        const string C_TuttoTel = "TuttoTel";
        const string C_Bilancio = "Bilancio";
        const string C_Storm = "Storm";
        const string C_NoDef = "NoDef";
        const string C_Bpoint = "BPoint";
        const string C_Giotto = "Giotto";
        /// <summary>
        /// Lock object; only Save(string) takes it.
        /// </summary>
        readonly object _o = new object();
        #endregion

        #region Prorpietà
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// Changing this switches the section used by later Get and Set calls; the new section name
        /// yields a different path, so GetList selects afresh.
        /// </summary>
        public csUtility.OrigineEnum OrigineApp
        {
            get { return csp; }
            set
            {
                csp = value;
            }
        }
        #endregion

        #region Metodi2

        /// <summary>
        /// Writes value.ToString() into every node the path matches. With no match nothing is
        /// created and the call does nothing, and value must not be null when at least one node
        /// matches.
        /// </summary>
        public void SetWs(string xpath, object value)
        {

            GetList(xpath);
            if (!_list.Count.Equals(0))
            {
                foreach (XmlNode item in _list)
                {
                    item.InnerText = value.ToString();
                }
            }
        }
     

        /// <summary>
        /// Returns the inner text of the first match, or null when nothing matches; an empty
        /// element gives "", not null. Example: GetWs("WsArchiviazione") selects
        /// "//WsArchiviazione".
        /// </summary>
        public string GetWs(string xpath)
        {
            string result = null;

            GetList(xpath);
            if(!_list.Count.Equals(0))
                result = _list[0].InnerText;
            return result;
        }

        public void Set(string xpath, object value)
        {

            // With OrigineApp set to Storm, Set("User", x) selects "//Storm/User", so only that
            // section's User element is changed.
            GetList(ConvertToString(csp) + "/" + xpath);
            if (!_list.Count.Equals(0))
            {
                foreach (XmlNode item in _list)
                {
                    item.InnerText = value.ToString();
                }
            }
        }

        /// <summary>
        /// Marks the password of the current section as encoded, adding EncryptedPWD when missing.
        /// </summary>
        public void SetEncryptedPwd()
        {
            // A null from Get means the current section has no EncryptedPWD node, so one is
            // appended to the first element named after the section.
            if (Get("EncryptedPWD") == null)
                SelectSingleNode("//" + ConvertToString(csp)).AppendChild(CreateElement("EncryptedPWD"));
            // The cached list for this path was empty, so GetList selects again and now finds the
            // appended node.
            Set("EncryptedPWD", "True");
        }

        public string Get(string xpath)
        {
            string result = null;
            // Builds the path the same way as Set; with OrigineApp set to Bilancio, Get("Server")
            // reads "//Bilancio/Server".
            GetList(ConvertToString(csp) + "/" + xpath);
            if (!_list.Count.Equals(0))
                result = _list[0].InnerText;
            return result;
        }

        /// <summary>
        /// A path with no "//" anywhere gets "//" prepended, so "Storm/User" becomes
        /// "//Storm/User". The last node list is reused while the path is unchanged, the list is
        /// not empty and no Load came in between; otherwise the nodes are selected again.
        /// </summary>
        private void GetList(string xpath)
        {
            xpath = xpath.IndexOf("//").Equals(-1) ? "//" + xpath : xpath;

            // _xpath is read only when _list is non-null, so its initial null is never compared.
            // An empty list is always selected again, which lets a node added after a failed
            // lookup be found.
            if (_list == null || _list.Count.Equals(0) || !_xpath.Equals(xpath))
            {
                _list = SelectNodes(xpath);
                _xpath = xpath;
            }
        }
        public void Save(string fileName)
        {
            // Storing the name makes a later Save() or Load() use this same file.
            _fileName = fileName;
            lock (_o)
            {
                base.Save(fileName);
            }
        }
        /// <summary>
        /// With no file name set, this falls back to LanveRa.xml in csUtility.WorkDir.
        /// </summary>
        public void Save()
        {
            if (String.IsNullOrEmpty(_fileName))
            {
                _fileName = csUtility.WorkDir + "\\LanveRa.xml";
            }
            Save(_fileName);
        }

        public void Load()
        {
            if (String.IsNullOrEmpty(_fileName))
            {
                _fileName = csUtility.WorkDir + "\\LanveRa.xml";
                // The template is written only on this default path; a name set beforehand is
                // loaded as it is, even if that file is absent.
                if (!File.Exists(_fileName))
                {
                    CreateParamsFile();
                }
            }
            Load(_fileName);
        }
        public void Load(string fileName)
        {
            _fileName = fileName;
            // Drops the cached selection, which belongs to the previous content.
            _list = null;

            try
            {
                // Any exception from reading or parsing is swallowed, so callers get no error, and
                // lookups that then match nothing return null.
                base.Load(fileName);
            }
            catch
            {
            }
        }
        #endregion

        #region Funzioni private
        /// <summary>
        /// Writes a template with root element data and six sections, each holding empty Server,
        /// User, Password, CodStudio, CodSede and WorkingPath elements, plus empty WsArchiviazione
        /// and Switch. It overwrites any file at _fileName and swallows write errors.
        /// </summary>
        private bool CreateParamsFile()
        {
            bool result = false;
            try
            {
                using (StreamWriter sw = new StreamWriter(_fileName))
                {
                    sw.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                    sw.WriteLine("<data>");

                    sw.WriteLine("<NoDef>");
                    sw.WriteLine("<Server></Server>");
                    sw.WriteLine("<User></User>");
                    sw.WriteLine("<Password></Password>");
                    sw.WriteLine("<CodStudio></CodStudio>");
                    sw.WriteLine("<CodSede></CodSede>");
                    sw.WriteLine("<WorkingPath></WorkingPath>");
                    sw.WriteLine("</NoDef>");

                    sw.WriteLine("<TuttoTel>");
                    sw.WriteLine("<Server></Server>");
                    sw.WriteLine("<User></User>");
                    sw.WriteLine("<Password></Password>");
                    sw.WriteLine("<CodStudio></CodStudio>");
                    sw.WriteLine("<CodSede></CodSede>");
                    sw.WriteLine("<WorkingPath></WorkingPath>");
                    sw.WriteLine("</TuttoTel>");

                    sw.WriteLine("<Storm>");
                    sw.WriteLine("<Server></Server>");
                    sw.WriteLine("<User></User>");
                    sw.WriteLine("<Password></Password>");
                    sw.WriteLine("<CodStudio></CodStudio>");
                    sw.WriteLine("<CodSede></CodSede>");
                    sw.WriteLine("<WorkingPath></WorkingPath>");
                    sw.WriteLine("</Storm>");

                    sw.WriteLine("<Bilancio>");
                    sw.WriteLine("<Server></Server>");
                    sw.WriteLine("<User></User>");
                    sw.WriteLine("<Password></Password>");
                    sw.WriteLine("<CodStudio></CodStudio>");
                    sw.WriteLine("<CodSede></CodSede>");
                    sw.WriteLine("<WorkingPath></WorkingPath>");
                    sw.WriteLine("</Bilancio>");

                    sw.WriteLine("<BPoint>");
                    sw.WriteLine("<Server></Server>");
                    sw.WriteLine("<User></User>");
                    sw.WriteLine("<Password></Password>");
                    sw.WriteLine("<CodStudio></CodStudio>");
                    sw.WriteLine("<CodSede></CodSede>");
                    sw.WriteLine("<WorkingPath></WorkingPath>");
                    sw.WriteLine("</BPoint>");

                    sw.WriteLine("<Giotto>");
                    sw.WriteLine("<Server></Server>");
                    sw.WriteLine("<User></User>");
                    sw.WriteLine("<Password></Password>");
                    sw.WriteLine("<CodStudio></CodStudio>");
                    sw.WriteLine("<CodSede></CodSede>");
                    sw.WriteLine("<WorkingPath></WorkingPath>");
                    sw.WriteLine("</Giotto>");

                    sw.WriteLine("<WsArchiviazione></WsArchiviazione>");
                    sw.WriteLine("<Switch></Switch>");

                    sw.WriteLine("</data>");

                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Maps an origin to its section name; NoDef and any value not listed give "NoDef".
        /// </summary>
        private string ConvertToString(csUtility.OrigineEnum ori)
        {
            string result = C_NoDef;
            switch (ori)
            {
                case csUtility.OrigineEnum.Bilancio:
                    result = C_Bilancio;
                    break;
                case csUtility.OrigineEnum.Storm:
                    result = C_Storm;
                    break;
                case csUtility.OrigineEnum.TuttoTel:
                    result = C_TuttoTel;
                    break;
                case csUtility.OrigineEnum.Bpoint:
                    result = C_Bpoint;
                    break;
                case csUtility.OrigineEnum.Giotto:
                    result = C_Giotto;
                    break;
                default:
                    result = C_NoDef;
                    break;
            }
            return result;
        }
        #endregion
    }
}
