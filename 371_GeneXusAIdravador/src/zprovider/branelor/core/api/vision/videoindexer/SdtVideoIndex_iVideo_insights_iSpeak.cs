/*
 * Holds one speaker entry of a video-analysis result: a numeric id, a name and a lazily created
 * collection of SdtVideoIndex_iVideo_insights_iSpeak_iInst time ranges. The GxUserType class keeps
 * the values and writes them through ToJSON and through XML attributes. The nested REST class
 * wraps an instance and exposes the same fields as strings for DataContract serialization. Setters
 * on the typed properties call SetDirty. The REST class reads and writes everything through its
 * sdt property, so an underlying instance must exist before any of its members is touched.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Globalization;
using GeneXus.Utils;
using GeneXus.Application;
using System.ServiceModel;
using System.Collections;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	/// <summary>
	/// Speaker entry of a video-analysis result, serialized to XML under the DravaDor namespace and
	/// to JSON under the name "speakers".
	/// </summary>
	[XmlSerializerFormat]
	[GxJsonName("speakers")]
	[XmlRoot(ElementName="VideoIndex.iVideo.insights.iSpeak")]
	[XmlType(TypeName="VideoIndex.iVideo.insights.iSpeak" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtVideoIndex_iVideo_insights_iSpeak : GxUserType
	{
		/// <summary>
		/// Leaves Instances null and its null flag false; only the context constructor runs
		/// initialize, which also marks Instances as null.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iSpeak( )
		{
			/* Constructor for serialization */
			gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Name = "";

		}

		/// <summary>
		/// Keeps the given context, which gxTpr_Instances later passes to the collection it
		/// creates, then resets the fields through initialize.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iSpeak(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Shared by every instance and built on first use. It stays empty here, so JsonMap returns
		/// null for any name, since a Hashtable yields null for a missing key.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);
			AddObjectProperty("name", gxTpr_Name, false);
			// Instances is left out of the JSON when the collection was never created or was
			// cleared with the SetNull method; a collection that was created but is empty is still
			// written.
			if ( gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances != null)
			{
				AddObjectProperty("instances", gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances, false);
			}
		}

		/// <summary>
		/// String form of Id used by XML and SOAP. The invariant culture keeps the dot separator,
		/// so 2.5 is written as "2.5" even under a comma-decimal culture. This setter writes the
		/// field directly and does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="id")]
		[XmlElement(ElementName="id")]
		public string gxTpr_Id_double
		{
			get {
				return Convert.ToString( gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Id, CultureInfo.InvariantCulture);
			}
			set {
				 gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Id = NumberUtil.Val( value);
			}
		}

		[XmlIgnore]
		[ SoapIgnore]
		public decimal gxTpr_Id
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Id ;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Id = value;
				SetDirty("Id");
			}

		}

		[XmlElement(ElementName="name")]
		[SoapElement(ElementName="name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Name ;
			}

			set {
				gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Name = value;
				SetDirty("Name");
			}

		}

		[XmlArray(ElementName="instances")]
		[XmlArrayItemAttribute(ElementName="iInst" , IsNullable=false )]
		[SoapElement(ElementName="instances")]
		public GXBaseCollection<SdtVideoIndex_iVideo_insights_iSpeak_iInst> gxTpr_Instances
		{
			// Reading the property creates the collection if needed and calls SetDirty on every
			// read, so a plain read also marks Instances as changed.
			get {
				if ( gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances == null )
				{
					gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iSpeak_iInst>(context, "VideoIndex.iVideo.insights.iSpeak.iInst", "");
				}
				
				SetDirty("Instances");
				return gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances ;
			}

			set {
				// Assigning a collection clears the null flag set by initialize or SetNull.
				gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances = value;
				SetDirty("Instances");
			}

		}

		public void gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances_SetNull()
		{
			gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances = null;
		}

		/// <summary>
		/// Tests only the reference, not the null flag, so a collection created by a read counts as
		/// present.
		/// </summary>
		public bool gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances_IsNull()
		{
			return (gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances==null);
		}
		/// <summary>
		/// True only for a created collection with at least one item; the REST interface uses it to
		/// decide whether to emit instances.
		/// </summary>
		public bool ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()
		{
			return gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances != null && gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances.Count > 0;
		}
	
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
	
		 /// <summary>
		 /// Backed by a static field, so the type information is shared by all instances of this
		 /// class.
		 /// </summary>
		 [System.Xml.Serialization.SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]		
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
	

		public void initialize( )
		{
			gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Name = "";
			gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances_N = true;

			return  ;
		}

		#region Declaration
		static GXTypeInfo _typeProps;
		protected decimal gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Id;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Name;
		protected bool gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances_N;
		protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iSpeak_iInst> gxTv_SdtVideoIndex_iVideo_insights_iSpeak_Instances=null ;
		#endregion
	
	}
	#region Rest interface
	[GxJsonName("speakers")]
	[GxJsonSerialization("wrapped")] 
	[DataContract(Name = @"VideoIndex.iVideo.insights.iSpeak", Namespace = "DravaDor")]
	public class SdtVideoIndex_iVideo_insights_iSpeak_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iSpeak>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_iSpeak_RESTInterface() : base()
		{	
		}

		public SdtVideoIndex_iVideo_insights_iSpeak_RESTInterface( SdtVideoIndex_iVideo_insights_iSpeak psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Formats Id with StringUtil.Str at length 10 with 5 decimals and trims the leading
		/// padding. The setter parses with "." as the decimal separator, so input does not depend
		/// on the server culture.
		/// </summary>
		[DataMember(Name="id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Id, 10, 5));
			}

			set { 
				sdt.gxTpr_Id = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="name", Order=1)]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;
			}

			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="instances", Order=2 , EmitDefaultValue=false)]
		public GxGenericCollection<SdtVideoIndex_iVideo_insights_iSpeak_iInst_RESTInterface> gxTpr_Instances
		{
			// Returns null for a missing or empty collection, which EmitDefaultValue=false then
			// leaves out of the output.
			get {
				if (sdt.ShouldSerializegxTpr_Instances_GxSimpleCollection_Json())
					 return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iSpeak_iInst_RESTInterface>(sdt.gxTpr_Instances);
				else
				 return null;
			}

			// Loads the incoming items into the wrapped collection, going through the getter so
			// the collection is created first if needed.
			set {
				value.LoadCollection(sdt.gxTpr_Instances);
			}
		}


		#endregion

		#region Rest m<method></method>

		/// <summary>
		/// Typed view of the base Sdt object that every REST property reads and writes.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iSpeak sdt
		{
			get { 
				return (SdtVideoIndex_iVideo_insights_iSpeak)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this supplies a fresh wrapped
		/// object before the property setters run; otherwise each setter would reach through a null
		/// sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_iSpeak() ;
			}
		}

		#endregion
	}
	#endregion
}
