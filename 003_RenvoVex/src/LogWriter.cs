/*
 * Writes log lines to a text file through one writer held open from construction until Close. The
 * constructor prepares the file: without SaveLogFile a missing file is created empty, an existing
 * file over 10,000,000 bytes is replaced by an empty one, and an empty path sends logging to a
 * .err file named after the product in the current directory. WriteMessage adds a date, time and
 * type prefix while WriteOnlyMessage writes the text as given; both pass it through ReplaceChar,
 * flush every line and ignore write errors.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RenvoVex
{
    public class LogWriter
    {
        private string _logPathname;
        public string FileName { get { return _logPathname; } set { _logPathname = value; } }

        private StreamWriter _logWriter;

        public LogWriter(string pPathName, bool SaveLogFile)
        {
            try
            {
                if (pPathName != string.Empty)
                {
                    StreamWriter _logw;

                    // With SaveLogFile true a missing file skips this step and the size check, and
                    // is created further down when the writer is opened.
                    if (!File.Exists(pPathName) && !SaveLogFile)
                    {
                        _logw = File.CreateText(pPathName);
                        _logw.Close();
                    }
                    else
                    {
                        try
                        {
                            // A log larger than 10,000,000 bytes is replaced by an empty file
                            // before appending; errors in this check are ignored.
                            if (File.Exists(pPathName) && new FileInfo(pPathName).Length > 10000000)
                            {
                                File.Delete(pPathName);
                                _logw = File.CreateText(pPathName);
                                _logw.Close();
                            }
                        }
                        catch
                        { }
                    }
                }
                else
                    pPathName = Environment.CurrentDirectory + "\\" + Application.ProductName + ".err";
            }
            catch
            {
                // Any failure while preparing the file redirects logging to the product .err file
                // in the current directory.
                pPathName = Environment.CurrentDirectory + "\\" + Application.ProductName + ".err";
            }

            if (pPathName != null && pPathName != string.Empty)
            {
                _logPathname = pPathName;

                if (File.Exists(pPathName))
                    _logWriter = File.AppendText(pPathName);
                else
                    _logWriter = File.CreateText(pPathName);
            }
            else
            {
                throw(new Exception("Log file not specified."));
            }
        }

        /// <summary>
        /// Closes a writer that was still open when the object is finalized.
        /// </summary>
        ~LogWriter()
        {
            if(_logWriter != null) 
            {
                Close();
            }
        }

        public void Close()
        {
            try
            {
                if(_logWriter != null) 
                {
                    _logWriter.Flush();
                    _logWriter.Close();
                    // Clearing the writer turns later Close calls and writes into no-ops.
                    _logWriter = null;
                }
            }
            catch
            {}
        }

        public void WriteOnlyMessage(string pMessage)
        {
            if(_logWriter != null) 
            {
                try
                {
                    // Round-tripping through UTF-8 turns characters that UTF-8 cannot encode, such
                    // as unpaired surrogates, into replacement characters.
                    pMessage = Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(pMessage));
                    pMessage = ReplaceChar(pMessage);

                    _logWriter.WriteLine(pMessage);
                    _logWriter.Flush();
                }
                catch (Exception) 
                {
                }
            }
        }

        public void WriteMessage(string pMessage,string type)
        {
            if(_logWriter != null) 
            {
                try
                {
                    pMessage = "[" + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + ":" + type + "]  " + pMessage;
                    pMessage = Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(pMessage));
                    pMessage = ReplaceChar(pMessage);

                    _logWriter.WriteLine(pMessage);
                    _logWriter.Flush();
                }
                catch (Exception) 
                {
                }
            }
        }

        /// <summary>
        /// Replaces lowercase accented vowels with the plain vowel plus an apostrophe; both è and é
        /// become e'.
        /// </summary>
        private string ReplaceChar(string pmess)
        {
            string ret = pmess;

            ret = ret.Replace("à","a'");
            ret = ret.Replace("ò","o'");
            ret = ret.Replace("ì","i'");
            ret = ret.Replace("è","e'");
            ret = ret.Replace("é","e'");
            ret = ret.Replace("ù","u'");

            return ret;
        }
    }
}
