/*
 * Stores one point of a contour as three decimal coordinates x, y and z and exposes them in three
 * forms. Decimal properties are the typed view that ToJSON reads, and their setters call SetDirty.
 * String properties ending in _double carry the XML and SOAP elements and are formatted with
 * invariant culture. The RESTInterface class wraps an instance, renders each coordinate as a
 * five-decimal string and parses incoming strings with a dot separator. All three views read and
 * write the same fields, so a value set through one is seen by the others.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	[XmlRoot(ElementName="DetectFaces.resultItem.contoursItem.pointsItem" )]
	[XmlType(TypeName="DetectFaces.resultItem.contoursItem.pointsItem" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtDetectFaces_resultItem_contoursItem_pointsItem : GxUserType
	{
		 /// <summary>
		 /// Created lazily by JsonMap; no entries are added here, so lookups return null.
		 /// </summary>
		 private static Hashtable mapper;
		[ XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Leaves the context unset; the three coordinates start at zero.
		/// </summary>
		public SdtDetectFaces_resultItem_contoursItem_pointsItem( )
		{
		}

		public SdtDetectFaces_resultItem_contoursItem_pointsItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Translates to backend the name of the JSON element value passed as parameter. The JSON element corresponds to an SDT variable or attribute.
		/// </summary>
		public override  string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}
		public override void ToJSON(bool includeState)
		{
			// All three coordinates are always written, so a point that was never set serializes
			// as 0, 0, 0.
			AddObjectProperty("x", gxTpr_X, false);


			AddObjectProperty("y", gxTpr_Y, false);


			AddObjectProperty("z", gxTpr_Z, false);
		}

		[  SoapElement( ElementName = "x" )]
		[  XmlElement( ElementName = "x"   )]
		public string gxTpr_X_double
		{
			// Invariant culture keeps a dot separator whatever the server locale, so 0.25 is
			// written as 0.25 and never as 0,25.
			get { 
				return Convert.ToString( gxTv_SdtDetectFaces_resultItem_contoursItem_pointsItem_X, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				// Parses through NumberUtil.Val and, unlike the decimal setter, does not call
				// SetDirty, so values loaded from XML are not marked.
				gxTv_SdtDetectFaces_resultItem_contoursItem_pointsItem_X = NumberUtil.Val( value);
			}
		}

		[ XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public decimal gxTpr_X
		{
			get { 
				return gxTv_SdtDetectFaces_resultItem_contoursItem_pointsItem_X; 
			}
			set { 
				gxTv_SdtDetectFaces_resultItem_contoursItem_pointsItem_X = value;
				SetDirty("X");
			}
		}

		[  SoapElement( ElementName = "y" )]
		[  XmlElement( ElementName = "y"   )]
		public string gxTpr_Y_double
		{
			get { 
				return Convert.ToString( gxTv_SdtDetectFaces_resultItem_contoursItem_pointsItem_Y, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtDetectFaces_resultItem_contoursItem_pointsItem_Y = NumberUtil.Val( value);
			}
		}

		[ XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public decimal gxTpr_Y
		{
			get { 
				return gxTv_SdtDetectFaces_resultItem_contoursItem_pointsItem_Y; 
			}
			set { 
				gxTv_SdtDetectFaces_resultItem_contoursItem_pointsItem_Y = value;
				SetDirty("Y");
			}
		}

		[  SoapElement( ElementName = "z" )]
		[  XmlElement( ElementName = "z"   )]
		public string gxTpr_Z_double
		{
			get { 
				return Convert.ToString( gxTv_SdtDetectFaces_resultItem_contoursItem_pointsItem_Z, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtDetectFaces_resultItem_contoursItem_pointsItem_Z = NumberUtil.Val( value);
			}
		}

		[ XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public decimal gxTpr_Z
		{
			get { 
				return gxTv_SdtDetectFaces_resultItem_contoursItem_pointsItem_Z; 
			}
			set { 
				gxTv_SdtDetectFaces_resultItem_contoursItem_pointsItem_Z = value;
				SetDirty("Z");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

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

		/// <summary>
		/// Has nothing to reset; the coordinates keep their default of zero.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

		 
		protected decimal gxTv_SdtDetectFaces_resultItem_contoursItem_pointsItem_X ;
		protected decimal gxTv_SdtDetectFaces_resultItem_contoursItem_pointsItem_Y ;
		protected decimal gxTv_SdtDetectFaces_resultItem_contoursItem_pointsItem_Z ;
	}

	[DataContract(Name="DetectFaces.resultItem.contoursItem.pointsItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtDetectFaces_resultItem_contoursItem_pointsItem_RESTInterface : GxGenericCollectionItem<SdtDetectFaces_resultItem_contoursItem_pointsItem>, System.Web.SessionState.IRequiresSessionState
	{		
		public SdtDetectFaces_resultItem_contoursItem_pointsItem_RESTInterface( ) : base()
		{	
		}

		public SdtDetectFaces_resultItem_contoursItem_pointsItem_RESTInterface( SdtDetectFaces_resultItem_contoursItem_pointsItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name="x", Order=0 )]
		public  string gxTpr_X
		{
			get { 
					// Str with length 10 and 5 decimals pads on the left, and LTrim removes that
					// padding, so 1.5 is sent as 1.50000.
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));

				}
			set { 
					// Parsed with an explicit dot separator, matching what the getter produces.
					// The value then goes through the decimal setter, which calls SetDirty.
					sdt.gxTpr_X = (decimal)(NumberUtil.Val( value, "."));
			}
		}
		[DataMember( Name="y", Order=1 )]
		public  string gxTpr_Y
		{
			get { 
					// Same fixed five-decimal format as x.
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5));

				}
			set { 
					sdt.gxTpr_Y = (decimal)(NumberUtil.Val( value, "."));
			}
		}
		[DataMember( Name="z", Order=2 )]
		public  string gxTpr_Z
		{
			get { 
					// Same fixed five-decimal format as x.
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Z, 10, 5));

				}
			set { 
					sdt.gxTpr_Z = (decimal)(NumberUtil.Val( value, "."));
			}
		}
		#endregion

		public SdtDetectFaces_resultItem_contoursItem_pointsItem sdt
		{
			get { 
				return (SdtDetectFaces_resultItem_contoursItem_pointsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures sdt exists before the x, y and z setters run during deserialization, since each
		/// writes through it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectFaces_resultItem_contoursItem_pointsItem() ;
			}
		}
	}
}
