/*
 * Carries image metadata, a decimal width and height plus a format text, in the same three shapes
 * as the other analysis types: a GeneXus user type with dirty tracking, string twins for XML, and
 * a REST wrapper for data-contract serialization. Changes made through the decimal and format
 * properties call SetDirty, while the XML string setters assign the fields directly. The wrapper
 * turns dimensions into five-decimal text and parses them back with a dot separator.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
	[XmlRoot(ElementName="Analysis.metadata")]
	[XmlType(TypeName="Analysis.metadata" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnalysis_metadata : GxUserType
	{
		private static Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps = null;
		/// <summary>
		/// Starts format as an empty string so it is not null after construction; the context
		/// constructor does the same through initialize.
		/// </summary>
		public SdtAnalysis_metadata( )
		{
			gxTv_SdtAnalysis_metadata_Format = "";

		}

		public SdtAnalysis_metadata(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Created on first use and never filled by this class, so every lookup yields null.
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
			return;
		}

		/// <summary>
		/// Writes width, height and format in that order; format is emitted even when empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{

			AddObjectProperty("width", gxTpr_Width, false);

			AddObjectProperty("height", gxTpr_Height, false);

			AddObjectProperty("format", gxTpr_Format, false);
		}

		[XmlElement(ElementName="width")]
		[SoapElement(ElementName="width")]
		public  string gxTpr_Width_double {
			get {
				// An image 640 wide is written as "640"; the invariant culture keeps any fraction
				// dot-separated.
				return  Convert.ToString((decimal)(gxTv_SdtAnalysis_metadata_Width), CultureInfo.InvariantCulture);
			}
			set {
				// NumberUtil.Val reads the text back into the field without calling SetDirty,
				// unlike the decimal property.
				gxTv_SdtAnalysis_metadata_Width =  NumberUtil.Val( value);
			}
		}
		[XmlIgnore][SoapIgnore]
		public  decimal gxTpr_Width
		{
			get{
				return gxTv_SdtAnalysis_metadata_Width;
			}
			set{
				gxTv_SdtAnalysis_metadata_Width = value;
				SetDirty("Width");
			}
		}

		[XmlElement(ElementName="height")]
		[SoapElement(ElementName="height")]
		public  string gxTpr_Height_double {
			get {
				return  Convert.ToString((decimal)(gxTv_SdtAnalysis_metadata_Height), CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnalysis_metadata_Height =  NumberUtil.Val( value);
			}
		}
		[XmlIgnore][SoapIgnore]
		public  decimal gxTpr_Height
		{
			get{
				return gxTv_SdtAnalysis_metadata_Height;
			}
			set{
				gxTv_SdtAnalysis_metadata_Height = value;
				SetDirty("Height");
			}
		}

		[XmlElement(ElementName="format")]
		[SoapElement(ElementName="format")]
		public  string gxTpr_Format
		{
			get{
				return gxTv_SdtAnalysis_metadata_Format;
			}
			set{
				gxTv_SdtAnalysis_metadata_Format = value;
				SetDirty("Format");
			}
		}

		#endregion


		#region Constructor

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Static, so every metadata instance shares the same type info.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{ _typeProps = value;}
		}

		public void initialize( )
		{
			gxTv_SdtAnalysis_metadata_Format = "";
			return  ;
		}
		#endregion Constructor

		#region Declaration
		protected decimal gxTv_SdtAnalysis_metadata_Width;
		protected decimal gxTv_SdtAnalysis_metadata_Height;
		protected string gxTv_SdtAnalysis_metadata_Format;


		#endregion Declaration

	}
	[DataContract(Name = @"Analysis.metadata", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnalysis_metadata_RESTInterface : GxGenericCollectionItem<SdtAnalysis_metadata>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalysis_metadata_RESTInterface( ) : base()
		{	
		}

		public SdtAnalysis_metadata_RESTInterface( SdtAnalysis_metadata psdt ) : base(psdt)
		{	
		}

        [DataMember(Name = @"width", Order = 0)]
		public  string gxTpr_Width
		{
			get { 
				// A height of 480 goes out as "480.00000" once the left padding is trimmed.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5));

			}
			set { 
				 // Parses with "." as separator and sets through the decimal property, so Width is
				 // marked dirty.
				 sdt.gxTpr_Width = NumberUtil.Val( value, ".");
			}
		}

        [DataMember(Name = @"height", Order = 1)]
		public  string gxTpr_Height
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 10, 5));

			}
			set { 
				 sdt.gxTpr_Height = NumberUtil.Val( value, ".");
			}
		}

        [DataMember(Name = @"format", Order = 2)]
		public  string gxTpr_Format
		{
			// Passed through unchanged, so an empty format is sent as an empty string rather than
			// omitted; this member lacks EmitDefaultValue=false.
			get { 
				return sdt.gxTpr_Format;

			}
			set { 
				 sdt.gxTpr_Format = value;
			}
		}


		#region Original code
		public SdtAnalysis_metadata sdt
		{
			get { 
				return (SdtAnalysis_metadata)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Ensures an sdt exists before the width, height and format setters run, since
		/// deserialization does not call the constructor.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnalysis_metadata() ;
			}
		}
		#endregion
	}
}
