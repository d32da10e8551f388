/*
 * Wraps a library ExcelColor so program code can set a color from separate channel values. The two
 * methods lazily create a default ExcelColor if none is held. They forward the int arguments to
 * the library's SetColorARGB or SetColorRGB and return its bool result unchanged. The
 * border-style, fill and font wrappers reach this type by assigning their library color objects
 * through ExternalInstance.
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
	public class SdtExcelColor : GxUserType, IGxExternalObject
	{
		private static Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore]
		static GXTypeInfo _typeProps ;
		/// <summary>
		/// Library color behind this wrapper; it is null until a method creates it or
		/// ExternalInstance assigns it.
		/// </summary>
		protected GeneXus.MSOffice.Excel.Style.ExcelColor GeneXusOffice_Office_Excel_Style_ExcelColor_externalReference=null ;
		public SdtExcelColor( )
		{
		}

		public SdtExcelColor( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value) {
			if (mapper == null) {
				mapper = new Hashtable();
			}
			// A missing key returns null; a null key throws from the Hashtable indexer.
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Channel values are passed through unchecked. Whether out-of-range values such as 300 are
		/// accepted is shown only by the bool that comes back from the library call.
		/// </summary>
		public bool setcolorargb( int gxTp_alpha ,
		int gxTp_red ,
		int gxTp_green ,
		int gxTp_blue )
		{
				 if (GeneXusOffice_Office_Excel_Style_ExcelColor_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelColor_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelColor();
			// The false default is always overwritten by the library's result on the next line.
			bool intValue = false;
			intValue = GeneXusOffice_Office_Excel_Style_ExcelColor_externalReference.SetColorARGB((int)(gxTp_alpha), (int)(gxTp_red), (int)(gxTp_green), (int)(gxTp_blue));
			return intValue ;
		}

		/// <summary>
		/// The three-argument form of setcolorargb: there is no alpha argument, and the call goes
		/// to SetColorRGB instead.
		/// </summary>
		public bool setcolorrgb( int gxTp_red ,
		int gxTp_green ,
		int gxTp_blue )
		{
				 if (GeneXusOffice_Office_Excel_Style_ExcelColor_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelColor_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelColor();
			bool intValue = false;
			intValue = GeneXusOffice_Office_Excel_Style_ExcelColor_externalReference.SetColorRGB((int)(gxTp_red), (int)(gxTp_green), (int)(gxTp_blue));
			return intValue ;
		}

		#region ExternalInstance
		public Object ExternalInstance  {
			get{
				if (GeneXusOffice_Office_Excel_Style_ExcelColor_externalReference == null )
				{
					GeneXusOffice_Office_Excel_Style_ExcelColor_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelColor();
				}

				return  GeneXusOffice_Office_Excel_Style_ExcelColor_externalReference;
			}
			set{
				// Accepts only an ExcelColor or null; any other type throws InvalidCastException.
				GeneXusOffice_Office_Excel_Style_ExcelColor_externalReference =(GeneXus.MSOffice.Excel.Style.ExcelColor)value;
			}
		}
		#endregion

		protected override GXTypeInfo TypeInfo
		{
			// The static backing field means every SdtExcelColor shares one TypeInfo value.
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
