/*
 * Appends text lines to a log file and flushes after every write, so the file stays current. The
 * constructor picks a path, falling back to ProductName.err in the current directory when the
 * given one is empty or cannot be created, and opens it for appending. WriteMessage adds a time
 * and type prefix, WriteOnlyMessage writes the text as given, and both pass it through
 * ReplaceChar. After Close, or once the finalizer has run, both write methods do nothing.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LanveRa
{
    public class LogWriter
    {
        private string _logPathname;
        private StreamWriter _logWriter;

        public string FileName
        {
            get { return _logPathname; }
            set { _logPathname = value; }
        }

        public LogWriter(string pPathName, bool SaveLogFile)
        {
            try
            {
                // A missing file is created here only when SaveLogFile is false; in either case
                // the file is opened further down.
                if (pPathName != string.Empty)
                {
                    //if file not exists create to start
                    if ((File.Exists(pPathName) == false) && (SaveLogFile == false))
                    {
                        StreamWriter sr = File.CreateText(pPathName);
                        sr.Close();
                    }
                }
                else
                    pPathName = Environment.CurrentDirectory + "\\" + Application.ProductName + ".err";
            }
            catch
            {
                pPathName = Environment.CurrentDirectory + "\\" + Application.ProductName + ".err";
            }
            

            if (pPathName != null && pPathName != string.Empty)
            {
                _logPathname = pPathName;
                // Existing content is kept, and new lines go at the end.
                if (File.Exists(pPathName))
                    this._logWriter = File.AppendText(pPathName);
                else
                    this._logWriter = File.CreateText(pPathName);
            }
            else
            {
                throw new Exception("Log file not specified.");
            }
        }

        ~LogWriter()
        {
            if (_logWriter != null)
            {
                Close();
            }
        }

        /// <summary>
        /// Once the writer is null, later calls do nothing; errors while flushing or closing are
        /// swallowed.
        /// </summary>
        public void Close()
        {
            try
            {
                if (_logWriter!=null)
                {
                    _logWriter.Flush();
                    _logWriter.Close();
                    _logWriter = null;
                }
            }
            catch
            {
                // ignored
            }
        }

        public void WriteOnlyMessage(string pMessage)
        {
            if (_logWriter != null)
            {
                try
                {
                    // The UTF-8 round trip leaves ordinary text unchanged but turns unpaired
                    // surrogate characters into the replacement character.
                    pMessage = Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(pMessage));
                    pMessage = ReplaceChar(pMessage);

                    this._logWriter.WriteLine(pMessage);
                    this._logWriter.Flush();
                }
                catch (Exception)
                {
                    //ignored
                }
            }
        }

        public void WriteMessage(string pMessage, string type)
        {
            if (_logWriter != null)
            {
                try
                {
                    // The prefix uses the current culture's short date and time, e.g. text x with
                    // type ERR becomes "[date - time:ERR]  x".
                    pMessage = "[" + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + ":" + type + "]  " + pMessage;
                    pMessage = Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(pMessage));
                    pMessage = ReplaceChar(pMessage);
                
                    this._logWriter.WriteLine(pMessage);
                    this._logWriter.Flush();
                }
                catch (Exception)
                {
                    //ignored
                }
            }
        }

        /// <summary>
        /// Only lowercase accented vowels are rewritten, as the vowel plus an apostrophe, e.g.
        /// città becomes citta'. Both è and é become e', and uppercase forms pass through
        /// unchanged.
        /// </summary>
        private string ReplaceChar(string pmess)
        {
            string myString = pmess;
            myString = myString.Replace("à", "a'");
            myString = myString.Replace("ò", "o'");
            myString = myString.Replace("ì", "i'");
            myString = myString.Replace("è", "e'");
            myString = myString.Replace("é", "e'");
            myString = myString.Replace("ù", "u'");

            return myString;
        }
    }
}
