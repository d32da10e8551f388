/*
 * Models one page record made of a width, a height, an optional property object and a collection
 * of blocks, and exposes it in three forms: its own ToJSON, XML/SOAP through attributes on its
 * properties, and a REST data contract. SdtAnnFullTextPage keeps the values in protected fields,
 * and SdtAnnFullTextPage_RESTInterface wraps an instance and forwards each member to it. The
 * Property and Blocks getters are lazy: reading one creates an empty child and marks it dirty. For
 * that reason the serialization checks read the fields directly, so that checking does not create
 * children.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[Serializable]
	[XmlRoot(ElementName="AnnFullTextPage")]
	[XmlType(TypeName="AnnFullTextPage" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	public class SdtAnnFullTextPage : GxUserType
	{
		/// <summary>
		/// Maps incoming JSON names to member names. No member of this type is renamed, so the map
		/// stays empty and JsonMap returns null for every name.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps ;
		public SdtAnnFullTextPage( )
		{
		}

		/// <summary>
		/// Stores the context, which the lazy getters pass to new children, then runs initialize so
		/// that both null flags start true. The parameterless constructor leaves those flags at
		/// false.
		/// </summary>
		public SdtAnnFullTextPage( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return ((string)mapper[value]) ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes width and height every time. It writes property and blocks only when their fields
		/// are non-null, so a child that was created but is still empty is still written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{

			if ( gxTv_SdtAnnFullTextPage_Property != null)
			{
				AddObjectProperty("property", gxTv_SdtAnnFullTextPage_Property, false);


			}
			AddObjectProperty("width", gxTpr_Width, false);


			AddObjectProperty("height", gxTpr_Height, false);

			if ( gxTv_SdtAnnFullTextPage_Blocks != null)
			{
				AddObjectProperty("blocks", gxTv_SdtAnnFullTextPage_Blocks, false);


			}
		}
		[ SoapElement(ElementName="property" )]
		[ XmlElement(ElementName="property"   )]
		public SdtAnnFullTextPage_property gxTpr_Property
		{
			// On the first read this creates an empty property object, clears the null flag and
			// marks the member dirty, so even a read changes state.
			get {
				if ( gxTv_SdtAnnFullTextPage_Property == null )
				{
					gxTv_SdtAnnFullTextPage_Property = new SdtAnnFullTextPage_property(context);
				}
				gxTv_SdtAnnFullTextPage_Property_N = false;
				SetDirty("Property");
				return gxTv_SdtAnnFullTextPage_Property  ;
			}
			set {
				gxTv_SdtAnnFullTextPage_Property_N = false;
				gxTv_SdtAnnFullTextPage_Property = value;
				SetDirty("Property");
			}
		}

		public void gxTv_SdtAnnFullTextPage_Property_SetNull()
		{
			gxTv_SdtAnnFullTextPage_Property_N = true;
			gxTv_SdtAnnFullTextPage_Property = null;
		}

		public bool gxTv_SdtAnnFullTextPage_Property_IsNull()
		{
			return (gxTv_SdtAnnFullTextPage_Property==null) ;
		}
		/// <summary>
		/// True only when property exists and reports content of its own.
		/// SdtAnnFullTextPage_property answers true only when it holds at least one detected
		/// language, so an empty property is left out of REST output.
		/// </summary>
		public bool ShouldSerializegxTpr_Property_Json()
		{
			return (gxTv_SdtAnnFullTextPage_Property!=null && gxTv_SdtAnnFullTextPage_Property.ShouldSerializeSdtJson()) ;
		}

		/// <summary>
		/// String view of width used for XML and SOAP. It is formatted with the invariant culture,
		/// so 12.5 is written as "12.5" whatever the server locale. The setter parses with
		/// NumberUtil.Val and writes the field directly.
		/// </summary>
		[ SoapElement(ElementName="width" )]
		[ XmlElement(ElementName="width"   )]
		public  string gxTpr_Width_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnFullTextPage_Width, System.Globalization.CultureInfo.InvariantCulture);

			}
			set {
				gxTv_SdtAnnFullTextPage_Width = NumberUtil.Val( value);

			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public  decimal gxTpr_Width
		{
			get {
				return gxTv_SdtAnnFullTextPage_Width ;
			}
			set {
				gxTv_SdtAnnFullTextPage_Width = value;
				SetDirty("Width");
			}
		}

		[ SoapElement(ElementName="height" )]
		[ XmlElement(ElementName="height"   )]
		public  string gxTpr_Height_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnFullTextPage_Height, System.Globalization.CultureInfo.InvariantCulture);

			}
			set {
				gxTv_SdtAnnFullTextPage_Height = NumberUtil.Val( value);

			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public  decimal gxTpr_Height
		{
			get {
				return gxTv_SdtAnnFullTextPage_Height ;
			}
			set {
				gxTv_SdtAnnFullTextPage_Height = value;
				SetDirty("Height");
			}
		}

		[ XmlArray(ElementName="blocks")]
		[ XmlArrayItem(ElementName="blocksItem", IsNullable=false )]
		[ SoapElement(ElementName="blocks" )]

		public GXBaseCollection<SdtAnnFullTextPage_blocksItem> gxTpr_Blocks
		{
			// Like Property, the first read creates an empty collection typed
			// AnnFullTextPage.blocksItem and marks the member dirty.
			get {
				if ( gxTv_SdtAnnFullTextPage_Blocks == null )
				{
					gxTv_SdtAnnFullTextPage_Blocks = new GXBaseCollection<SdtAnnFullTextPage_blocksItem>( context, "AnnFullTextPage.blocksItem", "");
				}

				SetDirty("Blocks");
				return gxTv_SdtAnnFullTextPage_Blocks  ;
			}
			set {
				gxTv_SdtAnnFullTextPage_Blocks_N = false;
				
				gxTv_SdtAnnFullTextPage_Blocks = value;
				SetDirty("Blocks");
			}
		}

		public void gxTv_SdtAnnFullTextPage_Blocks_SetNull()
		{
			gxTv_SdtAnnFullTextPage_Blocks_N = true;
			gxTv_SdtAnnFullTextPage_Blocks = null;
		}

		public bool gxTv_SdtAnnFullTextPage_Blocks_IsNull()
		{
			return (gxTv_SdtAnnFullTextPage_Blocks==null) ;
		}
		/// <summary>
		/// Blocks appear in REST output only when the collection exists and has at least one item;
		/// a created but empty collection is skipped.
		/// </summary>
		public bool ShouldSerializegxTpr_Blocks_GxSimpleCollection_Json()
		{
			return (gxTv_SdtAnnFullTextPage_Blocks != null && gxTv_SdtAnnFullTextPage_Blocks.Count > 0);

		}



		/// <summary>
		/// Always true, so a page is serialized even when every member is empty.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return true ;
		}

	

		#region GeneXus Types

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				_typeProps = value ;
			}
		}

		#endregion


		/// <summary>
		/// Marks property and blocks as null. Width and height keep the decimal default of 0.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtAnnFullTextPage_Property_N = true;

			gxTv_SdtAnnFullTextPage_Blocks_N = true;
			return  ;
		}



		#region Declaration

		protected bool gxTv_SdtAnnFullTextPage_Property_N;



		protected decimal gxTv_SdtAnnFullTextPage_Width;


		protected decimal gxTv_SdtAnnFullTextPage_Height;

		protected bool gxTv_SdtAnnFullTextPage_Blocks_N;
		protected SdtAnnFullTextPage_property gxTv_SdtAnnFullTextPage_Property=null ;

		protected GXBaseCollection<SdtAnnFullTextPage_blocksItem> gxTv_SdtAnnFullTextPage_Blocks=null ;

		#endregion

	}
	#region Rest interface
	[DataContract(Name = @"AnnFullTextPage", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnnFullTextPage_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnFullTextPage_RESTInterface() : base()
		{
		}

		public SdtAnnFullTextPage_RESTInterface( SdtAnnFullTextPage psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="property", Order=0, EmitDefaultValue=false )]
		public SdtAnnFullTextPage_property_RESTInterface gxTpr_Property
		{
			// Tests the field through ShouldSerializegxTpr_Property_Json instead of reading
			// gxTpr_Property, which would create an empty child. When there is nothing to send it
			// returns null, and EmitDefaultValue=false then drops the member.
			get {
				return sdt.ShouldSerializegxTpr_Property_Json() ? new SdtAnnFullTextPage_property_RESTInterface(sdt.gxTpr_Property) : null;

			}
			set {
				sdt.gxTpr_Property = value.sdt;

			}
		}

		[DataMember( Name="width", Order=1)]

		public  string gxTpr_Width
		{
			// Formats the decimal with five decimals in a ten-character field and trims the
			// leading padding, so 12.5 becomes "12.50000". The setter parses with "." as the
			// decimal separator.
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5));

			}
			set {
				sdt.gxTpr_Width =  Convert.ToDecimal( NumberUtil.Val( value, "."));

			}
		}

		[DataMember( Name="height", Order=2)]

		public  string gxTpr_Height
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 10, 5));

			}
			set {
				sdt.gxTpr_Height =  Convert.ToDecimal( NumberUtil.Val( value, "."));

			}
		}

		[DataMember(Name="blocks", Order=3, EmitDefaultValue=false )]
		public  GxGenericCollection<SdtAnnFullTextPage_blocksItem_RESTInterface> gxTpr_Blocks
		{
			get {
				return sdt.ShouldSerializegxTpr_Blocks_GxSimpleCollection_Json()? new GxGenericCollection<SdtAnnFullTextPage_blocksItem_RESTInterface>(sdt.gxTpr_Blocks) : null;

			}
			// Copies the incoming items into sdt.gxTpr_Blocks, whose getter first creates the
			// collection if it is absent.
			set {
				((GxGenericCollection<SdtAnnFullTextPage_blocksItem_RESTInterface>)value).LoadCollection(sdt.gxTpr_Blocks);
			}
		}

		#endregion
		public SdtAnnFullTextPage sdt
		{
			get { 
				return (SdtAnnFullTextPage)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run a constructor, so this creates the wrapped
		/// page before members are set. It uses the parameterless constructor, so the page gets no
		/// context and initialize is not run.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnFullTextPage() ;
			}
		}
	}
	#endregion
}
