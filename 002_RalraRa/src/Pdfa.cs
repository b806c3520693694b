/*
 * Exposes PDF/A conversion to COM clients as the ProgID "RalraRa.PdfA", passing all real work to
 * CPDF. InternalConvertToPdfA needs IdWs and UrlWebServices set first. It checks whether
 * PDFCreator is registered and shows frmelab forms around the call. The ConvertToPdfA overloads
 * build a ConversionOptions and call CPDF.ConvertF. Failures come back as message strings rather
 * than exceptions.
 */
using System;
using System.IO;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace RalraRa
{
	[ProgId("RalraRa.PdfA"),ClassInterface(ClassInterfaceType.None),ComVisible(true)]
	public class PdfA : _PdfA
	{
		/// <summary>
		/// If either this or urlWebServices is empty, InternalConvertToPdfA returns an error before
		/// any form or conversion.
		/// </summary>
		private String idWs=string.Empty;
		private String urlWebServices=string.Empty;

		[ComVisible (true)]
		public String IdWs
		{
			get {return idWs;}
			set {idWs=value;}
		}
		
		[ComVisible (true)]
		public String UrlWebServices
		{
			get {return urlWebServices;}
			set {urlWebServices=value;}
		}

		[ComVisible (true)]
		public string InternalConvertToPdfA(String hdnid)
		{
			string msg=string.Empty;
			try
			{
				if (string.IsNullOrEmpty(idWs) || string.IsNullOrEmpty(urlWebServices))
					return "Errore di comunicazione";

				bool presente=false;
				// An unregistered ProgID yields null, and any exception is swallowed, so both
				// cases leave presente false.
				try { if (Type.GetTypeFromProgID("PDFCreator.clsPDFCreator")!=null) presente=true; } 
				catch { } 

				frmelab frm1=new frmelab();
				if (!presente)
				{
					frm1.FormBorderStyle=System.Windows.Forms.FormBorderStyle.FixedDialog;
					frm1.Width=515;
					frm1.Height=180;
					frm1.pict1.Visible=false;
					frm1.groupBox1.Visible=true;
					// Cancel aborts with a message; any other dialog result continues to the
					// conversion.
					if (frm1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) 
					{
						msg="conversione interrotta";
						frm1.Close();
						return msg;
					}
					else 
					{
						frm1.Close();
					}
				}
				// Clearing the reference means the later Close only affects the progress form
				// created below.
				frm1=null;

				// A lone id such as "12" gets the progress form; "12|34" splits into two parts and
				// runs without it.
				if (hdnid.Split('|').Length<2) 
				{
					frm1=new frmelab();

					frm1.FormBorderStyle=System.Windows.Forms.FormBorderStyle.None;
					frm1.Width=293;
					frm1.Height=61;
					frm1.groupBox1.Visible=false;
					frm1.pict1.Visible=true;
					frm1.Show();
					//la refresh e il doEvents servono 
					//per visualizzare immediatamente la progress bar
					frm1.Refresh();
					System.Windows.Forms.Application.DoEvents();
				}

				string res=CPDF.InternalConvert(idWs,urlWebServices,hdnid);
				
				if (frm1!=null) frm1.Close();

				return res;
			}
			catch(Exception ex)
			{
				msg="Errore in conversione Pdf: "+ex.Message;
			}
			return msg;
		}


		[ComVisible (true)]
		public string ConvertToPdfA(String FileOrigine,String FileDest)
		{
			return ConvertToPdfA(FileOrigine,FileDest,true);
		}

		[ComVisible (true)]
		public string ConvertToPdfA(String FileOrigine,String FileDest, bool DelFileorig)
		{
			string msg=string.Empty;
			ConversionOptions copt=new ConversionOptions();
			if (!System.IO.File.Exists(FileOrigine)) return "File origine inesistente";
			
			msg=CPDF.ConvertF(FileOrigine,FileDest,copt);

			// The source is deleted only when ConvertF returned an empty message, the paths differ
			// ignoring case, and DelFileorig is true; delete errors are ignored.
			if (string.IsNullOrEmpty(msg) && FileOrigine.ToLower()!=FileDest.ToLower() && DelFileorig)
			{
				try{if (System.IO.File.Exists(FileOrigine)) System.IO.File.Delete(FileOrigine);}catch{}	
			}
			return msg;
		}


	[ComVisible (true)]
  public string ConvertToPdfA(String FileOrigine,String FileDest, string PaperS, string Orientation, bool Compress, long Resol)
  {
	  string msg=string.Empty;
	  try
	  {
    // Unlike the other overloads, this one neither checks that the source exists nor deletes it.
    ConversionOptions copt = new ConversionOptions();

		// Any value other than "A4" (any case) keeps the default paper size.
		if (PaperS.ToUpper() == "A4") copt.PaperSize = PaperSize.A4;

    // Prefixes are matched case-insensitively, and an unmatched value keeps the default
    // orientation.
    if (Orientation.ToLower().StartsWith("vert") || Orientation.ToLower().StartsWith("port")) copt.PaperOrientation = PaperOrientation.Portrait;
    if (Orientation.ToLower().StartsWith("oriz") || Orientation.ToLower().StartsWith("land")) copt.PaperOrientation = PaperOrientation.Landscape;

    copt.Compression=Compress ;
    // Unlisted values fall back to 600, so 72 gives d600.
    switch (Resol)
		{
			case 150 :
			  copt.DocResolution=Resolution.d150;
			  break;
			case 300 :
			  copt.DocResolution=Resolution.d300;
			  break;
			case 600 : 
			  copt.DocResolution=Resolution.d600;
			  break;
			case 1200 : 
			  copt.DocResolution=Resolution.d1200;
			  break;
			default :
			  copt.DocResolution=Resolution.d600;
			  break;
		}
    return CPDF.ConvertF(FileOrigine, FileDest, copt);
	  } 
	  catch (Exception ex)
	  {
	    return "Errore Conversione Pdf/a:"+ex.Message;
	  }
  }
		
		[ComVisible (true)]
		public bool CheckIfPdfA(String sfilename)
		{
			return CPDF.IsPdfA(sfilename);
		}

		[ComVisible (true)]
		public String PdfCreatorVersion()
		{
			return CPDF.PdfCreatorVersion();
		}

	}
}
