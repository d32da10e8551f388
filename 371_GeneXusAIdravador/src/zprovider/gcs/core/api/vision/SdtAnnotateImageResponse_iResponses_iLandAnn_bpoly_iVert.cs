/*
 * Holds one polygon vertex as two decimal coordinates, x and y, and exposes them in several text
 * forms. XML and SOAP use string properties that print the decimals with the invariant culture and
 * parse them back through NumberUtil.Val. Code uses the decimal properties, whose setters mark the
 * field dirty. JSON output always writes both coordinates, and the REST wrapper renders each one
 * as a string with five decimals.
 */
using System;
using System.Collections;
using System.Globalization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision {
[XmlSerializerFormat]
[XmlRootAttribute(ElementName="AnnotateImageResponse.iResponses.iLandAnn.bpoly.iVert")]
[XmlType(TypeName="AnnotateImageResponse.iResponses.iLandAnn.bpoly.iVert" , Namespace="DravaDor" )]
[GxJsonName("vertices")]
[Serializable]
public class SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert : GxUserType
{
   public SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert( )
   {
      /* Constructor for serialization */
   }

   public SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert( IGxContext context )
   {
      this.context = context;	
      initialize();
   }

   /// <summary>
   /// The static map is created empty, so every key returns null and JSON names are used as they
   /// stand.
   /// </summary>
   public override string JsonMap( string value )
   {
      if (mapper == null)
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value];
   }

   public override void ToJSON( )
   {
      ToJSON(true) ;
      return;
   }

   /// <summary>
   /// Both coordinates are always written, so a vertex that was never set comes out as 0 and 0.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("x", gxTpr_X, false);

      AddObjectProperty("y", gxTpr_Y, false);
      return;
   }

   [SoapElement(ElementName="x" )]
   [XmlElement(ElementName="x"  )]
   public string gxTpr_X_double
   {
      // The invariant culture keeps a dot as the decimal separator whatever the server locale; for
      // example, 12.5 gives "12.5".
      get {
         return Convert.ToString( gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert_X, CultureInfo.InvariantCulture);
      }
      set {
         // Writes the field directly, so unlike the gxTpr_X setter it does not call SetDirty.
         gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert_X = NumberUtil.Val( value);
      }
   }

   [SoapIgnore]
   [XmlIgnore]
   public decimal gxTpr_X
   {
      get {
         return gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert_X ;
      }
      set {
         gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert_X = value;
         SetDirty("X");
      }
   }

   [SoapElement(ElementName="y" )]
   [XmlElement(ElementName="y"  )]
   public string gxTpr_Y_double
   {
      get {
         return Convert.ToString( gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert_Y, CultureInfo.InvariantCulture);
      }
      set {
         gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert_Y = NumberUtil.Val( value);
      }
   }

   [SoapIgnore]
   [XmlIgnore]
   public decimal gxTpr_Y
   {
      get {
         return gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert_Y ;
      }
      set {
         gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert_Y = value;
         SetDirty("Y");
      }
   }

   /// <summary>
   /// Always true, so a vertex is serialized even when both values are zero.
   /// </summary>
   public override bool ShouldSerializeSdtJson()
   {
      return true;
	}

   #region Instance Properties
   [SoapIgnore]
   [XmlIgnore]
   protected override GXTypeInfo TypeInfo
   {
      get
      {
         return _typeProps;
      }

      set
      {
         _typeProps = value;
      }
   }

   #endregion

   public void initialize( )
   {
      return  ;
   }

   private static Hashtable mapper;
   [SoapIgnore]
   [XmlIgnore]
   private static GXTypeInfo _typeProps;
   protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert_X;
   protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert_Y;
}

	/// <summary>
	/// Wraps one vertex for the REST data contract; this is the item type held by the polygon's
	/// REST collection.
	/// </summary>
	[DataContract(Name = @"AnnotateImageResponse.iResponses.iLandAnn.bpoly.iVert", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	[GxJsonName("vertices")]
	public class SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert_RESTInterface( SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "x", Order = 0 )]
		public string gxTpr_X
		{
			get { 
				// Str formats to a width of 10 with 5 decimals, and LTrim removes the left
				// padding, so 12.5 becomes "12.50000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));
			}
			set { 
				// Parses with "." as the decimal separator, the same separator the getter emits.
				sdt.gxTpr_X = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "y", Order = 1 )]
		public string gxTpr_Y
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5));
			}
			set { 
				sdt.gxTpr_Y = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		public SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates a bare vertex before deserialized values reach the x and y setters, which write
		/// through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert() ;
			}
		}
	}
}
