/*
 * Stores a rectangle as four decimals (left, top, width, height) and serializes it to JSON, XML,
 * SOAP and through a data-contract wrapper. For XML and SOAP, each value travels through a
 * companion string property formatted with the invariant culture, and the decimal property is
 * hidden from those serializers. The REST wrapper also exchanges the values as strings, written
 * with five decimals and read back with a dot as separator. All four values start at zero because
 * nothing assigns them on construction.
 */
using System;
using System.Collections;
using System.Globalization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlType(TypeName ="QuickTest.predictionsItem.boundingBox", Namespace ="DravaDor")]
	[Serializable]
	[XmlRoot(ElementName="QuickTest.predictionsItem.boundingBox")]
	[XmlSerializerFormat]
	public class SdtQuickTest_predictionsItem_boundingBox : GxUserType
	{
	   private static Hashtable mapper;
		public SdtQuickTest_predictionsItem_boundingBox ()
		{
		}

		public SdtQuickTest_predictionsItem_boundingBox (IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Creates the shared map on first use; a key it does not hold yields null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
				ToJSON(true) ;
		}

		/// <summary>
		/// Writes the four decimal values in this order each time; includeState is not used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
                     {
                            AddObjectProperty("left", gxTpr_Left, false);
                     }
                     {
                            AddObjectProperty("top", gxTpr_Top, false);
                     }
                     {
                            AddObjectProperty("width", gxTpr_Width, false);
                     }
                     {
                            AddObjectProperty("height", gxTpr_Height, false);
                     }
		}
		#region Json
		/// <summary>
		/// The string form is what XML and SOAP see. The invariant culture keeps a dot as
		/// separator, so 0.25 is written as 0.25 under any thread culture.
		/// </summary>
		[SoapElement(ElementName="left" )]
		[XmlElement(ElementName="left"   )]
		public string gxTpr_Left_double
		{
			 get {
				 return Convert.ToString( gxTv_SdtQuickTest_predictionsItem_boundingBox_Left, CultureInfo.InvariantCulture);
			}

			 // Parses with NumberUtil.Val and writes the field directly, so unlike the decimal
			 // setter it does not call SetDirty.
			 set {
				 gxTv_SdtQuickTest_predictionsItem_boundingBox_Left = NumberUtil.Val( value);
			}

		}
		/// <summary>
		/// Hidden from XML and SOAP so the value is written only once, through gxTpr_Left_double.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Left
		{
			get {
				return gxTv_SdtQuickTest_predictionsItem_boundingBox_Left;
			}

			// Assigning through this setter marks Left dirty, which the string setter above does
			// not do.
			set {
				gxTv_SdtQuickTest_predictionsItem_boundingBox_Left = value;
				SetDirty("Left");
			}

		}

		[SoapElement(ElementName="top" )]
		[XmlElement(ElementName="top"   )]
		public string gxTpr_Top_double
		{
			 get {
				 return Convert.ToString( gxTv_SdtQuickTest_predictionsItem_boundingBox_Top, CultureInfo.InvariantCulture);
			}

			 set {
				 gxTv_SdtQuickTest_predictionsItem_boundingBox_Top = NumberUtil.Val( value);
			}

		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Top
		{
			get {
				return gxTv_SdtQuickTest_predictionsItem_boundingBox_Top;
			}

			set {
				gxTv_SdtQuickTest_predictionsItem_boundingBox_Top = value;
				SetDirty("Top");
			}

		}

		[SoapElement(ElementName="width" )]
		[XmlElement(ElementName="width"   )]
		public string gxTpr_Width_double
		{
			 get {
				 return Convert.ToString( gxTv_SdtQuickTest_predictionsItem_boundingBox_Width, CultureInfo.InvariantCulture);
			}

			 set {
				 gxTv_SdtQuickTest_predictionsItem_boundingBox_Width = NumberUtil.Val( value);
			}

		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Width
		{
			get {
				return gxTv_SdtQuickTest_predictionsItem_boundingBox_Width;
			}

			set {
				gxTv_SdtQuickTest_predictionsItem_boundingBox_Width = value;
				SetDirty("Width");
			}

		}

		[SoapElement(ElementName="height" )]
		[XmlElement(ElementName="height"   )]
		public string gxTpr_Height_double
		{
			 get {
				 return Convert.ToString( gxTv_SdtQuickTest_predictionsItem_boundingBox_Height, CultureInfo.InvariantCulture);
			}

			 set {
				 gxTv_SdtQuickTest_predictionsItem_boundingBox_Height = NumberUtil.Val( value);
			}

		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Height
		{
			get {
				return gxTv_SdtQuickTest_predictionsItem_boundingBox_Height;
			}

			set {
				gxTv_SdtQuickTest_predictionsItem_boundingBox_Height = value;
				SetDirty("Height");
			}

		}


		/// <summary>
		/// Always true, so a bounding box is written whenever it exists, even with all values at
		/// zero.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Properties

		protected override GXTypeInfo TypeInfo {
			get {
			   return _typeProps;
			}
			set {
			   _typeProps = value;
			}
		}
		#endregion

		/// <summary>
		/// Empty because the decimal fields already start at zero, so there is nothing to reset.
		/// </summary>
		public void initialize( )
		{
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;
		protected decimal gxTv_SdtQuickTest_predictionsItem_boundingBox_Left ;
		protected decimal gxTv_SdtQuickTest_predictionsItem_boundingBox_Top ;
		protected decimal gxTv_SdtQuickTest_predictionsItem_boundingBox_Width ;
		protected decimal gxTv_SdtQuickTest_predictionsItem_boundingBox_Height ;
	}
	[DataContract(Name = @"QuickTest.predictionsItem.boundingBox", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtQuickTest_predictionsItem_boundingBox_RESTInterface : GxGenericCollectionItem<SdtQuickTest_predictionsItem_boundingBox>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtQuickTest_predictionsItem_boundingBox_RESTInterface() : base()
		{	
		}

		public SdtQuickTest_predictionsItem_boundingBox_RESTInterface(SdtQuickTest_predictionsItem_boundingBox psdt) : base(psdt)
		{	
		}

		#region Json
		/// <summary>
		/// This wrapper exchanges the values as strings rather than as numbers.
		/// </summary>
		[DataMember(Name="left", Order=0)]
		public  string gxTpr_Left
		{
			get { 
				// Str formats to 5 decimals within a 10-character field, and LTrim removes the
				// leading padding, so 0.25 becomes 0.25000.
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Left, 10, 5));
			}
			set { 
				// Parses with an explicit dot separator, matching the format the getter produces,
				// and goes through the decimal setter so Left is marked dirty.
				sdt.gxTpr_Left = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name="top", Order=1)]
		public  string gxTpr_Top
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Top, 10, 5));
			}
			set { 
				sdt.gxTpr_Top = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name="width", Order=2)]
		public  string gxTpr_Width
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Width, 10, 5));
			}
			set { 
				sdt.gxTpr_Width = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name="height", Order=3)]
		public  string gxTpr_Height
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Height, 10, 5));
			}
			set { 
				sdt.gxTpr_Height = NumberUtil.Val(value, ".");
			}
		}


		#endregion

		public SdtQuickTest_predictionsItem_boundingBox sdt
		{
			get { 
				return (SdtQuickTest_predictionsItem_boundingBox)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Because data-contract deserialization skips constructors, this creates the inner box
		/// before the setters run on sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtQuickTest_predictionsItem_boundingBox() ;
			}
		}
	}
}
