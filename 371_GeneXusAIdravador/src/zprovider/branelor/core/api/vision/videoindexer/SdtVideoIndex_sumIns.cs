/*
 * Holds the summarized insights of a video index and converts them to XML, JSON and a
 * data-contract REST shape. The insights are a name, id, privacy mode, duration, two thumbnail
 * ids, face, sentiment and label collections, and statistics. SdtVideoIndex_sumIns keeps each
 * value in a backing field, and its gxTpr_ setters record every change through SetDirty. Its
 * nested object and collection members are created lazily by their getters. ToJSON writes JSON
 * through AddObjectProperty. SdtVideoIndex_sumIns_RESTInterface wraps one instance for
 * DataContract serialization and asks the ShouldSerialize methods whether each optional member
 * should be emitted.
 */
using System;
using System.ServiceModel;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	/// <summary>
	/// The JSON name summarizedInsights and the XML root VideoIndex.sumIns name the same object;
	/// several member names also differ between the two formats, such as privacyMode in JSON and
	/// privMode in XML.
	/// </summary>
	[Serializable]
	[XmlRoot(ElementName = "VideoIndex.sumIns")]
	[XmlType(TypeName = "VideoIndex.sumIns", Namespace = "DravaDor")]
	[GxJsonName("summarizedInsights")]
	[XmlSerializerFormat]
	public class SdtVideoIndex_sumIns : GxUserType
	{
		/// <summary>
		/// Shared by every instance, this map turns JSON member names into property suffixes and is
		/// filled on the first JsonMap call.
		/// </summary>
		private static Hashtable mapper;

		/// <summary>
		/// Type metadata lives in a static field, so the TypeInfo override reads and writes one
		/// value shared by all instances.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Sets the five string fields to empty but does not call initialize, so the five _N flags
		/// keep the bool default of false here, unlike with the context constructor.
		/// </summary>
		public SdtVideoIndex_sumIns( )
		{
			gxTv_SdtVideoIndex_sumIns_Name = (string)(string.Empty);
			gxTv_SdtVideoIndex_sumIns_Id = (string)(string.Empty);
			gxTv_SdtVideoIndex_sumIns_Privmode = (string)(string.Empty);
			gxTv_SdtVideoIndex_sumIns_Thumbvidid = (string)(string.Empty);
			gxTv_SdtVideoIndex_sumIns_Thumbid = (string)(string.Empty);


		}

		/// <summary>
		/// The stored context is what the nested getters pass to every object and collection they
		/// create; initialize then resets the strings and null flags.
		/// </summary>
		public SdtVideoIndex_sumIns(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Only the three members whose JSON names differ from their property suffixes are mapped;
		/// any other name, such as name or id, yields null because a Hashtable lookup of a missing
		/// key returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				
				mapper[@"privacyMode"] = "Privmode";
				mapper[@"thumbnailVideoId"] = "Thumbvidid";
				mapper[@"thumbnailId"] = "Thumbid";
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// The five string members are written every time, even when empty, while duration, faces,
		/// sentiments, labels and statistics are written only when their backing fields are
		/// non-null; reading the fields rather than the gxTpr_ getters matters, because those
		/// getters would create an empty object and mark it dirty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{

			AddObjectProperty("name", gxTpr_Name, false);


			AddObjectProperty("id", gxTpr_Id, false);


			AddObjectProperty("privacyMode", gxTpr_Privmode, false);

			if ( (SdtVideoIndex_sumIns_duration)(gxTv_SdtVideoIndex_sumIns_Duration) != null )
			{
				AddObjectProperty("duration", gxTv_SdtVideoIndex_sumIns_Duration, false);
			}


			AddObjectProperty("thumbnailVideoId", gxTpr_Thumbvidid, false);


			AddObjectProperty("thumbnailId", gxTpr_Thumbid, false);

			// A non-null but empty collection is still written here, whereas the REST wrapper
			// leaves out collections with no items.
			if (gxTv_SdtVideoIndex_sumIns_Faces != null)
			{
				AddObjectProperty("faces", gxTv_SdtVideoIndex_sumIns_Faces, false);
			}

			if (gxTv_SdtVideoIndex_sumIns_Sentiments != null)
			{
				AddObjectProperty("sentiments", gxTv_SdtVideoIndex_sumIns_Sentiments, false);
			}

			if (gxTv_SdtVideoIndex_sumIns_Labels != null)
			{
				AddObjectProperty("labels", gxTv_SdtVideoIndex_sumIns_Labels, false);
			}

			if ( (SdtVideoIndex_sumIns_statistics)(gxTv_SdtVideoIndex_sumIns_Statistics) != null )
			{
				AddObjectProperty("statistics", gxTv_SdtVideoIndex_sumIns_Statistics, false);
			}
			return;
		}
		#region Json



		/// <summary>
		/// Each plain setter records the change with SetDirty under the property suffix; the getter
		/// has no side effect.
		/// </summary>
		[SoapElement(ElementName = "name" )]
		[XmlElement(ElementName = "name"   )]
		public  string gxTpr_Name
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_Name; 
			}
			set { 
				gxTv_SdtVideoIndex_sumIns_Name = value;
				SetDirty("Name");

			}
		}




		[SoapElement(ElementName = "id" )]
		[XmlElement(ElementName = "id"   )]
		public  string gxTpr_Id
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_Id; 
			}
			set { 
				gxTv_SdtVideoIndex_sumIns_Id = value;
				SetDirty("Id");

			}
		}




		/// <summary>
		/// The XML element name privMode differs from the privacyMode name used by ToJSON and the
		/// REST wrapper.
		/// </summary>
		[SoapElement(ElementName = "privMode" )]
		[XmlElement(ElementName = "privMode"   )]
		public  string gxTpr_Privmode
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_Privmode; 
			}
			set { 
				gxTv_SdtVideoIndex_sumIns_Privmode = value;
				SetDirty("Privmode");

			}
		}




		/// <summary>
		/// Even a read creates the object when missing, clears the null flag and marks Duration
		/// dirty, so after any access ToJSON includes duration.
		/// </summary>
		[SoapElement(ElementName = "duration" )]
		[XmlElement(ElementName = "duration"   )]
		public  SdtVideoIndex_sumIns_duration gxTpr_Duration
		{
			get {
				if (gxTv_SdtVideoIndex_sumIns_Duration == null)
				{
					gxTv_SdtVideoIndex_sumIns_Duration = new SdtVideoIndex_sumIns_duration(context);
				}
				gxTv_SdtVideoIndex_sumIns_Duration_N = false;
				SetDirty("Duration");
				return gxTv_SdtVideoIndex_sumIns_Duration; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_Duration_N = false;
				gxTv_SdtVideoIndex_sumIns_Duration = value;
				SetDirty("Duration");
			}
		}

		/// <summary>
		/// Clearing the field as well as setting the flag is what makes ToJSON and the Json
		/// ShouldSerialize check skip duration.
		/// </summary>
		public void gxTv_SdtVideoIndex_sumIns_Duration_SetNull()
		{
			gxTv_SdtVideoIndex_sumIns_Duration_N = true;
			gxTv_SdtVideoIndex_sumIns_Duration = null;
		}

		/// <summary>
		/// Only the field is tested, not the _N flag, so a duration created by the getter reports
		/// not null.
		/// </summary>
		public bool gxTv_SdtVideoIndex_sumIns_Duration_IsNull()
		{
			return (gxTv_SdtVideoIndex_sumIns_Duration == null) ;
		}

		/// <summary>
		/// Duration's own ShouldSerializeSdtJson always returns true, so in effect this is true
		/// whenever the field is set.
		/// </summary>
		public bool ShouldSerializegxTpr_Duration_Json()
		{
			return gxTv_SdtVideoIndex_sumIns_Duration!= null && ((SdtVideoIndex_sumIns_duration)gxTv_SdtVideoIndex_sumIns_Duration).ShouldSerializeSdtJson();
		}



		/// <summary>
		/// XML uses thumbVidId and thumbId, while JSON uses thumbnailVideoId and thumbnailId.
		/// </summary>
		[SoapElement(ElementName = "thumbVidId" )]
		[XmlElement(ElementName = "thumbVidId"   )]
		public  string gxTpr_Thumbvidid
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_Thumbvidid; 
			}
			set { 
				gxTv_SdtVideoIndex_sumIns_Thumbvidid = value;
				SetDirty("Thumbvidid");

			}
		}




		[SoapElement(ElementName = "thumbId" )]
		[XmlElement(ElementName = "thumbId"   )]
		public  string gxTpr_Thumbid
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_Thumbid; 
			}
			set { 
				gxTv_SdtVideoIndex_sumIns_Thumbid = value;
				SetDirty("Thumbid");

			}
		}




		/// <summary>
		/// On first read the collection is created with the item type name VideoIndex.sumIns.iFaces
		/// and Faces is marked dirty; unlike the Duration getter this leaves the _N flag unchanged,
		/// and only the setter clears it.
		/// </summary>
		[SoapElement(ElementName = "faces" )]
		[XmlArray(ElementName = "faces"  )]
		[XmlArrayItem(ElementName="iFaces"  , IsNullable=false )]
		public  GXBaseCollection<SdtVideoIndex_sumIns_iFaces> gxTpr_Faces
		{
			get {
				if ( gxTv_SdtVideoIndex_sumIns_Faces == null )
				{
					gxTv_SdtVideoIndex_sumIns_Faces = new GXBaseCollection<SdtVideoIndex_sumIns_iFaces>( context, "VideoIndex.sumIns.iFaces", "");
				}
				SetDirty("Faces");
				return gxTv_SdtVideoIndex_sumIns_Faces; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_Faces_N = false;
				gxTv_SdtVideoIndex_sumIns_Faces = value;
				SetDirty("Faces");
			}
		}

		public void gxTv_SdtVideoIndex_sumIns_Faces_SetNull()
		{
			gxTv_SdtVideoIndex_sumIns_Faces_N = true;
			gxTv_SdtVideoIndex_sumIns_Faces = null;
		}

		public bool gxTv_SdtVideoIndex_sumIns_Faces_IsNull()
		{
			return (gxTv_SdtVideoIndex_sumIns_Faces == null) ;
		}

		/// <summary>
		/// True only for a non-null collection with at least one item; a collection created by the
		/// getter but left empty gives false, so the REST wrapper drops faces.
		/// </summary>
		public bool ShouldSerializegxTpr_Faces_GxSimpleCollection_Json()
		{
			return gxTv_SdtVideoIndex_sumIns_Faces != null && ((GXBaseCollection<SdtVideoIndex_sumIns_iFaces>) gxTv_SdtVideoIndex_sumIns_Faces).Count > 0;
		}




		/// <summary>
		/// Same lazy creation and dirty marking as faces, for items named VideoIndex.sumIns.iSents.
		/// </summary>
		[SoapElement(ElementName = "sentiments" )]
		[XmlArray(ElementName = "sentiments"  )]
		[XmlArrayItem(ElementName="iSents"  , IsNullable=false )]
		public  GXBaseCollection<SdtVideoIndex_sumIns_iSents> gxTpr_Sentiments
		{
			get {
				if ( gxTv_SdtVideoIndex_sumIns_Sentiments == null )
				{
					gxTv_SdtVideoIndex_sumIns_Sentiments = new GXBaseCollection<SdtVideoIndex_sumIns_iSents>( context, "VideoIndex.sumIns.iSents", "");
				}
				SetDirty("Sentiments");
				return gxTv_SdtVideoIndex_sumIns_Sentiments; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_Sentiments_N = false;
				gxTv_SdtVideoIndex_sumIns_Sentiments = value;
				SetDirty("Sentiments");
			}
		}

		public void gxTv_SdtVideoIndex_sumIns_Sentiments_SetNull()
		{
			gxTv_SdtVideoIndex_sumIns_Sentiments_N = true;
			gxTv_SdtVideoIndex_sumIns_Sentiments = null;
		}

		public bool gxTv_SdtVideoIndex_sumIns_Sentiments_IsNull()
		{
			return (gxTv_SdtVideoIndex_sumIns_Sentiments == null) ;
		}

		public bool ShouldSerializegxTpr_Sentiments_GxSimpleCollection_Json()
		{
			return gxTv_SdtVideoIndex_sumIns_Sentiments != null && ((GXBaseCollection<SdtVideoIndex_sumIns_iSents>) gxTv_SdtVideoIndex_sumIns_Sentiments).Count > 0;
		}




		/// <summary>
		/// Same lazy creation and dirty marking as faces, for items named
		/// VideoIndex.sumIns.labelsItem.
		/// </summary>
		[SoapElement(ElementName = "labels" )]
		[XmlArray(ElementName = "labels"  )]
		[XmlArrayItem(ElementName="labelsItem"  , IsNullable=false )]
		public  GXBaseCollection<SdtVideoIndex_sumIns_labelsItem> gxTpr_Labels
		{
			get {
				if ( gxTv_SdtVideoIndex_sumIns_Labels == null )
				{
					gxTv_SdtVideoIndex_sumIns_Labels = new GXBaseCollection<SdtVideoIndex_sumIns_labelsItem>( context, "VideoIndex.sumIns.labelsItem", "");
				}
				SetDirty("Labels");
				return gxTv_SdtVideoIndex_sumIns_Labels; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_Labels_N = false;
				gxTv_SdtVideoIndex_sumIns_Labels = value;
				SetDirty("Labels");
			}
		}

		public void gxTv_SdtVideoIndex_sumIns_Labels_SetNull()
		{
			gxTv_SdtVideoIndex_sumIns_Labels_N = true;
			gxTv_SdtVideoIndex_sumIns_Labels = null;
		}

		public bool gxTv_SdtVideoIndex_sumIns_Labels_IsNull()
		{
			return (gxTv_SdtVideoIndex_sumIns_Labels == null) ;
		}

		public bool ShouldSerializegxTpr_Labels_GxSimpleCollection_Json()
		{
			return gxTv_SdtVideoIndex_sumIns_Labels != null && ((GXBaseCollection<SdtVideoIndex_sumIns_labelsItem>) gxTv_SdtVideoIndex_sumIns_Labels).Count > 0;
		}




		/// <summary>
		/// As with duration, any read creates the statistics object if needed, clears its null flag
		/// and marks it dirty.
		/// </summary>
		[SoapElement(ElementName = "statistics" )]
		[XmlElement(ElementName = "statistics"   )]
		public  SdtVideoIndex_sumIns_statistics gxTpr_Statistics
		{
			get {
				if (gxTv_SdtVideoIndex_sumIns_Statistics == null)
				{
					gxTv_SdtVideoIndex_sumIns_Statistics = new SdtVideoIndex_sumIns_statistics(context);
				}
				gxTv_SdtVideoIndex_sumIns_Statistics_N = false;
				SetDirty("Statistics");
				return gxTv_SdtVideoIndex_sumIns_Statistics; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_Statistics_N = false;
				gxTv_SdtVideoIndex_sumIns_Statistics = value;
				SetDirty("Statistics");
			}
		}

		public void gxTv_SdtVideoIndex_sumIns_Statistics_SetNull()
		{
			gxTv_SdtVideoIndex_sumIns_Statistics_N = true;
			gxTv_SdtVideoIndex_sumIns_Statistics = null;
		}

		public bool gxTv_SdtVideoIndex_sumIns_Statistics_IsNull()
		{
			return (gxTv_SdtVideoIndex_sumIns_Statistics == null) ;
		}

		/// <summary>
		/// Besides the field being set, this also depends on the statistics object's own
		/// ShouldSerializeSdtJson.
		/// </summary>
		public bool ShouldSerializegxTpr_Statistics_Json()
		{
			return gxTv_SdtVideoIndex_sumIns_Statistics!= null && ((SdtVideoIndex_sumIns_statistics)gxTv_SdtVideoIndex_sumIns_Statistics).ShouldSerializeSdtJson();
		}



		
		/// <summary>
		/// A parent serializer always writes this object when it appears as a nested member.
		/// </summary>
		public override bool ShouldSerializeSdtJson(){
			return true;
		}
		#endregion
		#region Declaration

		/// <summary>
		/// Points the base class's type metadata at the static _typeProps, so setting it through
		/// one instance affects all of them.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps=value; }
		}
		protected string gxTv_SdtVideoIndex_sumIns_Name;

		protected string gxTv_SdtVideoIndex_sumIns_Id;

		protected string gxTv_SdtVideoIndex_sumIns_Privmode;

		/// <summary>
		/// The _N flags record whether the matching optional member is null; initialize sets all
		/// five to true and the setters clear them.
		/// </summary>
		protected bool gxTv_SdtVideoIndex_sumIns_Duration_N;

		protected string gxTv_SdtVideoIndex_sumIns_Thumbvidid;

		protected string gxTv_SdtVideoIndex_sumIns_Thumbid;

		protected bool gxTv_SdtVideoIndex_sumIns_Faces_N;

		protected bool gxTv_SdtVideoIndex_sumIns_Sentiments_N;

		protected bool gxTv_SdtVideoIndex_sumIns_Labels_N;

		protected bool gxTv_SdtVideoIndex_sumIns_Statistics_N;

		protected SdtVideoIndex_sumIns_duration gxTv_SdtVideoIndex_sumIns_Duration =  null ;

		protected GXBaseCollection<SdtVideoIndex_sumIns_iFaces> gxTv_SdtVideoIndex_sumIns_Faces =  null ;

		protected GXBaseCollection<SdtVideoIndex_sumIns_iSents> gxTv_SdtVideoIndex_sumIns_Sentiments =  null ;

		protected GXBaseCollection<SdtVideoIndex_sumIns_labelsItem> gxTv_SdtVideoIndex_sumIns_Labels =  null ;

		protected SdtVideoIndex_sumIns_statistics gxTv_SdtVideoIndex_sumIns_Statistics =  null ;


		#endregion

		/// <summary>
		/// Strings are reset to empty and every _N flag to true, but the nested object and
		/// collection fields are not touched, so on a fresh instance they stay null until a getter
		/// or setter runs.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtVideoIndex_sumIns_Name = (string)(string.Empty);
			gxTv_SdtVideoIndex_sumIns_Id = (string)(string.Empty);
			gxTv_SdtVideoIndex_sumIns_Privmode = (string)(string.Empty);
			gxTv_SdtVideoIndex_sumIns_Duration_N = (bool)(true);
			gxTv_SdtVideoIndex_sumIns_Thumbvidid = (string)(string.Empty);
			gxTv_SdtVideoIndex_sumIns_Thumbid = (string)(string.Empty);
			gxTv_SdtVideoIndex_sumIns_Faces_N = (bool)(true);
			gxTv_SdtVideoIndex_sumIns_Sentiments_N = (bool)(true);
			gxTv_SdtVideoIndex_sumIns_Labels_N = (bool)(true);
			gxTv_SdtVideoIndex_sumIns_Statistics_N = (bool)(true);



			return  ;
		}
	}

	#region Rest interface
	/// <summary>
	/// Each property reads or writes the wrapped SdtVideoIndex_sumIns; optional members return null
	/// when they should be left out, and EmitDefaultValue=false turns that null into an omitted
	/// member.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name=@"VideoIndex.sumIns", Namespace = "DravaDor")]
	[GxJsonName("summarizedInsights")]
	public class SdtVideoIndex_sumIns_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_sumIns>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_sumIns_RESTInterface() : base()
		{	
		}

		public SdtVideoIndex_sumIns_RESTInterface(SdtVideoIndex_sumIns psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="name", Order=0)]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;

			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="id", Order=1)]
		public  string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;

			}
			set { 
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="privacyMode", Order=2)]
		public  string gxTpr_Privmode
		{
			get { 
				return sdt.gxTpr_Privmode;

			}
			set { 
				sdt.gxTpr_Privmode = value;
			}
		}

		/// <summary>
		/// Each read builds a new wrapper over the same duration object, or returns null when
		/// ShouldSerializegxTpr_Duration_Json is false; the setter stores the object held by the
		/// given wrapper.
		/// </summary>
		[DataMember(Name="duration", Order=3, EmitDefaultValue=false)]
		public  SdtVideoIndex_sumIns_duration_RESTInterface gxTpr_Duration
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Duration_Json())
				return new SdtVideoIndex_sumIns_duration_RESTInterface(sdt.gxTpr_Duration) ;
				else
				return null ;
			}
			set { 
				sdt.gxTpr_Duration = value.sdt;
			}
		}

		[DataMember(Name="thumbnailVideoId", Order=4)]
		public  string gxTpr_Thumbvidid
		{
			get { 
				return sdt.gxTpr_Thumbvidid;

			}
			set { 
				sdt.gxTpr_Thumbvidid = value;
			}
		}

		[DataMember(Name="thumbnailId", Order=5)]
		public  string gxTpr_Thumbid
		{
			get { 
				return sdt.gxTpr_Thumbid;

			}
			set { 
				sdt.gxTpr_Thumbid = value;
			}
		}

		/// <summary>
		/// Null when the collection is missing or empty, so an empty list is left out of the
		/// output.
		/// </summary>
		[DataMember(Name="faces", Order=6, EmitDefaultValue=false)]
		public GxGenericCollection<SdtVideoIndex_sumIns_iFaces_RESTInterface> gxTpr_Faces
		{
			get {
				if (sdt.ShouldSerializegxTpr_Faces_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtVideoIndex_sumIns_iFaces_RESTInterface>(sdt.gxTpr_Faces) ;
				else
				return null ;
			}
			// The incoming items are loaded into the wrapped object's faces collection; reading
			// sdt.gxTpr_Faces creates that collection first if needed.
			set {
				 value.LoadCollection(sdt.gxTpr_Faces);
			}
		}

		[DataMember(Name="sentiments", Order=7, EmitDefaultValue=false)]
		public GxGenericCollection<SdtVideoIndex_sumIns_iSents_RESTInterface> gxTpr_Sentiments
		{
			get {
				if (sdt.ShouldSerializegxTpr_Sentiments_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtVideoIndex_sumIns_iSents_RESTInterface>(sdt.gxTpr_Sentiments) ;
				else
				return null ;
			}
			set {
				 value.LoadCollection(sdt.gxTpr_Sentiments);
			}
		}

		[DataMember(Name="labels", Order=8, EmitDefaultValue=false)]
		public GxGenericCollection<SdtVideoIndex_sumIns_labelsItem_RESTInterface> gxTpr_Labels
		{
			get {
				if (sdt.ShouldSerializegxTpr_Labels_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtVideoIndex_sumIns_labelsItem_RESTInterface>(sdt.gxTpr_Labels) ;
				else
				return null ;
			}
			set {
				 value.LoadCollection(sdt.gxTpr_Labels);
			}
		}

		[DataMember(Name="statistics", Order=9, EmitDefaultValue=false)]
		public  SdtVideoIndex_sumIns_statistics_RESTInterface gxTpr_Statistics
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Statistics_Json())
				return new SdtVideoIndex_sumIns_statistics_RESTInterface(sdt.gxTpr_Statistics) ;
				else
				return null ;
			}
			set { 
				sdt.gxTpr_Statistics = value.sdt;
			}
		}

		#endregion

		/// <summary>
		/// All of the Rest properties go through this typed view of the base Sdt holder.
		/// </summary>
		public SdtVideoIndex_sumIns sdt
		{
			get { 
				return (SdtVideoIndex_sumIns)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so without this no wrapped
		/// object would exist when the member setters run; the one created here has no context,
		/// because it comes from the parameterless constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_sumIns() ;
			}
		}
	}
	#endregion

}
