/*
 * Wraps a library ExcelCellBorder so program code can reach the six edges of a cell border, namely
 * left, top, bottom, right and both diagonals, each as an SdtExcelBorderStyle. Each getter lazily
 * creates a default ExcelCellBorder if none is held. It then builds a new SdtExcelBorderStyle and
 * hands it the matching library edge object through that wrapper's ExternalInstance. setall goes
 * the other way: it takes one border-style wrapper, unwraps it, and passes the library border to
 * SetAll on the held cell border. The style wrapper reaches this class through
 * SdtExcelCellStyle.gxTpr_Border.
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
	public class SdtExcelCellBorder : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Created on the first JsonMap call; nothing in this class adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore]
		static GXTypeInfo _typeProps ;
		/// <summary>
		/// Library object behind this wrapper; it is null until the first accessor creates it or
		/// ExternalInstance sets it.
		/// </summary>
		protected GeneXus.MSOffice.Excel.Style.ExcelCellBorder GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference=null ;
		public SdtExcelCellBorder( )
		{
		}

		public SdtExcelCellBorder( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value) {
			if (mapper == null) {
				mapper = new Hashtable();
			}
			// An absent key yields null, and passing null as the key makes the Hashtable indexer
			// throw.
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// A null argument throws NullReferenceException when its ExternalInstance is read. A style
		/// wrapper that was never touched still works: its ExternalInstance getter creates a
		/// default ExcelBorder, so SetAll receives that default rather than null.
		/// </summary>
		public void setall( SdtExcelBorderStyle gxTp_borderStyle )
		{
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference == null)
					GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelCellBorder();
			// The cast succeeds because SdtExcelBorderStyle.ExternalInstance only ever returns an
			// ExcelBorder or whatever was assigned to it through its setter.
			GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference.SetAll(((GeneXus.MSOffice.Excel.Style.ExcelBorder)gxTp_borderStyle.ExternalInstance));
			return  ;
		}

		public SdtExcelBorderStyle gxTpr_Left
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelCellBorder();
				// A new wrapper is created on every read, built with this object's context so it
				// carries the same context.
				SdtExcelBorderStyle GXt_SdtExcelBorderStyle2 = new SdtExcelBorderStyle(context) ;
				GeneXus.MSOffice.Excel.Style.ExcelBorder intValue = GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference.BorderLeft;
				// The edge object is handed to the wrapper through its ExternalInstance setter. If
				// BorderLeft returned null, the wrapper would create its own default border the
				// next time it is used.
				GXt_SdtExcelBorderStyle2.ExternalInstance = intValue;
				return GXt_SdtExcelBorderStyle2 ;
			}

		}

		public SdtExcelBorderStyle gxTpr_Top
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelCellBorder();
				// Same pattern as gxTpr_Left, reading BorderTop instead.
				SdtExcelBorderStyle GXt_SdtExcelBorderStyle3 = new SdtExcelBorderStyle(context) ;
				GeneXus.MSOffice.Excel.Style.ExcelBorder intValue = GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference.BorderTop;
				GXt_SdtExcelBorderStyle3.ExternalInstance = intValue;
				return GXt_SdtExcelBorderStyle3 ;
			}

		}

		public SdtExcelBorderStyle gxTpr_Bottom
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelCellBorder();
				// Same pattern as gxTpr_Left, reading BorderBottom.
				SdtExcelBorderStyle GXt_SdtExcelBorderStyle4 = new SdtExcelBorderStyle(context) ;
				GeneXus.MSOffice.Excel.Style.ExcelBorder intValue = GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference.BorderBottom;
				GXt_SdtExcelBorderStyle4.ExternalInstance = intValue;
				return GXt_SdtExcelBorderStyle4 ;
			}

		}

		public SdtExcelBorderStyle gxTpr_Right
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelCellBorder();
				// Same pattern as gxTpr_Left, reading BorderRight.
				SdtExcelBorderStyle GXt_SdtExcelBorderStyle5 = new SdtExcelBorderStyle(context) ;
				GeneXus.MSOffice.Excel.Style.ExcelBorder intValue = GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference.BorderRight;
				GXt_SdtExcelBorderStyle5.ExternalInstance = intValue;
				return GXt_SdtExcelBorderStyle5 ;
			}

		}

		public SdtExcelBorderStyle gxTpr_Diagonalup
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelCellBorder();
				// Same pattern as gxTpr_Left, reading BorderDiagonalUp.
				SdtExcelBorderStyle GXt_SdtExcelBorderStyle6 = new SdtExcelBorderStyle(context) ;
				GeneXus.MSOffice.Excel.Style.ExcelBorder intValue = GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference.BorderDiagonalUp;
				GXt_SdtExcelBorderStyle6.ExternalInstance = intValue;
				return GXt_SdtExcelBorderStyle6 ;
			}

		}

		public SdtExcelBorderStyle gxTpr_Diagonaldown
		{
			get {
				 if (GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference == null)
						GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelCellBorder();
				// Same pattern as gxTpr_Left, reading BorderDiagonalDown.
				SdtExcelBorderStyle GXt_SdtExcelBorderStyle7 = new SdtExcelBorderStyle(context) ;
				GeneXus.MSOffice.Excel.Style.ExcelBorder intValue = GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference.BorderDiagonalDown;
				GXt_SdtExcelBorderStyle7.ExternalInstance = intValue;
				return GXt_SdtExcelBorderStyle7 ;
			}

		}

		#region ExternalInstance
		public Object ExternalInstance  {
			get{
				if (GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference == null )
				{
					GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference = new GeneXus.MSOffice.Excel.Style.ExcelCellBorder();
				}

				return  GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference;
			}
			set{
				// The cast rejects anything that is not an ExcelCellBorder with
				// InvalidCastException. A null value is stored as-is and is replaced with a
				// default on the next access.
				GeneXusOffice_Office_Excel_Style_ExcelCellBorder_externalReference =(GeneXus.MSOffice.Excel.Style.ExcelCellBorder)value;
			}
		}
		#endregion

		protected override GXTypeInfo TypeInfo
		{
			// Static backing field, shared by all instances of this class.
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
