/*
 * Wraps a library ExcelFill and exposes its background color as an SdtExcelColor. The color can
 * then be set through that wrapper's setcolorrgb or setcolorargb. The getter lazily creates a
 * default ExcelFill if none is held. SdtExcelCellStyle.gxTpr_Fill uses ExternalInstance to give
 * this wrapper the style's own fill object.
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
	public class SdtExcelFill : GxUserType, IGxExternalObject
	{
		private static Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore]
		static GXTypeInfo _typeProps ;
		/// <summary>
		/// Library fill object; it is null until the getter creates it or ExternalInstance assigns
		/// it.
		/// </summary>
		protected GeneXus.MSOffice.Excel.Style.ExcelFill GeneXusOffice_Office_Excel_Style_ExcelFill_externalReference=null ;
		public SdtExcelFill( )
		{
		}

		public SdtExcelFill( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value) {
			if (mapper == null) {
				mapper = new Hashtable();
			}
			// Returns null for any key, since nothing in this class adds entries to mapper.
			return (string)mapper[value]; ;
		}

		public SdtExcelColor gxTpr_Backcolor
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelFill_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelFill_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelFill();
				// A new color wrapper is made on every read, so callers should set the color on
				// the wrapper they get back.
				SdtExcelColor GXt_SdtExcelColor1 = new SdtExcelColor(context) ;
				// The object returned by CellBackColor goes into the wrapper unchanged. If it is
				// null, the wrapper creates its own default color when next used.
				GeneXus.MSOffice.Excel.Style.ExcelColor intValue = GeneXusOffice_Office_Excel_Style_ExcelFill_externalReference.CellBackColor;
				GXt_SdtExcelColor1.ExternalInstance = intValue;
				return GXt_SdtExcelColor1 ;
			}

		}

		#region ExternalInstance
		public Object ExternalInstance  {
			get{
				if (GeneXusOffice_Office_Excel_Style_ExcelFill_externalReference == null )
				{
					GeneXusOffice_Office_Excel_Style_ExcelFill_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelFill();
				}

				return  GeneXusOffice_Office_Excel_Style_ExcelFill_externalReference;
			}
			set{
				// Any type other than ExcelFill throws InvalidCastException; null is stored and
				// replaced on the next access.
				GeneXusOffice_Office_Excel_Style_ExcelFill_externalReference =(GeneXus.MSOffice.Excel.Style.ExcelFill)value;
			}
		}
		#endregion

		protected override GXTypeInfo TypeInfo
		{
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
