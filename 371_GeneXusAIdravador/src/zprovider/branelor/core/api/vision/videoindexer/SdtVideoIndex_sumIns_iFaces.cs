/*
 * Holds one face entry from a video index summary as a serializable data object, plus a REST
 * wrapper that exposes the same values over a data contract. The data class keeps each value in a
 * protected field and exposes it through a typed property whose setter records the change with
 * SetDirty. Each decimal also has a string twin used by XML and SOAP serialization that formats
 * and parses with the invariant culture. ToJSON writes the values under camel-case keys. The REST
 * class reads and writes every value through the wrapped instance, formatting decimals as
 * fixed-decimal text.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlRoot(ElementName="VideoIndex.sumIns.iFaces")]
	[XmlType(TypeName="VideoIndex.sumIns.iFaces" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtVideoIndex_sumIns_iFaces : GxUserType
	{
		/// <summary>
		/// Parameterless constructor for serializers: every string field starts as empty text, the
		/// decimals stay zero and the appearances collection stays null.
		/// </summary>
		public SdtVideoIndex_sumIns_iFaces( )
		{
			/* Constructor for serialization */
			gxTv_SdtVideoIndex_sumIns_iFaces_Videoid = "";

			gxTv_SdtVideoIndex_sumIns_iFaces_Referenceid = "";

			gxTv_SdtVideoIndex_sumIns_iFaces_Referencetype = "";

			gxTv_SdtVideoIndex_sumIns_iFaces_Knownpersonid = "";

			gxTv_SdtVideoIndex_sumIns_iFaces_Name = "";

			gxTv_SdtVideoIndex_sumIns_iFaces_Description = "";

			gxTv_SdtVideoIndex_sumIns_iFaces_Title = "";

			gxTv_SdtVideoIndex_sumIns_iFaces_Thumbnailid = "";

		}

		/// <summary>
		/// The context is stored before initialize runs because the appearances getter later passes
		/// it to the collection it creates.
		/// </summary>
		public SdtVideoIndex_sumIns_iFaces(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// The static table is created on first use and nothing is added to it, so every lookup on
		/// this class returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; 
		}



		/// <summary>
		/// Delegates with includeState true; the overload below does not read the flag.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);
			AddObjectProperty("videoId", gxTpr_Videoid, false);
			AddObjectProperty("referenceId", gxTpr_Referenceid, false);
			AddObjectProperty("referenceType", gxTpr_Referencetype, false);
			AddObjectProperty("knownPersonId", gxTpr_Knownpersonid, false);
			AddObjectProperty("confidence", gxTpr_Confidence, false);
			AddObjectProperty("name", gxTpr_Name, false);
			AddObjectProperty("description", gxTpr_Description, false);
			AddObjectProperty("title", gxTpr_Title, false);
			AddObjectProperty("thumbnailId", gxTpr_Thumbnailid, false);
			// Only a null collection is left out; an empty but existing collection is still
			// written as "appearances".
			if (gxTv_SdtVideoIndex_sumIns_iFaces_Appearances != null)
			{
				AddObjectProperty("appearances", gxTv_SdtVideoIndex_sumIns_iFaces_Appearances, false);
			}
			AddObjectProperty("seenDuration", gxTpr_Seenduration, false);
			AddObjectProperty("seenDurationRatio", gxTpr_Seendurationratio, false);
		}

		/// <summary>
		/// String twin of Id for XML and SOAP. The getter formats with the invariant culture, so
		/// 12.5 becomes "12.5" whatever the thread culture. The setter parses with NumberUtil.Val
		/// and writes the field directly, so unlike gxTpr_Id it records no dirty mark.
		/// </summary>
		[ SoapElement( ElementName = "id" )]
		[XmlElement( ElementName = "id"   )]
		public string gxTpr_Id_double
		{
			get {
				return  Convert.ToString(gxTv_SdtVideoIndex_sumIns_iFaces_Id, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Id = NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Typed Id, hidden from XML and SOAP so only the string twin appears there; setting it
		/// records "Id" as dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Id
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iFaces_Id; 
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Id = value;
				SetDirty("Id");
			}

		}

		[ SoapElement( ElementName = "videoId" )]
		[XmlElement( ElementName = "videoId"   )]
		public string gxTpr_Videoid
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iFaces_Videoid; 
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Videoid = value;
				SetDirty("Videoid");
			}

		}

		[ SoapElement( ElementName = "referenceId" )]
		[XmlElement( ElementName = "referenceId"   )]
		public string gxTpr_Referenceid
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iFaces_Referenceid; 
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Referenceid = value;
				SetDirty("Referenceid");
			}

		}

		[ SoapElement( ElementName = "referenceType" )]
		[XmlElement( ElementName = "referenceType"   )]
		public string gxTpr_Referencetype
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iFaces_Referencetype; 
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Referencetype = value;
				SetDirty("Referencetype");
			}

		}

		[ SoapElement( ElementName = "knownPersonId" )]
		[XmlElement( ElementName = "knownPersonId"   )]
		public string gxTpr_Knownpersonid
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iFaces_Knownpersonid; 
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Knownpersonid = value;
				SetDirty("Knownpersonid");
			}

		}

		/// <summary>
		/// Same string twin pattern as Id: invariant-culture text out, NumberUtil.Val in, no dirty
		/// mark on set.
		/// </summary>
		[ SoapElement( ElementName = "confidence" )]
		[XmlElement( ElementName = "confidence"   )]
		public string gxTpr_Confidence_double
		{
			get {
				return  Convert.ToString(gxTv_SdtVideoIndex_sumIns_iFaces_Confidence, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Confidence = NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iFaces_Confidence; 
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Confidence = value;
				SetDirty("Confidence");
			}

		}

		[ SoapElement( ElementName = "name" )]
		[XmlElement( ElementName = "name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iFaces_Name; 
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Name = value;
				SetDirty("Name");
			}

		}

		[ SoapElement( ElementName = "description" )]
		[XmlElement( ElementName = "description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iFaces_Description; 
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Description = value;
				SetDirty("Description");
			}

		}

		[ SoapElement( ElementName = "title" )]
		[XmlElement( ElementName = "title"   )]
		public string gxTpr_Title
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iFaces_Title; 
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Title = value;
				SetDirty("Title");
			}

		}

		[ SoapElement( ElementName = "thumbnailId" )]
		[XmlElement( ElementName = "thumbnailId"   )]
		public string gxTpr_Thumbnailid
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iFaces_Thumbnailid; 
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Thumbnailid = value;
				SetDirty("Thumbnailid");
			}

		}

		/// <summary>
		/// XML writes each item as an "iAppearances" element inside "appearances".
		/// </summary>
		[ SoapElement( ElementName = "appearances" )]
		[XmlArray( ElementName = "appearances"  )]
		[XmlArrayItemAttribute( ElementName="iAppearances"  , IsNullable=false )]
		public GXBaseCollection<SdtVideoIndex_sumIns_iFaces_iAppearances> gxTpr_Appearances
		{
			// The first read creates an empty collection bound to the stored context. Every read,
			// even one that changes nothing, marks Appearances dirty.
			get {
				if ( gxTv_SdtVideoIndex_sumIns_iFaces_Appearances == null )
				{
					gxTv_SdtVideoIndex_sumIns_iFaces_Appearances = new GXBaseCollection<SdtVideoIndex_sumIns_iFaces_iAppearances>(context, "VideoIndex.sumIns.iFaces.iAppearances", "");
				}
				SetDirty("Appearances");
				return gxTv_SdtVideoIndex_sumIns_iFaces_Appearances;
			}
			// Assigning clears the null flag, even when the assigned value is null.
			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Appearances_N = false;
				gxTv_SdtVideoIndex_sumIns_iFaces_Appearances = value;
				SetDirty("Appearances");
			}
		}
		/// <summary>
		/// Sets the flag and drops the collection; the next read of gxTpr_Appearances creates a new
		/// empty one.
		/// </summary>
		public void gxTv_SdtVideoIndex_sumIns_iFaces_Appearances_SetNull()
		{
			gxTv_SdtVideoIndex_sumIns_iFaces_Appearances_N = true;
			gxTv_SdtVideoIndex_sumIns_iFaces_Appearances = null;
		}

		/// <summary>
		/// Tests only the reference, not the _N flag, so a collection created by a getter read
		/// counts as not null.
		/// </summary>
		public bool gxTv_SdtVideoIndex_sumIns_iFaces_Appearances_IsNull()
		{
			return gxTv_SdtVideoIndex_sumIns_iFaces_Appearances==null;
		}
		/// <summary>
		/// True only when the collection exists and holds at least one item; the REST wrapper uses
		/// this to decide whether to emit appearances at all.
		/// </summary>
		public bool ShouldSerializegxTpr_Appearances_GxSimpleCollection_Json()
		{
			return gxTv_SdtVideoIndex_sumIns_iFaces_Appearances != null && gxTv_SdtVideoIndex_sumIns_iFaces_Appearances.Count > 0;
		}

		/// <summary>
		/// String twin of the seen duration, with the same invariant-culture formatting and no
		/// dirty mark on set.
		/// </summary>
		[ SoapElement( ElementName = "seenDuration" )]
		[XmlElement( ElementName = "seenDuration"   )]
		public string gxTpr_Seenduration_double
		{
			get {
				return  Convert.ToString(gxTv_SdtVideoIndex_sumIns_iFaces_Seenduration, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Seenduration = NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Seenduration
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iFaces_Seenduration; 
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Seenduration = value;
				SetDirty("Seenduration");
			}

		}

		/// <summary>
		/// String twin of the seen duration ratio, with the same invariant-culture formatting and
		/// no dirty mark on set.
		/// </summary>
		[ SoapElement( ElementName = "seenDurationRatio" )]
		[XmlElement( ElementName = "seenDurationRatio"   )]
		public string gxTpr_Seendurationratio_double
		{
			get {
				return  Convert.ToString(gxTv_SdtVideoIndex_sumIns_iFaces_Seendurationratio, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Seendurationratio = NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Seendurationratio
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_iFaces_Seendurationratio; 
			}

			set {
				gxTv_SdtVideoIndex_sumIns_iFaces_Seendurationratio = value;
				SetDirty("Seendurationratio");
			}

		}
		public override Boolean ShouldSerializeSdtJson()
		{
			return true ;
		}

		#region Static type members declaration
		/// <summary>
		/// Static, so one table serves every instance of this class.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Backed by a static field, so a value set through any instance is seen by all instances
		/// of this class.
		/// </summary>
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

		#region Declaration 
		/// <summary>
		/// Resets the strings to empty text and sets the appearances null flag. The decimals and
		/// any existing collection are left as they are.
		/// </summary>
		public  void initialize()
		{
			gxTv_SdtVideoIndex_sumIns_iFaces_Videoid = "";
			gxTv_SdtVideoIndex_sumIns_iFaces_Referenceid = "";
			gxTv_SdtVideoIndex_sumIns_iFaces_Referencetype = "";
			gxTv_SdtVideoIndex_sumIns_iFaces_Knownpersonid = "";
			gxTv_SdtVideoIndex_sumIns_iFaces_Name = "";
			gxTv_SdtVideoIndex_sumIns_iFaces_Description = "";
			gxTv_SdtVideoIndex_sumIns_iFaces_Title = "";
			gxTv_SdtVideoIndex_sumIns_iFaces_Thumbnailid = "";
			gxTv_SdtVideoIndex_sumIns_iFaces_Appearances_N = true;
			
			return  ;
		}



		#endregion

		#region Declaration
		protected decimal gxTv_SdtVideoIndex_sumIns_iFaces_Id ;
		protected string gxTv_SdtVideoIndex_sumIns_iFaces_Videoid ;
		protected string gxTv_SdtVideoIndex_sumIns_iFaces_Referenceid ;
		protected string gxTv_SdtVideoIndex_sumIns_iFaces_Referencetype ;
		protected string gxTv_SdtVideoIndex_sumIns_iFaces_Knownpersonid ;
		protected decimal gxTv_SdtVideoIndex_sumIns_iFaces_Confidence ;
		protected string gxTv_SdtVideoIndex_sumIns_iFaces_Name ;
		protected string gxTv_SdtVideoIndex_sumIns_iFaces_Description ;
		protected string gxTv_SdtVideoIndex_sumIns_iFaces_Title ;
		protected string gxTv_SdtVideoIndex_sumIns_iFaces_Thumbnailid ;
		protected GXBaseCollection<SdtVideoIndex_sumIns_iFaces_iAppearances> gxTv_SdtVideoIndex_sumIns_iFaces_Appearances = null ;
		/// <summary>
		/// Null flag for appearances, set by initialize and SetNull and cleared by the setter.
		/// </summary>
		protected bool gxTv_SdtVideoIndex_sumIns_iFaces_Appearances_N ;
		protected decimal gxTv_SdtVideoIndex_sumIns_iFaces_Seenduration ;
		protected decimal gxTv_SdtVideoIndex_sumIns_iFaces_Seendurationratio ;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Data-contract view of one face; the Order values 0 to 12 fix the member order in REST
	/// output.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name="VideoIndex.sumIns.iFaces", Namespace="DravaDor")]
	public class SdtVideoIndex_sumIns_iFaces_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_sumIns_iFaces>, IRequiresSessionState
	{
	
		public SdtVideoIndex_sumIns_iFaces_RESTInterface(): base()
		{	
		}

		public SdtVideoIndex_sumIns_iFaces_RESTInterface( SdtVideoIndex_sumIns_iFaces psdt ): base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Formats with five decimals in a ten-character field, then strips the leading spaces, so
		/// 3.5 becomes "3.50000". The setter parses with "." as the decimal separator, whatever the
		/// culture.
		/// </summary>
		[DataMember( Name="id", Order=0 )]

		public string gxTpr_Id
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Id, 10, 5));
			}

			set {
				sdt.gxTpr_Id = NumberUtil.Val( value, ".");
			}
		}


		[DataMember( Name="videoId", Order=1 )]

		public string gxTpr_Videoid
		{
			get { 
				return sdt.gxTpr_Videoid;
			}

			set { 
				 sdt.gxTpr_Videoid = value;
			}
		}


		[DataMember( Name="referenceId", Order=2 )]

		public string gxTpr_Referenceid
		{
			get { 
				return sdt.gxTpr_Referenceid;
			}

			set { 
				 sdt.gxTpr_Referenceid = value;
			}
		}


		[DataMember( Name="referenceType", Order=3 )]

		public string gxTpr_Referencetype
		{
			get { 
				return sdt.gxTpr_Referencetype;
			}

			set { 
				 sdt.gxTpr_Referencetype = value;
			}
		}


		[DataMember( Name="knownPersonId", Order=4 )]

		public string gxTpr_Knownpersonid
		{
			get { 
				return sdt.gxTpr_Knownpersonid;
			}

			set { 
				 sdt.gxTpr_Knownpersonid = value;
			}
		}


		/// <summary>
		/// Same fixed five-decimal text as id, so a confidence of 0.9 is sent as "0.90000".
		/// </summary>
		[DataMember( Name="confidence", Order=5 )]

		public string gxTpr_Confidence
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
			}

			set {
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}


		[DataMember( Name="name", Order=6 )]

		public string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;
			}

			set { 
				 sdt.gxTpr_Name = value;
			}
		}


		[DataMember( Name="description", Order=7 )]

		public string gxTpr_Description
		{
			get { 
				return sdt.gxTpr_Description;
			}

			set { 
				 sdt.gxTpr_Description = value;
			}
		}


		[DataMember( Name="title", Order=8 )]

		public string gxTpr_Title
		{
			get { 
				return sdt.gxTpr_Title;
			}

			set { 
				 sdt.gxTpr_Title = value;
			}
		}


		[DataMember( Name="thumbnailId", Order=9 )]

		public string gxTpr_Thumbnailid
		{
			get { 
				return sdt.gxTpr_Thumbnailid;
			}

			set { 
				 sdt.gxTpr_Thumbnailid = value;
			}
		}


		/// <summary>
		/// The getter returns null unless the wrapped collection has items, and
		/// EmitDefaultValue=false then drops the member. Because it checks before reading
		/// sdt.gxTpr_Appearances, serializing does not create an empty collection. The setter loads
		/// incoming items into the collection the data getter returns, creating it first if it is
		/// missing.
		/// </summary>
		[DataMember( Name="appearances", Order=10, EmitDefaultValue=false )]
		public GxGenericCollection<SdtVideoIndex_sumIns_iFaces_iAppearances_RESTInterface> gxTpr_Appearances
		{
			get {
				if (sdt.ShouldSerializegxTpr_Appearances_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtVideoIndex_sumIns_iFaces_iAppearances_RESTInterface>(sdt.gxTpr_Appearances);
				else
					return null; 
			}

			set {
				value.LoadCollection(sdt.gxTpr_Appearances);
			}
		}


		/// <summary>
		/// Same fixed five-decimal text and "."-separated parsing as id.
		/// </summary>
		[DataMember( Name="seenDuration", Order=11 )]

		public string gxTpr_Seenduration
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Seenduration, 10, 5));
			}

			set {
				sdt.gxTpr_Seenduration = NumberUtil.Val( value, ".");
			}
		}


		[DataMember( Name="seenDurationRatio", Order=12 )]

		public string gxTpr_Seendurationratio
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Seendurationratio, 10, 5));
			}

			set {
				sdt.gxTpr_Seendurationratio = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt slot; all REST properties go through it.
		/// </summary>
		public SdtVideoIndex_sumIns_iFaces sdt
		{
			get { 
				return (SdtVideoIndex_sumIns_iFaces)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this creates the wrapped instance
		/// before any property setter writes to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_sumIns_iFaces() ;
			}
		}
	}
	#endregion
}
