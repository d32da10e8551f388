/*
 * Holds one match of an entity as text plus a numeric offset and length, and carries it in three
 * forms: XML/SOAP through string-valued number properties, JSON through ToJSON, and data-contract
 * JSON through a separate wrapper class. The two decimals are stored once and only reformatted at
 * the edges: invariant-culture text for XML, and fixed five-decimal text for the wrapper. The
 * typed setters mark the changed member with SetDirty, and the wrapper's setters go through those
 * typed setters.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Globalization;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Metadata;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics {
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "Entities.entitiesItem.matchesItem")]
	[System.Xml.Serialization.XmlType(TypeName = "Entities.entitiesItem.matchesItem" , Namespace = "DravaDor" )]
	[Serializable]
	public class SdtEntities_entitiesItem_matchesItem : GxUserType
	{
		/// <summary>
		/// Shared by every instance and created on the first JsonMap call. Nothing in this class
		/// adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps = null;
		protected string gxTv_SdtEntities_entitiesItem_matchesItem_Text;
		protected decimal gxTv_SdtEntities_entitiesItem_matchesItem_Offset;
		protected decimal gxTv_SdtEntities_entitiesItem_matchesItem_Length;
		/// <summary>
		/// Offset and Length keep the decimal default of zero, both here and in initialize; only
		/// Text is set to an empty string.
		/// </summary>
		public SdtEntities_entitiesItem_matchesItem( )
		{
			gxTv_SdtEntities_entitiesItem_matchesItem_Text = "";
		}

		public SdtEntities_entitiesItem_matchesItem(IGxContext context)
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
			// The map is always empty, so every lookup returns null.
			return (string) mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is not read. All three members are written every time, so an unset match
		/// still produces text "" with offset and length 0.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("text", gxTpr_Text, false);

			AddObjectProperty("offset", gxTpr_Offset, false);

			AddObjectProperty("length", gxTpr_Length, false);
			return;
		}
		[SoapElement(ElementName = "text" )]
		[XmlElement(ElementName = "text"   )]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtEntities_entitiesItem_matchesItem_Text;
			}

			set {
				gxTv_SdtEntities_entitiesItem_matchesItem_Text = value;
				SetDirty("Text");
			}
		}




		/// <summary>
		/// XML-facing string form of Offset. A value of 12.5 is written as "12.5" whatever the
		/// server culture is.
		/// </summary>
		[XmlElement(ElementName = "offset" )]
		[SoapElement(ElementName = "offset" )]
		public string gxTpr_Offset_double
		{
			get {
				return Convert.ToString(gxTv_SdtEntities_entitiesItem_matchesItem_Offset, CultureInfo.InvariantCulture);
			}

			set {
				// Parses straight into the field, so, unlike the typed setter, it makes no
				// SetDirty call.
				gxTv_SdtEntities_entitiesItem_matchesItem_Offset =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Offset
		{
			get {
				return gxTv_SdtEntities_entitiesItem_matchesItem_Offset;
			}

			set {
				gxTv_SdtEntities_entitiesItem_matchesItem_Offset = value;
				SetDirty("Offset");
			}
		}




		/// <summary>
		/// Same string round trip as the offset pair above, applied to Length; its setter also
		/// skips SetDirty.
		/// </summary>
		[XmlElement(ElementName = "length" )]
		[SoapElement(ElementName = "length" )]
		public string gxTpr_Length_double
		{
			get {
				return Convert.ToString(gxTv_SdtEntities_entitiesItem_matchesItem_Length, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtEntities_entitiesItem_matchesItem_Length =  NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Length
		{
			get {
				return gxTv_SdtEntities_entitiesItem_matchesItem_Length;
			}

			set {
				gxTv_SdtEntities_entitiesItem_matchesItem_Length = value;
				SetDirty("Length");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Backed by a static field, so setting it on one instance changes it for every instance of
		/// this type.
		/// </summary>
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}
		}

		#region Declaration
		public void initialize( )
		{
			gxTv_SdtEntities_entitiesItem_matchesItem_Text = "";

		}
		#endregion
	}
	#region REST Interface

	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"Entities.entitiesItem.matchesItem", Namespace = "DravaDor")]

	public  class SdtEntities_entitiesItem_matchesItem_RESTInterface : GxGenericCollectionItem<SdtEntities_entitiesItem_matchesItem>, System.Web.SessionState.IRequiresSessionState
	{ 
		public SdtEntities_entitiesItem_matchesItem_RESTInterface() : base()
		{	
		}

		public SdtEntities_entitiesItem_matchesItem_RESTInterface( SdtEntities_entitiesItem_matchesItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "text" , Order = 0 )]
		public  string gxTpr_Text
		{
			get { 
				return sdt.gxTpr_Text; 

			}
			set { 
				sdt.gxTpr_Text = value;
			}
		}

		[DataMember( Name = "offset" , Order = 1 )]
		public  string gxTpr_Offset
		{
			get { 
				// Formats the value with width 10 and 5 decimals and trims the leading padding, so
				// 12.5 comes out as "12.50000". Length below uses the same formatting.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Offset, 10, 5));
			}
			set { 
				// Parses with "." as the decimal separator and goes through the typed setter,
				// which marks Offset dirty.
				sdt.gxTpr_Offset = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "length" , Order = 2 )]
		public  string gxTpr_Length
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Length, 10, 5));
			}
			set { 
				sdt.gxTpr_Length = NumberUtil.Val( value, ".");
			}
		}

		#endregion

		public  SdtEntities_entitiesItem_matchesItem sdt
		{
			get { 
				return (SdtEntities_entitiesItem_matchesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				// Gives the forwarding setters a match to write into, because deserialization may
				// skip the constructor.
				sdt = new SdtEntities_entitiesItem_matchesItem() ;
			}
		}
	}
	#endregion
}
