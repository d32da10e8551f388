/*
 * Wraps a library ExcelBorder object so program code can read its color and set its border type
 * through wrapper properties. Each accessor first creates a default ExcelBorder if no object is
 * held, so a wrapper is never left empty once used. The ExternalInstance property is how other
 * wrappers in this folder pass the underlying border in and out.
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
	public class SdtExcelBorderStyle : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Created on first JsonMap call and never filled in this class, so every lookup finds no
		/// entry.
		/// </summary>
		private static Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore]
		static GXTypeInfo _typeProps ;
		/// <summary>
		/// Held library object; it is created lazily by whichever accessor runs first, or replaced
		/// through ExternalInstance.
		/// </summary>
		protected GeneXus.MSOffice.Excel.Style.ExcelBorder GeneXusOffice_Office_Excel_Style_ExcelBorderStyle_externalReference=null ;
		public SdtExcelBorderStyle( )
		{
		}

		public SdtExcelBorderStyle( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value) {
			if (mapper == null) {
				mapper = new Hashtable();
			}
			// A missing key gives null from the Hashtable indexer, and a null key makes the
			// indexer throw ArgumentNullException.
			return (string)mapper[value]; ;
		}

		public SdtExcelColor gxTpr_Color
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelBorderStyle_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelBorderStyle_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelBorder();
				// A fresh SdtExcelColor is built on each read and given whatever object
				// BorderColor returns, so two reads give two different wrapper instances.
				SdtExcelColor GXt_SdtExcelColor1 = new SdtExcelColor(context) ;
				GeneXus.MSOffice.Excel.Style.ExcelColor intValue = GeneXusOffice_Office_Excel_Style_ExcelBorderStyle_externalReference.BorderColor;
				GXt_SdtExcelColor1.ExternalInstance = intValue;
				return GXt_SdtExcelColor1 ;
			}

		}

		public string gxTpr_Type
		{
			set {
				 if (GeneXusOffice_Office_Excel_Style_ExcelBorderStyle_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelBorderStyle_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelBorder();
				// After storing the value, the property name is passed to the inherited SetDirty.
				GeneXusOffice_Office_Excel_Style_ExcelBorderStyle_externalReference.Border = value;
				SetDirty("Type");
			}

		}

		#region ExternalInstance
		public Object ExternalInstance  {
			get{
				if (GeneXusOffice_Office_Excel_Style_ExcelBorderStyle_externalReference == null )
				{
					GeneXusOffice_Office_Excel_Style_ExcelBorderStyle_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelBorder();
				}

				return  GeneXusOffice_Office_Excel_Style_ExcelBorderStyle_externalReference;
			}
			set{
				// The cast throws InvalidCastException for any other type; null is accepted, and
				// the next accessor then replaces it with a new default border.
				GeneXusOffice_Office_Excel_Style_ExcelBorderStyle_externalReference =(GeneXus.MSOffice.Excel.Style.ExcelBorder)value;
			}
		}
		#endregion

		protected override GXTypeInfo TypeInfo
		{
			// The backing field is static, so setting TypeInfo on one instance changes it for
			// every instance of this class.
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
