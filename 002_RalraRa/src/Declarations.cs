using System;

[assembly: CLSCompliant(true)]
namespace RalraRa
{
    /// <summary>
    /// Summary description for Class Declarations.
    /// </summary>
    public class Declarations
    {
        /// <summary>
        /// Holds only static members, so this constructor is never needed to reach the
        /// declarations.
        /// </summary>
        public Declarations()
        {
        }

        /// <summary>Returns activation code</summary>
        /// <param name="pDriverVersion">The string driver version</param>
        /// <returns>The string activation code</returns>

        public static string GetActivationCode(string pDriverVersion)
        {
            try
            {
                //----------------------------
                //Controlleer driver version
                //----------------------------
                if (String.Compare(pDriverVersion, "4.5.0.6", StringComparison.CurrentCultureIgnoreCase) == 0)
                    return "ACTIVATION_CODE_4506_PLACEHOLDER";
                else
                    return "ACTIVATION_CODE_PLACEHOLDER";


            }
            catch
            {
                // Any exception yields an empty code rather than propagating, so EnablePrinter
                // then receives an empty string instead of failing here.
                return String.Empty;
            }
        }
        /// <summary>
        /// PDFCreatorName
        /// </summary>
        public static string PrinterName = "Contoso PDF Creator";
        /// <summary>
        /// PDFCreatorName
        /// </summary>
        public static string PrinterPdfCreatorName = "PDFCreator";
        /// <summary>
        /// Object name license
        /// </summary>
        public static string LicensedTo = "Contoso S.r.l.";
        /// <summary>
        /// DOCUMENTEVENT_STARTDOCPRE
        /// </summary>
        public static ushort DOCUMENTEVENT_STARTDOCPRE = 0x5;
        /// <summary>
        /// DOCUMENTEVENT_STARTDOCPOST
        /// </summary>
        public static ushort DOCUMENTEVENT_STARTDOCPOST = 19;
        /// <summary>
        /// DOCUMENTEVENT_STARTPAGE
        /// </summary>
        public static ushort DOCUMENTEVENT_STARTPAGE = 6;
        /// <summary>
        /// DOCUMENTEVENT_ENDPAGE
        /// </summary>
        public static ushort DOCUMENTEVENT_ENDPAGE = 7;
        /// <summary>
        /// DOCUMENTEVENT_ENDDOCPOST
        /// </summary>
        public static ushort DOCUMENTEVENT_ENDDOCPOST = 18;
        /// <summary>
        /// DOCUMENTEVENT_ENABLEDPRE
        /// </summary>
        public static ushort DOCUMENTEVENT_ENABLEDPRE = 21;

        /// <summary>
        /// ESCAPE_SETBOOKMARK
        /// </summary>
        public static ushort ESCAPE_SETBOOKMARK = 250;
        /// <summary>
        /// ESCAPE_SETHYPERLINK
        /// </summary>
        public static ushort ESCAPE_SETHYPERLINK = 252;

        /// <summary>
        /// DOCUMENTEVENT_SUCCESS
        /// </summary>
        public static ushort DOCUMENTEVENT_SUCCESS = 1;
        /// <summary>
        /// DOCUMENTEVENT_UNSUPPORTED
        /// </summary>
        public static ushort DOCUMENTEVENT_UNSUPPORTED = 0;
        /// <summary>
        /// DOCUMENTEVENT_FAILURE
        /// </summary>
        public static short DOCUMENTEVENT_FAILURE = -1;

        //DriverSetting, DEVMODE.dm_SpecVersion
        //-------------------------------------
        /// <summary>
        /// No prompt
        /// </summary>
        public static ushort NoPrompt = 0x1;
        /// <summary>
        /// Use file name
        /// </summary>
        public static ushort UseFileName = 0x2;
        /// <summary>
        /// Concatenate
        /// </summary>
        public static ushort Concatenate = 0x4;
        /// <summary>
        /// Supresses image compression on PDFWriter level → i.e., all images added to a document are unchanged in their compression rates
        /// </summary>
        public static ushort DisableCompression = 0x8;
        /// <summary>
        /// Embeds all used fonts (but not font data from our license list)
        /// </summary>
        public static ushort EmbedFonts = 0x10;
        /// <summary>
        /// Each option below is a single bit, so it can be combined with the others by addition as
        /// long as no bit repeats in one sum.
        /// </summary>
        public static ushort BroadcastMessages = 0x20;
        /// <summary>
        /// Watermark bit in the same file-name option word as the flags above.
        /// </summary>
        public static ushort PrintWatermark = 0x40;

