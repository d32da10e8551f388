/*
 * Wraps a library ExcelFont and exposes its family, size, italic, strike, underline and bold
 * settings as read-write properties. It also exposes its color as a read-only SdtExcelColor
 * wrapper. Each getter and setter first creates a default ExcelFont if none is held, so reading
 * before any write returns the library object's defaults. Each setter writes straight to the
 * library property and then passes the property name to the inherited SetDirty. Getters only read
 * and do not call SetDirty. SdtExcelCellStyle.gxTpr_Font gives this wrapper the style's font
 * object through ExternalInstance.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Reflection;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.MSOffice.Excel.Style;
using GeneXus.MSOffice.Excel;
namespace GeneXus.Programs.genexusoffice.office.excel.style
{
	[Serializable]
	public class SdtExcelFont : GxUserType, IGxExternalObject
	{
		private static Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore]
		static GXTypeInfo _typeProps ;
		/// <summary>
		/// Library font behind this wrapper; it is null until any accessor creates it or
		/// ExternalInstance assigns it.
		/// </summary>
		protected GeneXus.MSOffice.Excel.Style.ExcelFont GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference=null ;
		public SdtExcelFont( )
		{
		}

		public SdtExcelFont( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value) {
			if (mapper == null) {
				mapper = new Hashtable();
			}
			// A missing key yields null; a null key throws ArgumentNullException from the
			// Hashtable indexer.
			return (string)mapper[value]; ;
		}

		public string gxTpr_Fontfamily
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelFont();
				 string intValue ;
				// Returns whatever FontFamily holds, with no trimming or defaulting here.
				intValue = GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference.FontFamily;;
				return intValue ;
			}

			set {
				 if (GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelFont();
				// The string is stored unchanged; null or empty values are not checked in this
				// setter.
				GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference.FontFamily = value;
				SetDirty("Fontfamily");
			}

		}

		public bool gxTpr_Italic
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelFont();
				bool intValue ;
				// Reading creates the library font if needed but does not mark anything as
				// changed.
				intValue = GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference.Italic;;
				return intValue ;
			}

			set {
				 if (GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelFont();
				GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference.Italic = value;
				SetDirty("Italic");
			}

		}

		public int gxTpr_Size
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelFont();
				int intValue ;
				// The value is read and returned as an int with no conversion.
				intValue = GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference.Size;;
				return intValue ;
			}

			set {
				 if (GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelFont();
				// Stored without a range check; for example, 0 or a negative size is passed on
				// as-is.
				GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference.Size = value;
				SetDirty("Size");
			}

		}

		public bool gxTpr_Strike
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelFont();
				bool intValue ;
				intValue = GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference.Strike;;
				return intValue ;
			}

			set {
				 if (GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelFont();
				// Writes Strike, then reports "Strike" to SetDirty.
				GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference.Strike = value;
				SetDirty("Strike");
			}

		}

		public bool gxTpr_Underline
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelFont();
				bool intValue ;
				intValue = GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference.Underline;;
				return intValue ;
			}

			set {
				 if (GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelFont();
				// Writes Underline as a plain bool, then reports "Underline" to SetDirty.
				GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference.Underline = value;
				SetDirty("Underline");
			}

		}

		public bool gxTpr_Bold
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelFont();
				bool intValue ;
				intValue = GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference.Bold;;
				return intValue ;
			}

			set {
				 if (GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelFont();
				// Writes Bold, then reports "Bold" to SetDirty.
				GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference.Bold = value;
				SetDirty("Bold");
			}

		}

		public SdtExcelColor gxTpr_Color
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelFont();
				// Each read makes a new SdtExcelColor built with this wrapper's context.
				SdtExcelColor GXt_SdtExcelColor12 = new SdtExcelColor(context) ;
				GeneXus.MSOffice.Excel.Style.ExcelColor intValue = GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference.Color;
				// The object returned by Color goes into the wrapper through ExternalInstance.
				// Setting RGB on the returned wrapper acts on that object.
				GXt_SdtExcelColor12.ExternalInstance = intValue;
				return GXt_SdtExcelColor12 ;
			}

		}

		#region ExternalInstance
		public Object ExternalInstance  {
			get{
				if (GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference == null )
				{
					GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelFont();
				}

				return  GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference;
			}
			set{
				// Only an ExcelFont, or null, is accepted; any other type throws
				// InvalidCastException.
				GeneXusOffice_Office_Excel_Style_ExcelFont_externalReference =(GeneXus.MSOffice.Excel.Style.ExcelFont)value;
			}
		}
		#endregion

		protected override GXTypeInfo TypeInfo
		{
			// Static backing field, shared by every SdtExcelFont instance.
			get { return _typeProps;   }
			set	{ _typeProps = value; }
		}

		#region Initialization

		public void initialize( )
		{
		}

		#endregion
	}
}
