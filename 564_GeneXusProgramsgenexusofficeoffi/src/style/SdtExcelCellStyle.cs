/*
 * Wraps a library ExcelStyle, the top-level cell style that program code works with. Fill, font,
 * alignment and border are exposed as read-only properties. Each read returns a new wrapper of the
 * matching type that holds the style's own sub-object, so changes go through that sub-wrapper.
 * Locked, wrap text, shrink to fit, text rotation, indent, hidden and data format are setters
 * only. Each setter writes the library property and then passes the property name to the inherited
 * SetDirty. As in the other wrappers here, any accessor lazily creates a default ExcelStyle when
 * none is held.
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
	public class SdtExcelCellStyle : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Lazily created and never populated here, so JsonMap returns null for every key.
		/// </summary>
		private static Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore]
		static GXTypeInfo _typeProps ;
		/// <summary>
		/// Underlying library style; it is null until the first accessor creates it or
		/// ExternalInstance sets it.
		/// </summary>
		protected GeneXus.MSOffice.Excel.Style.ExcelStyle GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference=null ;
		public SdtExcelCellStyle( )
		{
		}

		public SdtExcelCellStyle( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value) {
			if (mapper == null) {
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public SdtExcelFill gxTpr_Fill
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelStyle();
				// A new SdtExcelFill is built for each read and given the object returned by
				// CellFill through its ExternalInstance.
				SdtExcelFill GXt_SdtExcelFill8 = new SdtExcelFill(context) ;
				GeneXus.MSOffice.Excel.Style.ExcelFill intValue = GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference.CellFill;
				GXt_SdtExcelFill8.ExternalInstance = intValue;
				return GXt_SdtExcelFill8 ;
			}

		}

		public SdtExcelFont gxTpr_Font
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelStyle();
				// Same pattern as gxTpr_Fill, wrapping the object returned by CellFont in an
				// SdtExcelFont.
				SdtExcelFont GXt_SdtExcelFont9 = new SdtExcelFont(context) ;
				GeneXus.MSOffice.Excel.Style.ExcelFont intValue = GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference.CellFont;
				GXt_SdtExcelFont9.ExternalInstance = intValue;
				return GXt_SdtExcelFont9 ;
			}

		}

		public SdtExcelAlignment gxTpr_Alignment
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelStyle();
				// Same pattern again, wrapping the object returned by CellAlignment.
				SdtExcelAlignment GXt_SdtExcelAlignment10 = new SdtExcelAlignment(context) ;
				GeneXus.MSOffice.Excel.Style.ExcelAlignment intValue = GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference.CellAlignment;
				GXt_SdtExcelAlignment10.ExternalInstance = intValue;
				return GXt_SdtExcelAlignment10 ;
			}

		}

		public bool gxTpr_Locked
		{
			set {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelStyle();
				// The (bool) cast has no effect, since the value is already a bool.
				GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference.Locked = (bool)(value);
				SetDirty("Locked");
			}

		}

		public bool gxTpr_Wraptext
		{
			set {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelStyle();
				// Writes WrapText, then reports "Wraptext" to SetDirty.
				GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference.WrapText = (bool)(value);
				SetDirty("Wraptext");
			}

		}

		public bool gxTpr_Shrinktofit
		{
			set {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelStyle();
				// Writes ShrinkToFit, then reports "Shrinktofit" to SetDirty.
				GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference.ShrinkToFit = (bool)(value);
				SetDirty("Shrinktofit");
			}

		}

		public short gxTpr_Textrotation
		{
			set {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelStyle();
				// The short is widened to int, so no value is lost. For example, 45 is stored as
				// 45 and -90 as -90. No range check is done here.
				GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference.TextRotation = (int)(value);
				SetDirty("Textrotation");
			}

		}

		public SdtExcelCellBorder gxTpr_Border
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelStyle();
				// The returned SdtExcelCellBorder is where setall and the six edge properties are
				// used on this style's border.
				SdtExcelCellBorder GXt_SdtExcelCellBorder11 = new SdtExcelCellBorder(context) ;
				GeneXus.MSOffice.Excel.Style.ExcelCellBorder intValue = GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference.Border;
				GXt_SdtExcelCellBorder11.ExternalInstance = intValue;
				return GXt_SdtExcelCellBorder11 ;
			}

		}

		public short gxTpr_Indent
		{
			set {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelStyle();
				// Widened from short to int in the same way as TextRotation; for example, an
				// indent of 3 is stored as 3.
				GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference.Indentation = (int)(value);
				SetDirty("Indent");
			}

		}

		public bool gxTpr_Hidden
		{
			set {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelStyle();
				// Writes Hidden, then reports "Hidden" to SetDirty.
				GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference.Hidden = (bool)(value);
				SetDirty("Hidden");
			}

		}

		public string gxTpr_Dataformat
		{
			set {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelStyle();
				// The format string is passed to DataFormat unchanged; no check or trimming is
				// done here.
				GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference.DataFormat = value;
				SetDirty("Dataformat");
			}

		}

		#region ExternalInstance
		public Object ExternalInstance  {
			get{
				if (GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference == null )
				{
					GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelStyle();
				}

				return  GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference;
			}
			set{
				// Only an ExcelStyle, or null, is accepted; any other type throws
				// InvalidCastException.
				GeneXusOffice_Office_Excel_Style_ExcelCellStyle_externalReference =(GeneXus.MSOffice.Excel.Style.ExcelStyle)value;
			}
		}
		#endregion

		protected override GXTypeInfo TypeInfo
		{
			// Shared across all instances through the static _typeProps field.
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
