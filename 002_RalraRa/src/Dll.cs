/*
 * Wraps two native libraries through P/Invoke: the Windows spooler for the default printer, and
 * cdintf.dll for a virtual PDF printer driver, its settings, mail sending and PDF file tools. All
 * state is static: ms_pdfdll holds the driver handle that most cdintf calls take as hPrinter, and
 * ms_initDone records whether that handle has been opened. Init opens the handle once, then
 * applies licence, image options, fonts and default page settings on every call.
 * InitializePDFDriver calls Init, applies per-conversion options and the destination file, and
 * turns any exception into a return code. ResetPdfDriver clears the file options, ends the driver
 * and lets the next Init open it again.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace RalraRa
{
    /// <summary>
    /// Every member is static, so all callers in the process share the single handle in ms_pdfdll
    /// and the ms_initDone flag.
    /// </summary>
    public class Dll
    {
        /// <summary>
        /// Stays 0 until Init stores the result of DriverInit; ResetPdfDriver ends the driver
        /// without changing this field, and the next Init replaces it with a new DriverInit result.
        /// </summary>
        internal static uint ms_pdfdll = 0;
        /// <summary>
        /// constant
        /// </summary>
        public static long SPL_DEFAULT = 0;
        /// <summary>
        /// constant
        /// </summary>
        public static long SPL_ENGLISH = 1;
        /// <summary>
        /// constant
        /// </summary>
        public static long SPL_FRENCH = 2;
        /// <summary>
        /// constant
        /// </summary>
        public static long SPL_GERMAN = 3;

        /// <summary>
        /// constant
        /// </summary>
        public static long SMO_PROMPT_PROFILE = 1;
        /// <summary>
        /// SendMail PromptMailRecipients
        /// </summary>
        public static long SMO_PROMPT_RECIPIENT = 2;
        /// <summary>
        /// constant
        /// </summary>
        public static long SMO_SMTP_MAIL = 4;

        /// <summary>
        /// constant
        /// </summary>
        public static long RTFOPTION_ADVANCED = 0;
        /// <summary>
        /// constant
        /// </summary>
        public static long RTFOPTION_FULL = 1;
        /// <summary>
        /// constant
        /// </summary>
        public static long RTFOPTION_RTFTEXT = 2;
        /// <summary>
        /// constant
        /// </summary>
        public static long RTFOPTION_TEXT = 3;
        /// <summary>
        /// constant
        /// </summary>
        public static long RTFOPTION_NOTABS = 0x00010000;

        /// <summary>
        /// constant
        /// </summary>
        public static long HTMLOPTION_LAYERS = 0x00000001;
        /// <summary>
        /// constant
        /// </summary>
        public static long HTMLOPTION_SINGLE_PAGE = 0x00000002;
        /// <summary>
        /// constant
        /// </summary>
        public static long HTMLOPTION_MULTIPLE_PAGES = 0x00000003;



        /// <summary>
        /// Binds the winspool export SetDefaultPrinter under another managed name, which keeps it
        /// apart from the cdintf SetDefaultPrinter that takes a driver handle; SetLastError lets a
        /// caller read the Win32 error with Marshal.GetLastWin32Error after a false result.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "SetDefaultPrinter", SetLastError = true)]
        public static extern bool SetDefaultPrinterWin(String name);
        /// <summary>
        /// size is the buffer length in characters on input; when the buffer is too small the call
        /// returns false and writes the needed length back into size, so a caller can enlarge the
        /// StringBuilder and call again.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool GetDefaultPrinter(StringBuilder pszBuffer, ref int size);



        //Driver management
        //-----------------

        [DllImport("cdintf.dll")]
        public static extern void SetPermissions(uint hPrinter, Int64 nNewValue);

        /// <summary>
        /// Like DriverInit, these take a printer name and return a UInt32; only the result of
        /// DriverInit is stored in ms_pdfdll by this class.
        /// </summary>
        [DllImport("cdintf.dll")]
        public static extern UInt32 PDFDriverInit(string Printer);

        [DllImport("cdintf.dll")]
        public static extern UInt32 HTMLDriverInit(string Printer);

        [DllImport("cdintf.dll")]
        public static extern UInt32 RTFDriverInit(string Printer);

        [DllImport("cdintf.dll")]
        public static extern UInt32 DriverInit(string Printer);

        /// <summary>
        /// ResetPdfDriver calls this after clearing the file name options; its Int64 result is not
        /// checked there.
        /// </summary>
        [DllImport("cdintf.dll")]
        public static extern Int64 DriverEnd(UInt32 hPrinter);

        [DllImport("cdintf.dll")]
        public static extern Int64 SetDefaultPrinter(UInt32 hPrinter);



        [DllImport("cdintf.dll")]
        public static extern Int64 RestoreDefaultPrinter(UInt32 hPrinter);

        [DllImport("cdintf.dll")]
        public static extern Int64 SetLicenseKey(string szCompany, string szLicenseKey);

        /// <summary>
        /// Init passes the licence name and the activation code from Declarations here on every
        /// call, including calls that reuse an existing handle.
        /// </summary>
        [DllImport("cdintf.dll")]
        public static extern Int64 EnablePrinter(UInt32 hPrinter, string szCompany, string szCode);


        //Printer Attributes
        //------------------

        [DllImport("cdintf.dll")]
        public static extern Int64 SetPrinterAttributes(UInt32 hPrinter, Int64 dwAttributes);
        [DllImport("cdintf.dll")]
        public static extern Int64 GetPrinterAttributes(UInt32 hPrinter);

        [DllImport("cdintf.dll")]
        public static extern Int64 GetPrinterLanguage(UInt32 hPrinter);
        [DllImport("cdintf.dll")]
        public static extern Int64 SetPrinterLanguage(UInt32 hPrinter, Int64 nNewValue);

        /// <summary>
        /// InitializePDFDriver passes the destination path here in the same run that sets the
        /// NoPrompt and UseFileName bits through SetFileNameOptions.
        /// </summary>
        [DllImport("cdintf.dll")]
        public static extern Int64 SetDefaultFileName(UInt32 hPrinter, string szFile);
        /// <summary>
        /// nOptions is a bit set built from Declarations flags; InitializePDFDriver adds distinct
        /// single bits, so the sum equals a bitwise OR, and ResetPdfDriver passes 0.
        /// </summary>
        [DllImport("cdintf.dll")]
        public static extern Int64 SetFileNameOptions(UInt32 hPrinter, Int64 nOptions);
        [DllImport("cdintf.dll")]
        public static extern Int64 SetDefaultDirectory(UInt32 hPrinter, string szDirectory);

        [DllImport("cdintf.dll")]
        public static extern Int64 GetPaperSize(UInt32 hPrinter);

        [DllImport("cdintf.dll")]
        public static extern Int64 SetPaperSize(UInt32 hPrinter, Int64 nPaperSize);

        [DllImport("cdintf.dll")]
        public static extern Int64 GetPaperWidth(UInt32 hPrinter);
        [DllImport("cdintf.dll")]
        public static extern Int64 SetPaperWidth(UInt32 hPrinter, Int64 nPaperWidth);
        [DllImport("cdintf.dll")]
        public static extern Int64 GetPaperLength(UInt32 hPrinter);
        [DllImport("cdintf.dll")]
        public static extern Int64 SetPaperLength(UInt32 hPrinter, Int64 nPaperHeight);

        [DllImport("cdintf.dll")]
        public static extern Int64 GetOrientation(UInt32 hPrinter);
        [DllImport("cdintf.dll")]
        public static extern Int64 SetOrientation(UInt32 hPrinter, Int64 nOrientation);

        /// <summary>
        /// Init writes 600 here and InitializePDFDriver then overwrites it with the value
        /// ConvertResToInt derives from the options.
        /// </summary>
        [DllImport("cdintf.dll")]
        public static extern Int64 GetResolution(UInt32 hPrinter);
        [DllImport("cdintf.dll")]
        public static extern Int64 SetResolution(UInt32 hPrinter, Int64 nResolution);

        [DllImport("cdintf.dll")]
        public static extern Int64 GetJPEGCompression(UInt32 hPrinter);
        [DllImport("cdintf.dll")]
        public static extern Int64 SetJPEGCompression(UInt32 hPrinter, Int64 bCompression);

        [DllImport("cdintf.dll")]
        public static extern Int64 GetJPegLevel(UInt32 hPrinter);
        [DllImport("cdintf.dll")]
        public static extern Int64 SetJPegLevel(UInt32 hPrinter, Int64 nLevel);

        [DllImport("cdintf.dll")]
        public static extern Int64 GetFontEmbedding(UInt32 hPrinter);
        [DllImport("cdintf.dll")]
        public static extern Int64 SetFontEmbedding(UInt32 hPrinter, Int64 bEmbedding);

        /// <summary>
        /// Both Init and InitializePDFDriver set this margin and the vertical one to 0.
        /// </summary>
        [DllImport("cdintf.dll")]
        public static extern Int64 GetHorizontalMargin(UInt32 hPrinter);
        [DllImport("cdintf.dll")]
        public static extern Int64 SetHorizontalMargin(UInt32 hPrinter, Int64 nMargin);

        [DllImport("cdintf.dll")]
        public static extern Int64 GetVerticalMargin(UInt32 hPrinter);
        [DllImport("cdintf.dll")]
        public static extern Int64 SetVerticalMargin(UInt32 hPrinter, Int64 nMargin);





        /// <summary>
        /// Driver Setting SetPrinterParamStr
        /// </summary>
        /// <param name="hPrinter">The hp printer</param>
        /// <param name="szParam">The sz param</param>
        /// <param name="szValue">The sz value</param>
        [DllImport("cdintf.dll")]
        public static extern Int64 SetPrinterParamStr(UInt32 hPrinter, string szParam, string szValue);

        /// <summary>
        /// szValue is a buffer the caller allocates, and nlen is passed alongside it to give its
        /// capacity.
        /// </summary>
        [DllImport("cdintf.dll")]
        public static extern Int64 GetPrinterParamStr(UInt32 hPrinter, string szParam, StringBuilder szValue, Int64 nlen);

        [DllImport("cdintf.dll")]
        public static extern Int64 SetPrinterParamInt(UInt32 hPrinter, string szParam, Int64 nValue);

        [DllImport("cdintf.dll")]
        public static extern Int64 GetPrinterParamInt(UInt32 hPrinter, string szParam);




        /// <summary>
        /// Init passes a sum of the image flags from Declarations; they are distinct bits, so the
        /// sum works as an OR.
        /// </summary>
        [DllImport("cdintf.dll")]
        public static extern void SetImageOptions(UInt32 hPrinter, Int64 lImageOptions);
        [DllImport("cdintf.dll")]
        public static extern Int64 GetImageOptions(UInt32 hPrinter);




        [DllImport("cdintf.dll")]
        public static extern Int64 SetDefaultConfig(UInt32 hPrinter);

        /// <summary>
        /// InitializePDFDriver calls this as its last step, after every other setting for the
        /// conversion has been written.
        /// </summary>
        [DllImport("cdintf.dll")]
        public static extern Int64 SetDefaultConfigEx(UInt32 hPrinter);
        [DllImport("cdintf.dll")]
        public static extern Int64 SetWatermark(UInt32 hPrinter, string szWatermark, string szFont, Int32 fontSize, Int32 Orientation, Int64 color, Int64 xPos, Int64 yPos, Int64 bForeground);

        [DllImport("cdintf.dll")]
        public static extern Int64 CDICreateDC(UInt32 hPrinter);

        /// <summary>
        /// SendMail Email From
        /// </summary>
        /// <param name="hPrinter">idnumber driver</param>
        /// <param name="szEmailFieldFrom">The sz email field from</param>
        [DllImport("cdintf.dll")]
        public static extern Int64 SetEmailFieldFrom(UInt32 hPrinter, string szEmailFieldFrom);
        /// <summary>
        /// SendMail Email To
        /// </summary>
        /// <param name="hPrinter">idnumber driver</param>
        /// <param name="szEmailFieldTo">mail to</param>        
        
        [DllImport("cdintf.dll")]
        public static extern Int64 SetEmailFieldTo(UInt32 hPrinter, string szEmailFieldTo);
        /// <summary>
        /// SendMail Email CC
        /// </summary>
        /// <param name="hPrinter">idnumber driver</param>
        /// <param name="szEmailFieldCC">cc recipients</param>
        [DllImport("cdintf.dll")]
        public static extern Int64 SetEmailFieldCC(UInt32 hPrinter, string szEmailFieldCC);
        /// <summary>
        /// SendMail Email BCC
        /// </summary>
        /// <param name="hPrinter">idnumber driver</param>
        /// <param name="szEmailFieldBCC">bcc recipients</param>
        [DllImport("cdintf.dll")]
        public static extern Int64 SetEmailFieldBCC(UInt32 hPrinter, string szEmailFieldBCC);
        /// <summary>
        /// SendMail subject
        /// </summary>
        /// <param name="hPrinter">idnumber driver</param>
        /// <param name="szEmailFieldSubject">The sz email field subject</param>
        [DllImport("cdintf.dll")]
        public static extern Int64 SetEmailSubject(UInt32 hPrinter, string szEmailFieldSubject);
        /// <summary>
        /// SendMail message
        /// </summary>
        /// <param name="hPrinter">idnumber driver</param>
        /// <param name="szEmailFieldMessage">mal message</param>
        [DllImport("cdintf.dll")]
        public static extern Int64 SetEmailMessage(UInt32 hPrinter, string szEmailFieldMessage);
        /// <summary>
        /// SendMail prompt
        /// </summary>
        /// <param name="hPrinter">idnumber driver</param>
        /// <param name="bEmailPrompt">The b email prompt</param>
        /// <returns>The numeric long setting</returns>
        [DllImport("cdintf.dll")]
        public static extern Int64 SetEmailPrompt(UInt32 hPrinter, Int64 bEmailPrompt);
        /// <summary>
        /// Get email options
        /// </summary>
        /// <param name="hPrinter">idnumber driver</param>
        /// <returns>returns long options setting</returns>
        [DllImport("cdintf.dll")]
        public static extern Int64 GetEmailOptions(UInt32 hPrinter);
        /// <summary>
        /// SendMail options
        /// </summary>
        /// <param name="hPrinter">idnumber driver</param>
        /// <param name="nEmailOptions">options</param>
        [DllImport("cdintf.dll")]
        public static extern Int64 SetEmailOptions(UInt32 hPrinter, Int64 nEmailOptions);
        /// <summary>
        /// SendMail SmtpServer
        /// </summary>
        /// <param name="hPrinter">idnumber driver</param>
        /// <param name="szSmtpServer">smtp server</param>
        [DllImport("cdintf.dll")]
        public static extern Int64 SetSmtpServer(UInt32 hPrinter, string szSmtpServer);
        /// <summary>
        /// Smtp port
        /// </summary>
        /// <param name="hPrinter">idnumber driver</param>
        /// <param name="lSmtpPort">The l smtp port</param>
        [DllImport("cdintf.dll")]
        public static extern Int64 SetSmtpPort(UInt32 hPrinter, Int64 lSmtpPort);
        /// <summary>
        /// SendMail API
        /// </summary>
        /// <param name="szTo">The sz to</param>
        /// <param name="szCC">The sz cc</param>
        /// <param name="szBCC">The sz bcc</param>
        /// <param name="szSubject">The sz subject</param>
        /// <param name="szMessage">The sz message</param>
        /// <param name="szFilenames">The sz filenames</param>
        /// <param name="lOptions">The l options</param>
        [DllImport("cdintf.dll")]
        public static extern Int64 SendMail(string szTo, string szCC, string szBCC, string szSubject, string szMessage, string szFilenames, Int64 lOptions);
        /// <summary>
        /// Unlike SendMail, this takes an explicit SMTP host and port plus a sender, and no driver
        /// handle.
        /// </summary>
        [DllImport("cdintf.dll")]
        public static extern Int64 SendSmtpMail(string szHostname, Int64 lPort, string szFrom, string szTo, string szCC, string szBCC, string szSubject, string szMessage, string szFilenames);

        [DllImport("cdintf.dll")]
        public static extern Int64 Lock(UInt32 hPrinter, string szLockName);
        [DllImport("cdintf.dll")]
        public static extern Int64 Unlock(UInt32 hPrinter, string szLockName);


        [DllImport("cdintf.dll")]
        public static extern Int64 SetDocFileProps(UInt32 hPrinter, string szDocTitle, Int64 lOptions, string szFileDir, string szFileName);

        [DllImport("cdintf.dll")]
        public static extern Int64 ConcatenateFiles(string file1, string file2, string file3);
        [DllImport("cdintf.dll")]
        public static extern Int64 MergeFiles(string file1, string file2, string file3, Int64 Options);
        [DllImport("cdintf.dll")]
        public static extern Int64 EncryptPDFDocument(string FileName, string Owner, string User, Int64 Permissions);
        [DllImport("cdintf.dll")]
        public static extern Int64 LinearizePDFDocument(string FileName);
        [DllImport("cdintf.dll")]
        public static extern Int64 PrintPDFDocument(string FileName, string PrinterName, int StartPage, int EndPage, int Copies);
        [DllImport("cdintf.dll")]
        public static extern Int64 PDF2RTF(string InputFile, string Password, string OutputFile, Int64 Options, Int64 OptimizeLevel);

        [DllImport("cdintf.dll")]
        public static extern Int64 PDF2HTML(string InputFile, string Passwor, string OutputFile, Int64 Options, Int64 OptimizeLevel);

        /// <summary>
        /// These take an Int64 device context instead of the UInt32 driver handle used by most
        /// other cdintf calls.
        /// </summary>
        [DllImport("cdintf.dll")]
        public static extern Int64 SetBookmark(Int64 hDC, Int64 lParent, string szTitle);

        [DllImport("cdintf.dll")]
        public static extern Int64 SetHyperlink(Int64 hDC, string szURL);

        [DllImport("cdintf.dll")]
        public static extern Int64 CaptureEvents(UInt32 hPrinter, Int64 bCapture);

        /// <summary>
        /// Receives the message in a buffer of at least MaxMsg characters.
        /// </summary>
        [DllImport("cdintf.dll")]
        public static extern void GetLastErrorMsg(StringBuilder Msg, Int64 MaxMsg);

        /// <summary>
        /// Uses the same buffer rule as GetLastErrorMsg: the caller allocates the StringBuilder and
        /// passes its size as MaxMsg.
        /// </summary>
        [DllImport("cdintf.dll")]
        public static extern void GetDocumentTitle(StringBuilder Msg, Int64 MaxMsg);

        [DllImport("cdintf.dll")]
        public static extern Int64 SendMessagesTo(UInt32 hPrinter, string szWndClass);

        [DllImport("cdintf.dll")]
        public static extern Int64 BatchConvertEx(UInt32 hPrinter, string szFileName);

        [DllImport("cdintf.dll")]
        public static extern Int64 SetTargetPrinterName(UInt32 hPrinter, string szTargetPrinterName);
        [DllImport("cdintf.dll")]
        public static extern Int64 SetPageProcessor(UInt32 hPrinter, string szPageProcDll);
        [DllImport("cdintf.dll")]
        public static extern Int64 SetServerAddress(UInt32 hPrinter, string szServerAddress);
        [DllImport("cdintf.dll")]
        public static extern Int64 SetServerPort(UInt32 hPrinter, Int64 lServerPort);
        [DllImport("cdintf.dll")]
        public static extern Int64 SetServerUsername(UInt32 hPrinter, string szServerUsername);

        /// <summary>
        /// Becomes true at the end of an Init that threw nothing and false again in ResetPdfDriver,
        /// so DriverInit runs only when no handle is marked open.
        /// </summary>
        static bool ms_initDone = false;

        /// <summary>
        /// Opens the driver on the first call, then on every call reapplies licence, image options,
        /// fonts, permissions, resolution and margins to the current handle; a second call
        /// therefore resets these values on the handle it already has.
        /// </summary>
        internal static void Init(string pdriverVersion)
        {
            // The catch rethrows with a bare throw, which keeps the original stack trace, so every
            // failure still reaches the caller; InitializePDFDriver is where exceptions become a
            // return code.
            try
            {
                
                // When the flag is set, DriverInit is skipped and the stored handle is reused, but
                // every step below still runs.
                if (!ms_initDone)
                    ms_pdfdll = DriverInit(Declarations.PrinterName);
                // GetActivationCode compares the version case-insensitively with one fixed version
                // string and returns one of two codes; any other version, null included, gets the
                // second code.
                EnablePrinter(ms_pdfdll, Declarations.LicensedTo, Declarations.GetActivationCode(pdriverVersion));
                // The ushort flags are promoted to int and added: 0x1 + 0x2 + 0x20 + 0x10 = 0x33
                // (51), the same as OR-ing the four distinct bits, then widened to Int64 for the
                // call.
                SetImageOptions(ms_pdfdll, Declarations.NoDuplicates + Declarations.Downsample + Declarations.OutputPDFA8 + Declarations.XmpMetaData);

                // The value is one string of name=value pairs separated by '|', thirteen font
                // names each paired with 2.
                SetPrinterParamStr(ms_pdfdll, "Fonts",
                    "Calibri=2|Consolas=2|Algerian=2|Bauhaus 93=2|Britannic Bold=2|Constantia=2|Harlow Solid Italic=2|Harrington=2|Lucida Bright=2|Playbill=2|Stencil=2|Vivaldi=2|Wide Latin=2");
                
                SetPermissions(ms_pdfdll, -60);
                // Defaults for a handle opened without conversion options; InitializePDFDriver
                // replaces the resolution right after Init returns.
                SetResolution(ms_pdfdll, 600);
                SetVerticalMargin(ms_pdfdll, 0);
                SetHorizontalMargin(ms_pdfdll, 0);
                // Set only after every call above returned without throwing; if one throws, the
                // flag stays false and the next Init calls DriverInit again.
                ms_initDone = true;

            }
            catch
            {
                throw;
                
            }
        }




        /// <summary>Initialize the pdf driver</summary>
        /// <param name="FileNameDest">File name destination</param>        
        /// <param name="pConversionoptions">Conversion execution</param>
        /// <param name="version">Driver version</param>
        /// <returns>Returns 0 on success, 1 on failure</returns>
        internal static int InitializePDFDriver(string FileNameDest, ConversionOptions pConversionoptions,string version)
        {
    
            // The empty catch turns any exception, from Init or from the native calls, into the
            // result 1; the Int64 results of the native calls are not inspected, so 0 means only
            // that nothing threw.
            try
            {
                // Must come first because it supplies ms_pdfdll, which every call below needs.
                Init(version);
                // The flags are distinct bits added together: with compression 0x1 + 0x2 + 0x80 +
                // 0x10 + 0x80000000 gives 0x80000093, which becomes a long because a uint is added
                // to an int; without compression DisableCompression (0x8) replaces it and the
                // result is the int 0x9B (155).
                if (pConversionoptions.Compression)
                    SetFileNameOptions(ms_pdfdll, Declarations.NoPrompt + Declarations.UseFileName + Declarations.MultilingualSupport + Declarations.EmbedFonts
                        + Declarations.AutoCompression);
                else
                    SetFileNameOptions(ms_pdfdll, Declarations.NoPrompt + Declarations.UseFileName + Declarations.MultilingualSupport + Declarations.EmbedFonts
                        + Declarations.DisableCompression);

                // Overrides the 600 set by Init; for example Resolution.d150 gives 150.
                SetResolution(ms_pdfdll, ConvertResToInt(pConversionoptions));
                SetVerticalMargin(ms_pdfdll, 0);
                SetHorizontalMargin(ms_pdfdll, 0);
                // The destination file name is set after the options above and before the final
                // configuration call.
                SetDefaultFileName(ms_pdfdll, FileNameDest);
                SetDefaultConfigEx(ms_pdfdll);                

                return 0;


            }
            catch
            {

            }
            // Reached only when the catch above has handled an exception, since the try block
            // returns 0 on its own.
            return 1;

        }
        /// <summary>
        /// Reset PDF driver
        /// </summary>
        internal static void ResetPdfDriver()
        {
            // Any exception is swallowed; if one of the two calls throws, the flag is not cleared
            // and the next Init reuses the old handle without calling DriverInit.
            try
            {
                // Writing 0 clears every file name option bit set by InitializePDFDriver before
                // the driver is ended.
                SetFileNameOptions(ms_pdfdll, 0);
                DriverEnd(ms_pdfdll);
                // Lets the next Init open a fresh handle through DriverInit.
                ms_initDone = false;                

            }
            catch
            {

            }

        }

        //Switch
        private static Int64 ConvertResToInt(ConversionOptions pConversionoptions)
        {
            // Every branch below assigns a value, so this initial 600 is always replaced.
            Int64 Reso = 600;
            switch (pConversionoptions.DocResolution)
            {
                case Resolution.d300:
                    Reso = 300;
                    break;
                case Resolution.d600:
                    Reso = 600;
                    break;
                case Resolution.d1200:
                    Reso = 1200;
                    break;
                case Resolution.d150:
                    Reso = 150;
                    break;
                // Any Resolution value other than the four listed, such as a member added later,
                // falls back to 600, the same as d600.
                default:
                    Reso = 600;
                    break;
            }

            return Reso;
        }


    }
}
