/*
 * Holds one coordinate entry with x, y, width and height as decimals. Each value has two faces. A
 * decimal property, excluded from XML and SOAP, is the form code and ToJSON use. A string twin
 * carries the XML element; it is written with invariant culture and parsed back with
 * NumberUtil.Val. Only the decimal setters call SetDirty.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.ocr
{
	[XmlRoot(ElementName="GeneralOcrResponse.data.item_listItem.itemcoordItem")]
	[XmlType(TypeName="GeneralOcrResponse.data.item_listItem.itemcoordItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGeneralOcrResponse_data_item_listItem_itemcoordItem : GxUserType
	{
		public SdtGeneralOcrResponse_data_item_listItem_itemcoordItem( )
		{
		}

		public SdtGeneralOcrResponse_data_item_listItem_itemcoordItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		public override string JsonMap(string value)
		{
			if (mapper== null)
			{
				mapper= new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// All four numbers are written unconditionally, so unset members appear as 0.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("x", gxTpr_X, false);


			AddObjectProperty("y", gxTpr_Y, false);


			AddObjectProperty("width", gxTpr_Width, false);


			AddObjectProperty("height", gxTpr_Height, false);

		}
		#endregion

		#region Properties
		/// <summary>
		/// Hidden from XML and SOAP because the gxTpr_X_double string carries x there; this decimal
		/// is the form that the rest of the code and ToJSON read.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_X
		{
			get {
				return gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_X;
			}

			set {
				gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_X = value;
				SetDirty("X");
			}

		}
		[SoapElement(ElementName = "x")]
		[XmlElement(ElementName = "x")]
		public string gxTpr_X_double
		{
			// Invariant culture keeps the dot separator, so 12.5 is written as "12.5" even where
			// the current culture would give "12,5".
			get
			{
				return Convert.ToString(gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_X, System.Globalization.CultureInfo.InvariantCulture);
			}
			set
			{
				// Parses the XML text straight into the field and skips SetDirty, so values loaded
				// from XML are not recorded as changed.
				gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_X = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Y
		{
			get {
				return gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_Y;
			}

			set {
				gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_Y = value;
				SetDirty("Y");
			}

		}
		/// <summary>
		/// String twin of y for XML, with the same invariant formatting and dirty-free parsing as
		/// x.
		/// </summary>
		[SoapElement(ElementName = "y")]
		[XmlElement(ElementName = "y")]
		public string gxTpr_Y_double
		{
			get
			{
				return Convert.ToString(gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_Y, System.Globalization.CultureInfo.InvariantCulture);
			}
			set
			{
				gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_Y = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Width
		{
			get {
				return gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_Width;
			}

			set {
				gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_Width = value;
				SetDirty("Width");
			}

		}
		/// <summary>
		/// String twin of width; like the others it writes the field directly, so SetDirty("Width")
		/// runs only through gxTpr_Width.
		/// </summary>
		[SoapElement(ElementName = "width")]
		[XmlElement(ElementName = "width")]
		public string gxTpr_Width_double
		{
			get
			{
				return Convert.ToString(gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_Width, System.Globalization.CultureInfo.InvariantCulture);
			}
			set
			{
				gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_Width = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Height
		{
			get {
				return gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_Height;
			}

			set {
				gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_Height = value;
				SetDirty("Height");
			}

		}
		/// <summary>
		/// String twin of height with the same rules; a height of 7.25 is written as "7.25".
		/// </summary>
		[SoapElement(ElementName = "height")]
		[XmlElement(ElementName = "height")]
		public string gxTpr_Height_double
		{
			get
			{
				return Convert.ToString(gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_Height, System.Globalization.CultureInfo.InvariantCulture);
			}
			set
			{
				gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_Height = NumberUtil.Val( value);
			}
		}


		#endregion

		#region Attributes
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Initialization
		/// <summary>
		/// Nothing to set here: the four decimals start at 0 by default, and this type has no
		/// strings or collections.
		/// </summary>
		public void initialize()
		{
		}

		#endregion

		#region Declaration
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}

			set { _typeProps = value; }
		}

		/// <summary>
		/// Each backing field is shared by a decimal property and its string twin, so a change made
		/// through either one is seen by the other.
		/// </summary>
		protected decimal gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_X ;
		protected decimal gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_Y ;
		protected decimal gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_Width ;
		protected decimal gxTv_SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_Height ;
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		#endregion
	}
}