        //Reserved for future use PDFCreator
        /// <summary>
        /// Reserved for future use
        /// </summary>
        public static ushort MultilingualSupport = 0x80;
        //Reserved for future use PDFCreator
        /// <summary>
        /// Encrpyt Document
        /// </summary>
        public static ushort EncryptDocument = 0x100;
        /// <summary>
        /// FullEmbed
        /// </summary>
        public static ushort FullEmbed = 0x200;
        /// <summary>
        /// Use of TCP/IP for cross platform printing support
        /// </summary>
        public static ushort UseTcpIpServer = 0x400;
        /// <summary>
        /// Send pdf per mail
        /// </summary>
        public static ushort SendByEmail = 0x800;
        /// <summary>
        /// Confirm ovewrite
        /// </summary>
        public static ushort ConfirmOverwrite = 0x1000;
        /// <summary>
        /// Add date time
        /// </summary>
        public static ushort AddDateTime = 0x2000;
        /// <summary>
        /// Add Id number
        /// </summary>
        public static ushort AddIdNumber = 0x4000;
        //DRIVEREXTRA, DEVMODE.dmDriverExtra
        /// <summary>
        /// Link web
        /// </summary>
        public static ushort LinearizeForWeb = 0x8000;
        /// <summary>
        /// Postprocessin
        /// </summary>
        public static uint PostProcessing = 0x10000;
        /// <summary>
        /// JPegLevelLow
        /// </summary>
        public static uint JPegLevelLow = 0x20000;
        /// <summary>
        /// JPegLevelMedium
        /// </summary>
        public static uint JPegLevelMedium = 0x40000;
        /// <summary>
        /// JPegLevelHigh
        /// </summary>
        public static uint JPegLevelHigh = 0x60000;
        /// <summary>
        /// Colors2GrayScale
        /// </summary>
        public static uint Colors2GrayScale = 0x80000;
        /// <summary>
        /// ConvertHyperlinks
        /// </summary>
        public static uint ConvertHyperlinks = 0x100000;
        /// <summary>
        /// EmbedStandardFonts
        /// </summary>
        public static uint EmbedStandardFonts = 0x200000;
        /// <summary>
        /// EmbedLicensedFonts
        /// </summary>
        public static uint EmbedLicensedFonts = 0x400000;
        /// <summary>
        /// Color256Compression
        /// </summary>
        public static uint Color256Compression = 0x800000;
        /// <summary>
        /// EmbedSimulatedFonts
        /// </summary>
        public static uint EmbedSimulatedFonts = 0x1000000;
        /// <summary>
        /// SendToCreator
        /// </summary>
        public static uint SendToCreator = 0x2000000;
        /// <summary>
        /// ExportHTML
        /// </summary>
        public static uint HTMLExport = 0x4000000;
        /// <summary>
        /// ExportRTF
        /// </summary>
        public static uint RTFExport = 0x8000000;
        /// <summary>
        /// ExportJPEG
        /// </summary>
        public static uint JPEGExport = 0x10000000;
        /// <summary>
        /// CCITTCompression
        /// </summary>
        public static uint CCITTCompression = 0x20000000;
        /// <summary>
        /// Encrypt document
        /// </summary>
        public static uint EncryptDocument128 = 0x40000000;
        /// <summary>
        /// AutoCompression
        /// </summary>
        public static uint AutoCompression = 0x80000000;


        // Image throughput (defined image options; dm_DriverData)

        /// <summary>
        /// NoDuplicates
        /// </summary>
        public static ushort NoDuplicates = 0x1;
        /// <summary>
        /// Image Downsample
        /// </summary>
        public static ushort Downsample = 0x2;
        /// <summary>
        /// Convert to cmyk
        /// </summary>
        public static ushort Converttocmyk = 0x4;

        /// <summary>
        /// Produces PDF with PDFA1-B Level
        /// </summary>
        public static ushort OutputPDFA = 0x8;
        /// <summary>
        /// Append xmp metadata stream (only for PDFA)
        /// </summary>
        public static ushort XmpMetaData = 0x10;
        /// <summary>
        /// Produces PDF with PDFA1-A Level
        /// </summary>
        public static ushort OutputPDFA8 = 0x20;
  

        /// <summary>
        /// Don't use pdf compressed streams
        /// </summary>
        public static ushort NoCompressed = 0x40;


    }
}
