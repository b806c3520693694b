/*
 * Static helpers that share only WorkDir, the folder of this assembly, which is computed once when
 * the class is first used. CsTuttoTel reads its classification table from that folder, and the
 * tool runners build executable paths from it. The other members cover timestamp strings, reading
 * and rewriting tag lines of index files, and running external encryption and compression tools.
 * They also handle date parsing, accent replacement, MD5 hex digests, Base64 storage of a password
 * in a csXml document, and reachability probes of two HTTPS services.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Security.Cryptography;
using System.Net;
using System.Diagnostics;

namespace RenvoVex
{
    public class csUtility
    {
        /// <summary>
        /// The main module's folder without a trailing backslash, or an empty string if that lookup
        /// throws; in that case, paths built from it become relative.
        /// </summary>
        public static string WorkDir = GetPathDll();
        /// <summary>
        /// Codes returned as int results: 0 is success, 1001–1007 are specific failures, and
        /// CsTuttoTel.Start returns 9999 for any exception.
        /// </summary>
        public enum EsitoOp
        {
            EsitoOK = 0,
            ErroreAutenticazione = 1001,
            ErroreGenericoAutenticazione = 1002,
            CartellaDatiInesistente = 1003,
            CartellaDatiNonConforme = 1004,
            ErroreInvioDocumento = 1005,
            ErroreConversionePdf = 1006,
            OperazioneNonAmmessaWD = 1007,
            ErroreGenericoInvio = 9999
        }
        /// <summary>
        /// Origin tag passed to the transmission routines; CsTuttoTel passes TuttoTel.
        /// </summary>
        public enum OrigineEnum
        {
            NoDef = 0,
            TuttoTel = 1,
            Storm = 2,
            Bilancio = 3,
            Bpoint = 4,
            Giotto = 5
        }

        /// <summary>
        /// Bare file names; CriptaFile and Compress prefix them with WorkDir.
        /// </summary>
        private const string EXECRIPT = "arkcr.exe";
        private const string EXECOMPR = "gzcpio32.exe";

        private static string GetPathDll()
        {
            string s = string.Empty;
            try
            {
                string s1 = System.Reflection.Assembly.GetCallingAssembly().ManifestModule.Name;
                s = System.Reflection.Assembly.GetCallingAssembly().ManifestModule.FullyQualifiedName;
                // Removes every occurrence of the module name from the full path: "C:\app\x.dll"
                // minus "x.dll" leaves "C:\app\", which the next step trims to "C:\app".
                s = s.Replace(s1, "");
                if (s.EndsWith(@"\")) s = s.Substring(0, s.Length - 1);
            }
            catch
            {
                s = string.Empty;
            }
            return s;
        }

        /// <summary>
        /// Formats the current local time. A format that DateTime rejects falls back to
        /// "yyyyMMddHHmmss", so a string always comes back.
        /// </summary>
        public static string toSpecifyDateFormat(string sFormat)
        {
            string s = string.Empty;
            DateTime dt = DateTime.Now;
            try
            {
                s += dt.ToString(sFormat);
            }
            catch
            {
                s = dt.ToString("yyyyMMddHHmmss");
            }
            return s;
        }

        /// <summary>
        /// Rewrites the file in place, dropping the first character after the tab on 1001 and 2001
        /// lines, so "1001\tX42" becomes "1001\t42". Lines are rewritten with WriteLine and end
        /// with the platform newline. A tag line with nothing after the tab throws. Errors are
        /// swallowed, and the original is replaced only after the whole temp copy has been written.
        /// </summary>
        public static void AdeguaCodiceGiotto(string filename)
        {
            try
            {
                string tmpfile = System.IO.Path.GetTempFileName();
                StreamWriter wrie = new StreamWriter(tmpfile);
                using (StreamReader rea = new StreamReader(filename))
                {
                    string linea;
                    while ((linea = rea.ReadLine()) != null)
                    {
                        if (linea.StartsWith("1001\t"))
                        {
                            wrie.WriteLine("1001\t" + linea.Substring(6));
                        }
                        else if (linea.StartsWith("2001\t"))
                        {
                            wrie.WriteLine("2001\t" + linea.Substring(6));
                        }
                        else  wrie.WriteLine(linea);
                    }
                }
                wrie.Flush();
                wrie.Close();
                System.IO.File.Copy(tmpfile, filename, true);
                System.IO.File.Delete(tmpfile);
            }
            catch
            {}
        }

        /// <summary>
        /// 0006 gives the key name, 0020 the document type with PCL and SPL mapped to PDF, and 0100
        /// the value in sCons, after which reading stops. Returns true once a 0020 or 0100 line has
        /// been seen. The outputs are cleared first, and a read error returns false with whatever
        /// was already filled.
        /// </summary>
        public static bool GetKeyNum(string filename, ref string skeyname, ref string stypedoc, ref string sCons)
        {
            bool retvalue = false;
            try
            {
                skeyname = string.Empty;
                stypedoc = string.Empty;
                sCons = string.Empty;
                using (StreamReader rea = new StreamReader(filename))
                {
                    string linea;
                    while ((linea = rea.ReadLine()) != null)
                    {
                        if (linea.StartsWith("0006\t"))
                        {
                            skeyname = linea.Substring(5);
                        }
                        if (linea.StartsWith("0020\t"))
                        {
                            stypedoc = linea.Substring(5);
                            if (stypedoc.ToUpper() == "PCL" || stypedoc.ToUpper() == "SPL") stypedoc = "PDF";
                            retvalue = true;
                        }
                        if (linea.StartsWith("0100\t"))
                        {
                            sCons = linea.Substring(5);
                            retvalue = true;
                            break;
                        }
                    }
                }
            }
            catch
            {
                retvalue = false;
            }
            return retvalue;
        }

        /// <summary>
        /// Runs arkcr.exe from WorkDir on the quoted file name and key file name, waits for it, and
        /// reports success only for exit code 0. Any exception is shown in a message box and gives
        /// false.
        /// </summary>
        public static bool CriptaFile(string Filename, string skeyname)
        {
            string sargument = string.Empty;
            string sexecr = string.Empty;
            bool retvalue = false;
            try
            {
                sargument = " \"" + Filename + "\"";
                sargument = sargument + " \"" + skeyname + "\""; // nome del file chiave condiviso
                sexecr = csUtility.WorkDir + @"\" + EXECRIPT;
                ProcessStartInfo ccr = new ProcessStartInfo(sexecr);
                ccr.Arguments = sargument;
                ccr.CreateNoWindow = false;
                ccr.WindowStyle = ProcessWindowStyle.Hidden;
                Process excr = new Process();
                excr = Process.Start(ccr);
                excr.WaitForExit();
                retvalue = excr.ExitCode == 0;
            }
            catch (Exception e)
            {
                MessageBox.Show("Errore in cripta file: " + e.Message);
                retvalue = false;
            }
            return retvalue;
        }

        /// <summary>
        /// Recreates an empty "compr" subfolder inside PathRoot, runs gzcpio32.exe with PathRoot
        /// and compr\s2s.fcp as arguments, and waits. The folder path is returned whatever the
        /// tool's exit code; only an exception, shown in a message box, gives an empty string.
        /// </summary>
        public static string Compress(string PathRoot)
        {
            string compr, sargument, sexecr;
            string retvalue = string.Empty;
            try
            {
                compr = @System.IO.Path.Combine(PathRoot,"compr");
                if (System.IO.Directory.Exists(compr)) System.IO.Directory.Delete(compr, true);
                System.IO.Directory.CreateDirectory(compr);
                sargument = " \"" + PathRoot + "\" \"" + compr + @"\s2s.fcp" + "\"";
                sexecr = csUtility.WorkDir + @"\" + EXECOMPR;
                ProcessStartInfo cco = new ProcessStartInfo(sexecr);
                cco.Arguments = sargument;
                Process exco = new Process();
                exco = Process.Start(cco);
                exco.WaitForExit();
                retvalue = compr;
            }
            catch (Exception e)
            {
                MessageBox.Show("Errore in compressione file: " + e.Message);
                retvalue = string.Empty;
            }
            return retvalue;
        }

        /// <summary>
        /// Needs exactly two-digit day and month and a four-digit year, slash-separated, in
        /// invariant culture. A day or month missing its leading zero gives null, as does empty
        /// text; null text throws.
        /// </summary>
        public static DateTime? getDateTimeFromUI(string text)
        {
            // Unpack the date from its formatted representation.
            DateTime? dt = null;
            if (text.Length > 0)
            {
                CultureInfo dummylci = CultureInfo.InvariantCulture;
                try
                {
                    dt = DateTime.ParseExact(text, "dd/MM/yyyy", dummylci);
                }
                catch
                {
                    dt = null;
                }
            }
            return dt;
        }

        /// <summary>
        /// Lower-case accented vowels become the plain vowel plus an apostrophe, so "città" becomes
        /// "citta'". Upper-case accented letters are left as they are.
        /// </summary>
        public static string ReplaceInvChar(string sinput)
        {
            string sret = sinput;
            try
            {
                sret = sret.Replace("à", "a'");
                sret = sret.Replace("è", "e'");
                sret = sret.Replace("é", "e'");
                sret = sret.Replace("ò", "o'");
                sret = sret.Replace("ù", "u'");
                sret = sret.Replace("ì", "i'");
            }
            catch { }
            return sret;
        }

        /// <summary>
        /// MD5 of the bytes as 32 lower-case hex characters, two per byte.
        /// </summary>
        public static string getMd5HashFile(byte[] doc)
        {
            MD5 md5Hash = MD5.Create();
            byte[] data = md5Hash.ComputeHash(doc);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                sb.Append(data[i].ToString("x2"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Acts only when data/&lt;orig&gt; exists: it adds an EncryptedPWD child with text "True".
        /// When Password is empty, it also replaces the stored "Password" value with its Base64
        /// form. With a non-empty Password only the marker is added.
        /// </summary>
        public static void EncryptPwd(csXml cxml, string orig, string Password)
        {
            System.Xml.XmlElement xn;
            xn = (System.Xml.XmlElement)cxml.SelectSingleNode("data/" + orig);
            if (xn != null)
            {
                System.Xml.XmlElement kn = cxml.CreateElement("EncryptedPWD");
                kn.InnerText = "True";
                xn.AppendChild(kn);
                if (string.IsNullOrEmpty(Password))
                {
                    Password = cxml.Get("Password");
                    cxml.Set("Password", csUtility.Encode(Password));
                }
            }
        }

        /// <summary>
        /// Characters outside ASCII become '?' before encoding, so Decode cannot restore them.
        /// </summary>
        public static string Encode(string toEncode)
        {
            byte[] toEncodeAsBytes = System.Text.Encoding.ASCII.GetBytes(toEncode);
            string returnValue = Convert.ToBase64String(toEncodeAsBytes);
            return returnValue;
        }

        /// <summary>
        /// Input that is not valid Base64 throws a FormatException.
        /// </summary>
        public static string Decode(string encodedData)
        {
            byte[] encodedDataAsBytes = Convert.FromBase64String(encodedData);
            string returnValue = System.Text.Encoding.ASCII.GetString(encodedDataAsBytes);
            return returnValue;
        }

        /// <summary>
        /// Sends a request to a fixed HTTPS service and returns true if any response arrives.
        /// GetResponse throws on connection failures and HTTP error statuses, and those give false.
        /// With no proxy set, an empty WebProxy with the default credentials is used, which
        /// connects directly.
        /// </summary>
        public static bool TestSecurityProtocol()
        {
            try
            {
                string requestUriString = string.Empty;
                WebProxy _Proxy = null;
                WebResponse response = null;
                HttpWebResponse _http = null;
                //PRODUZIONE
                string _Url = "https://secure.partner.example/xyamministrazione/cosmonet/cosmonet_v2.asmx";

                WebRequest req = WebRequest.Create(_Url);
                req.Proxy = _Proxy;
                req.PreAuthenticate = true;
                if (req.Proxy == null)
                {
                    req.Proxy = new WebProxy();
                    req.Proxy.Credentials = CredentialCache.DefaultCredentials;
                }
                ((HttpWebRequest)req).KeepAlive = false;
                response = req.GetResponse();
                _http = ((HttpWebResponse)response);
                response.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same probe as TestSecurityProtocol, against a second fixed service address.
        /// </summary>
        public static bool TestSecurityProtocolElretra()
        {
            try
            {
                string requestUriString = string.Empty;
                WebProxy _Proxy = null;
                WebResponse response = null;
                HttpWebResponse _http = null;
                //PRODUZIONE
                string _Url = "https://www.portal.example/Services/WSPublisherService04.svc";

                WebRequest req = WebRequest.Create(_Url);
                req.Proxy = _Proxy;
                req.PreAuthenticate = true;
                if (req.Proxy == null)
                {
                    req.Proxy = new WebProxy();
                    req.Proxy.Credentials = CredentialCache.DefaultCredentials;
                }
                ((HttpWebRequest)req).KeepAlive = false;
                response = req.GetResponse();
                _http = ((HttpWebResponse)response);
                response.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
