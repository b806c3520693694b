/*
 * Static helper that writes typed messages to TestLanveRa.log in the temp folder through one
 * shared LogWriter.
 */
using System.IO;

namespace LanveRa
{
    public static class TestLogFile
    {
        private static LogWriter _testFile = new LogWriter(Path.Combine(Path.GetTempPath(), "TestLanveRa.log"), false);

        
        public static bool WriteMessage(string pMessage, string pType)
        {
            _testFile.WriteMessage(pMessage, pType);
            return true;
        }
    }
}
