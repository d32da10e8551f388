/*
 * Models one polygon vertex as decimal x and y coordinates and maps it to JSON, XML/SOAP and a
 * REST contract. Each coordinate is stored once and exposed three ways. The decimal property marks
 * it dirty. An invariant-culture string property serves XML. The REST class gives a string with
 * five decimals. The vertex has no nested objects and always counts as serializable, so every
 * vertex in a polygon's list is written.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="AnnotateImageResponse.iResponses.cropHintsAnn.iCropHints.bpoly.iVert")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses.cropHintsAnn.iCropHints.bpoly.iVert", Namespace="DravaDor" )]
	[Serializable]
	[GxJsonName("vertices")]
	public class SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert : GxUserType
	{
       public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert( )
		{
			/* Constructor for serialization */
		}

		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and built on the first call. It stays empty, so JsonMap returns
		/// null for "x", "y" and any other key.
		/// </summary>
		private static Hashtable mapper;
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
		/// Both coordinates are always written, as 0 when never set.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("x", gxTpr_X, false);
			AddObjectProperty("y", gxTpr_Y, false);
			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// XML form of x. The getter uses invariant culture, so 12.5 becomes "12.5" whatever the
		/// locale. The setter parses with NumberUtil.Val and writes the field directly, without
		/// SetDirty.
		/// </summary>
		[SoapElement(ElementName="x" )]
		[XmlElement(ElementName="x" )]
		public string gxTpr_X_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert_X, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert_X = NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Hidden from XML/SOAP in favour of the string twin; setting it marks "X" dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_X
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert_X; 
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert_X = value;
				SetDirty("X");
			}
		}
		/// <summary>
		/// XML form of y, with the same invariant-culture output and the same direct setter as x.
		/// </summary>
		[SoapElement(ElementName="y" )]
		[XmlElement(ElementName="y" )]
		public string gxTpr_Y_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert_Y, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert_Y = NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Hidden from XML/SOAP; setting it marks "Y" dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Y
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert_Y; 
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert_Y = value;
				SetDirty("Y");
			}
		}

		#endregion

		/// <summary>
		/// Always true, so a vertex at (0, 0) is still written.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#region Declaration
		[XmlIgnore, System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo
		{
			get
			{ return _typeProps; }
			set
			{ _typeProps = value;}
		}

		protected decimal gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert_X;
		protected decimal gxTv_SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert_Y;


		#endregion

		/// <summary>
		/// Has nothing to reset: both coordinates are decimals that already start at 0.
		/// </summary>
		public void initialize( )
		{
			return;
		}

	}
	#region Rest interface
	/// <summary>
	/// Data-contract view of one vertex; x and y go through sdt as strings.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="AnnotateImageResponse.iResponses.cropHintsAnn.iCropHints.bpoly.iVert", Namespace="DravaDor")]
	[GxJsonName("vertices")]
	public class SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert_RESTInterface() : base()
		{
		}

		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert_RESTInterface( SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="x", Order=0)]
		public string gxTpr_X
		{
			// Formats with length 10 and 5 decimals and strips the leading padding, so 12.5 comes
			// out as "12.50000".
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5)) ;
			}
			// Parses with "." as the decimal separator regardless of culture, so "3.25" becomes
			// 3.25 before the dirty-marking setter runs.
			set { 
				sdt.gxTpr_X = NumberUtil.Val( value, ".");
			}
		}
		[DataMember(Name="y", Order=1)]
		public string gxTpr_Y
		{
			// Same formatting as x: 7 becomes "7.00000".
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5)) ;
			}
			set { 
				sdt.gxTpr_Y = NumberUtil.Val( value, ".");
			}
		}
		#endregion

		public SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert)Sdt;
			}

			set { 
				Sdt = value;
			}

		}
		/// <summary>
		/// Data-contract deserialization skips constructors. This creates the wrapped vertex with
		/// the parameterless constructor so the x and y setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{ 
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse_iResponses_cropHintsAnn_iCropHints_bpoly_iVert() ;
			}
		}

	}
	#endregion
}
