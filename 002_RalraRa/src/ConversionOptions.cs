using System;
using System.Runtime.InteropServices;

namespace RalraRa
{
	/// <summary>
	/// Interfaccia COM della classe PdfA (ProgId RalraRa.PdfA)
	/// </summary>
	[Guid("6B0E3C52-2B8C-4E4A-9D6A-5E1F0C7A4B21"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true)]
	public interface _PdfA
	{
		String IdWs { get; set; }
		String UrlWebServices { get; set; }
		string InternalConvertToPdfA(String hdnid);
		string ConvertToPdfA(String FileOrigine, String FileDest);
		string ConvertToPdfA(String FileOrigine, String FileDest, bool DelFileorig);
		string ConvertToPdfA(String FileOrigine, String FileDest, string PaperS, string Orientation, bool Compress, long Resol);
		bool CheckIfPdfA(String sfilename);
		String PdfCreatorVersion();
	}

	public enum PaperSize
	{
		A4
	}

	public enum PaperOrientation
	{
		Portrait,
		Landscape
	}

	public enum Resolution
	{
		d150,
		d300,
		d600,
		d1200
	}

	/// <summary>
	/// Opzioni di conversione passate al driver PDF (default: A4, verticale, compresso, 600 dpi)
	/// </summary>
	public class ConversionOptions
	{
		public PaperSize PaperSize = PaperSize.A4;
		public PaperOrientation PaperOrientation = PaperOrientation.Portrait;
		public bool Compression = true;
		public Resolution DocResolution = Resolution.d600;
	}
}
