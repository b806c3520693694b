/*
 * Reads and writes settings in an XML file, by default RenvoVex.xml in csUtility.WorkDir, where
 * each application origin has its own section. Callers set OrigineApp, call Load, use Get and Set
 * with a path relative to that section, and call Save to write the file back. Get and Set share a
 * cached node list keyed by the last full path, and Load clears that cache. When no file name is
 * set and the default file is missing, Load first writes a template with empty entries for every
 * section.
 */
using System;
using System.IO;
using System.Xml;

namespace RenvoVex
{
    public class csXml : XmlDocument
    {
        /// <summary>
        /// _list and _xpath form a one-entry cache: the nodes selected last and the full XPath that
        /// selected them.
        /// </summary>
        private XmlNodeList _list;
        private string _xpath;
        private string _fileName;
        private const string C_TuttoTel = "TuttoTel";
        private const string C_Bilancio = "Bilancio";
        private const string C_Storm = "Storm";
        private const string C_NoDef = "NoDef";
        private const string C_Bpoint = "BPoint";
        private const string C_Giotto = "Giotto";
        private csUtility.OrigineEnum _origine = csUtility.OrigineEnum.NoDef;
        private readonly object _lock = new object();

        public csXml()
        {
            // A null resolver stops XmlDocument from fetching external resources, such as DTDs,
            // that the file references.
            this.XmlResolver = null;
        }

        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        public csUtility.OrigineEnum OrigineApp
        {
            get
            {
                return _origine;
            }
            set
            {
                _origine = value;
            }
        }

        /// <summary>
        /// Writes value.ToString() into every node in the current section that matches the path.
        /// When nothing matches, the document is left unchanged, because no node is created. A null
        /// value throws NullReferenceException if at least one node matches.
        /// </summary>
        public void Set(string xpath, object value)
        {
            GetList(ConvertToString(_origine) + "/" + xpath);
            if (_list.Count != 0)
            {
                foreach (XmlNode node in _list)
                {
                    node.InnerText = value.ToString();
                }
            }
        }

        /// <summary>
        /// Returns the inner text of the first matching node, or null when the section or element
        /// is absent. With OrigineApp set to TuttoTel, Get("User") queries //TuttoTel/User.
        /// </summary>
        public string Get(string xpath)
        {
            string result = null;
            GetList(ConvertToString(_origine) + "/" + xpath);
            if (_list.Count != 0)
                result = _list[0].InnerText;
            return result;
        }

        /// <summary>
        /// Prefixes "//" when the path contains none, so the section is found at any depth. The
        /// cached list is reused only when it is non-empty and the path is identical; an empty
        /// result is queried again on every call.
        /// </summary>
        private void GetList(string xpath)
        {
            if (xpath.IndexOf("//") == -1)
                xpath = "//" + xpath;

            bool reload;
            if (_list != null && _list.Count != 0)
                reload = !_xpath.Equals(xpath);
            else
                reload = true;

            if (reload)
            {
                _list = this.SelectNodes(xpath);
                _xpath = xpath;
            }
        }

        /// <summary>
        /// The lock belongs to this instance, so it orders only the saves made through this object.
        /// </summary>
        public new void Save(string fileName)
        {
            _fileName = fileName;
            lock (_lock)
            {
                base.Save(fileName);
            }
        }

        /// <summary>
        /// Falls back to the same default path as Load when no file name has been set.
        /// </summary>
        public void Save()
        {
            if (string.IsNullOrEmpty(_fileName))
            {
                _fileName = csUtility.WorkDir + "\\RenvoVex.xml";
            }
            Save(_fileName);
        }

        /// <summary>
        /// The template is written only when the name was unset and the default file does not
        /// exist. An explicitly set FileName is loaded as it stands, and the result of
        /// CreateParamsFile is not checked.
        /// </summary>
        public void Load()
        {
            if (string.IsNullOrEmpty(_fileName))
            {
                _fileName = csUtility.WorkDir + "\\RenvoVex.xml";
                if (!File.Exists(_fileName))
                {
                    CreateParamsFile();
                }
            }
            Load(_fileName);
        }

        /// <summary>
        /// Clearing _list invalidates the cache before the new content is read. Any error from
        /// base.Load is swallowed, so a missing or malformed file raises nothing to the caller.
        /// </summary>
        public new void Load(string fileName)
        {
            _fileName = fileName;
            _list = null;
            try
            {
                base.Load(fileName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the template: a data root holding NoDef, TuttoTel, Storm, Bilancio, BPoint and
        /// Giotto sections, each with empty Server, User, Password, CodStudio and WorkingPath
        /// elements. If the file cannot be written, it returns false instead of throwing.
        /// </summary>
        private bool CreateParamsFile()
        {
            bool result = false;
            try
            {
                using (StreamWriter writer = new StreamWriter(_fileName))
                {
                    writer.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                    writer.WriteLine("<data>");
                    writer.WriteLine("<NoDef>");
                    writer.WriteLine("<Server></Server>");
                    writer.WriteLine("<User></User>");
                    writer.WriteLine("<Password></Password>");
                    writer.WriteLine("<CodStudio></CodStudio>");
                    writer.WriteLine("<WorkingPath></WorkingPath>");
                    writer.WriteLine("</NoDef>");
                    writer.WriteLine("<TuttoTel>");
                    writer.WriteLine("<Server></Server>");
                    writer.WriteLine("<User></User>");
                    writer.WriteLine("<Password></Password>");
                    writer.WriteLine("<CodStudio></CodStudio>");
                    writer.WriteLine("<WorkingPath></WorkingPath>");
                    writer.WriteLine("</TuttoTel>");
                    writer.WriteLine("<Storm>");
                    writer.WriteLine("<Server></Server>");
                    writer.WriteLine("<User></User>");
                    writer.WriteLine("<Password></Password>");
                    writer.WriteLine("<CodStudio></CodStudio>");
                    writer.WriteLine("<WorkingPath></WorkingPath>");
                    writer.WriteLine("</Storm>");
                    writer.WriteLine("<Bilancio>");
                    writer.WriteLine("<Server></Server>");
                    writer.WriteLine("<User></User>");
                    writer.WriteLine("<Password></Password>");
                    writer.WriteLine("<CodStudio></CodStudio>");
                    writer.WriteLine("<WorkingPath></WorkingPath>");
                    writer.WriteLine("</Bilancio>");
                    writer.WriteLine("<BPoint>");
                    writer.WriteLine("<Server></Server>");
                    writer.WriteLine("<User></User>");
                    writer.WriteLine("<Password></Password>");
                    writer.WriteLine("<CodStudio></CodStudio>");
                    writer.WriteLine("<WorkingPath></WorkingPath>");
                    writer.WriteLine("</BPoint>");
                    writer.WriteLine("<Giotto>");
                    writer.WriteLine("<Server></Server>");
                    writer.WriteLine("<User></User>");
                    writer.WriteLine("<Password></Password>");
                    writer.WriteLine("<CodStudio></CodStudio>");
                    writer.WriteLine("<WorkingPath></WorkingPath>");
                    writer.WriteLine("</Giotto>");
                    writer.WriteLine("</data>");
                    writer.Flush();
                    writer.Close();
                }
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Maps an origin to its section element name, which has to match the tags CreateParamsFile
        /// writes. Any value without its own case, including NoDef, maps to NoDef.
        /// </summary>
        private string ConvertToString(csUtility.OrigineEnum origine)
        {
            string result;
            switch (origine)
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
    }
}
