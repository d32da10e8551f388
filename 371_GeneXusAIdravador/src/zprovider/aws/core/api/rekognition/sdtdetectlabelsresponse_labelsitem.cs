/*
 * Models one detected label: a decimal confidence, a name, and two child collections of instance
 * items and parent items, mapped to JSON, XML/SOAP and a REST data contract. Each collection is
 * created by its getter on first read. Each is tracked by a _N flag that initialize sets, the
 * setter clears, and the SetNull method sets while dropping the collection. JSON output and the
 * REST wrapper list members in the same order: Confidence, Instances, Name, Parents. Confidence is
 * held as a decimal, exposed to XML as invariant text and to REST as a fixed-format string.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Mime;
using GeneXus.Http.Server;
using GeneXus.Http.Client;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	[XmlRoot(ElementName="DetectLabelsResponse.LabelsItem")]
	[XmlType(TypeName="DetectLabelsResponse.LabelsItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDetectLabelsResponse_LabelsItem : GxUserType
	{
		/// <summary>
		/// Sets only the name. Confidence stays 0, both collections stay null and their _N flags
		/// stay false, whereas the context constructor sets the flags through initialize.
		/// </summary>
		public SdtDetectLabelsResponse_LabelsItem( )
		{	
			gxTv_SdtDetectLabelsResponse_LabelsItem_Name = "";


		}

		public SdtDetectLabelsResponse_LabelsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region JsonMapper
		/// <summary>
		/// Nothing is ever added to this table, so it returns null for every key.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}

			return (String)mapper[value];
		}

		#endregion

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Confidence", gxTpr_Confidence, false);


			// Checks the field directly so ToJSON does not create a collection. An empty
			// collection already created by a getter is still written.
			if ( gxTv_SdtDetectLabelsResponse_LabelsItem_Instances != null)
			{
				AddObjectProperty("Instances", gxTv_SdtDetectLabelsResponse_LabelsItem_Instances, false);
			}

			AddObjectProperty("Name", gxTpr_Name, false);


			if ( gxTv_SdtDetectLabelsResponse_LabelsItem_Parents != null)
			{
				AddObjectProperty("Parents", gxTv_SdtDetectLabelsResponse_LabelsItem_Parents, false);
			}
			return;
		}

		/// <summary>
		/// Invariant-culture text keeps "." as the separator; for example, 88.125m becomes
		/// "88.125". This setter parses with NumberUtil.Val and does not call SetDirty.
		/// </summary>
		[XmlElement(ElementName="Confidence")]
		[SoapElement(ElementName="Confidence")]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString(gxTv_SdtDetectLabelsResponse_LabelsItem_Confidence, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtDetectLabelsResponse_LabelsItem_Confidence = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore()]
		public  decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtDetectLabelsResponse_LabelsItem_Confidence; 
			}
			set {
				gxTv_SdtDetectLabelsResponse_LabelsItem_Confidence = value;
				SetDirty("Confidence");
			}
		}



		#region GXBaseCollection<SdtDetectLabelsResponse_LabelsItem_InstancesItem>
		[XmlArray(ElementName="Instances")]
		[SoapElement(ElementName="Instances")]
		[XmlArrayItem(ElementName="InstancesItem", IsNullable=false )]
		public GXBaseCollection<SdtDetectLabelsResponse_LabelsItem_InstancesItem> gxTpr_Instances
		{
			// Creates an empty collection typed for instance items on first read and passes
			// "Instances" to SetDirty on each read. The _N flag is left unchanged.
			get {
				if ( gxTv_SdtDetectLabelsResponse_LabelsItem_Instances == null )
				{
					gxTv_SdtDetectLabelsResponse_LabelsItem_Instances = new GXBaseCollection<SdtDetectLabelsResponse_LabelsItem_InstancesItem>(context, "DetectLabelsResponse.LabelsItem.InstancesItem", "");
				}
				SetDirty("Instances");
				return gxTv_SdtDetectLabelsResponse_LabelsItem_Instances; 
			}
			set {
				gxTv_SdtDetectLabelsResponse_LabelsItem_Instances_N = false;
				gxTv_SdtDetectLabelsResponse_LabelsItem_Instances = value;
				SetDirty("Instances");
			}
		}
		public void gxTv_SdtDetectLabelsResponse_LabelsItem_Instances_SetNull()
		{
			gxTv_SdtDetectLabelsResponse_LabelsItem_Instances_N = true;
			gxTv_SdtDetectLabelsResponse_LabelsItem_Instances = null;
		}

		/// <summary>
		/// Looks at the field only, not the _N flag, so the two can disagree after a read through
		/// the getter.
		/// </summary>
		public bool gxTv_SdtDetectLabelsResponse_LabelsItem_Instances_IsNull()
		{
			return (gxTv_SdtDetectLabelsResponse_LabelsItem_Instances==null);
		}
		/// <summary>
		/// Treats null and empty alike as nothing to send, so an item with zero instances gets no
		/// Instances member over REST.
		/// </summary>
		public bool ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()
		{ 
			return gxTv_SdtDetectLabelsResponse_LabelsItem_Instances != null && gxTv_SdtDetectLabelsResponse_LabelsItem_Instances.Count>0 ;
		}
		#endregion
		[XmlElement(ElementName="Name")]
		[SoapElement(ElementName="Name")]
		public  string gxTpr_Name
		{
			get {
				return gxTv_SdtDetectLabelsResponse_LabelsItem_Name; 
			}
			set {
				gxTv_SdtDetectLabelsResponse_LabelsItem_Name = value;
				SetDirty("Name");
			}
		}



		#region GXBaseCollection<SdtDetectLabelsResponse_LabelsItem_ParentsItem>
		[XmlArray(ElementName="Parents")]
		[SoapElement(ElementName="Parents")]
		[XmlArrayItem(ElementName="ParentsItem", IsNullable=false )]
		public GXBaseCollection<SdtDetectLabelsResponse_LabelsItem_ParentsItem> gxTpr_Parents
		{
			// Follows the same pattern as Instances: a read creates an empty parent collection and
			// passes "Parents" to SetDirty, without touching the _N flag.
			get {
				if ( gxTv_SdtDetectLabelsResponse_LabelsItem_Parents == null )
				{
					gxTv_SdtDetectLabelsResponse_LabelsItem_Parents = new GXBaseCollection<SdtDetectLabelsResponse_LabelsItem_ParentsItem>(context, "DetectLabelsResponse.LabelsItem.ParentsItem", "");
				}
				SetDirty("Parents");
				return gxTv_SdtDetectLabelsResponse_LabelsItem_Parents; 
			}
			set {
				gxTv_SdtDetectLabelsResponse_LabelsItem_Parents_N = false;
				gxTv_SdtDetectLabelsResponse_LabelsItem_Parents = value;
				SetDirty("Parents");
			}
		}
		public void gxTv_SdtDetectLabelsResponse_LabelsItem_Parents_SetNull()
		{
			gxTv_SdtDetectLabelsResponse_LabelsItem_Parents_N = true;
			gxTv_SdtDetectLabelsResponse_LabelsItem_Parents = null;
		}

		public bool gxTv_SdtDetectLabelsResponse_LabelsItem_Parents_IsNull()
		{
			return (gxTv_SdtDetectLabelsResponse_LabelsItem_Parents==null);
		}
		/// <summary>
		/// Returns false for a null collection or a Count of 0, which makes the REST getter return
		/// null.
		/// </summary>
		public bool ShouldSerializegxTpr_Parents_GxSimpleCollection_Json()
		{ 
			return gxTv_SdtDetectLabelsResponse_LabelsItem_Parents != null && gxTv_SdtDetectLabelsResponse_LabelsItem_Parents.Count>0 ;
		}
		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}




		#region Static type methods
		[SoapIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set {_typeProps=value; }
		}
		#endregion

		#region Initialization

		/// <summary>
		/// Marks both collections as null through their flags and sets the name to empty.
		/// Confidence keeps its default of 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDetectLabelsResponse_LabelsItem_Instances_N = true;

			gxTv_SdtDetectLabelsResponse_LabelsItem_Name = "";

			gxTv_SdtDetectLabelsResponse_LabelsItem_Parents_N = true;

			return  ;
		}

		#endregion

		#region Declaration
	 	private static GXTypeInfo _typeProps ;
		protected  decimal gxTv_SdtDetectLabelsResponse_LabelsItem_Confidence ;

		protected bool gxTv_SdtDetectLabelsResponse_LabelsItem_Instances_N ;
		protected GXBaseCollection<SdtDetectLabelsResponse_LabelsItem_InstancesItem> gxTv_SdtDetectLabelsResponse_LabelsItem_Instances=null;

		protected string gxTv_SdtDetectLabelsResponse_LabelsItem_Name;

		protected bool gxTv_SdtDetectLabelsResponse_LabelsItem_Parents_N ;
		protected GXBaseCollection<SdtDetectLabelsResponse_LabelsItem_ParentsItem> gxTv_SdtDetectLabelsResponse_LabelsItem_Parents=null;

		private static System.Collections.Hashtable mapper = null;
		#endregion
	}

	[DataContract(Name=@"DetectLabelsResponse.LabelsItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtDetectLabelsResponse_LabelsItem_RESTInterface : GxGenericCollectionItem<SdtDetectLabelsResponse_LabelsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectLabelsResponse_LabelsItem_RESTInterface( ) : base()
		{	
		}

		public SdtDetectLabelsResponse_LabelsItem_RESTInterface( SdtDetectLabelsResponse_LabelsItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="Confidence", Order=0)]
		public  string gxTpr_Confidence
		{
			get { 
				// Passes length 10 and 5 decimals to StringUtil.Str and trims the left side of the
				// result. The setter parses the text back with "." as the separator.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
			}
			set {
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}


		[DataMember(Name="Instances", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDetectLabelsResponse_LabelsItem_InstancesItem_RESTInterface> gxTpr_Instances
		{
			get {
				// Builds a fresh REST collection over the instance items only when there is at
				// least one. Returning null lets EmitDefaultValue=false drop the member.
				if (sdt.ShouldSerializegxTpr_Instances_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtDetectLabelsResponse_LabelsItem_InstancesItem_RESTInterface>(sdt.gxTpr_Instances) ;
				return null;
			}
			set {
				// Loads the incoming items into the collection behind gxTpr_Instances, which that
				// getter creates if needed.
				value.LoadCollection(sdt.gxTpr_Instances);
			}
		}


		[DataMember(Name="Name", Order=2)]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;

			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}


		[DataMember(Name="Parents", Order=3, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDetectLabelsResponse_LabelsItem_ParentsItem_RESTInterface> gxTpr_Parents
		{
			get {
				if (sdt.ShouldSerializegxTpr_Parents_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtDetectLabelsResponse_LabelsItem_ParentsItem_RESTInterface>(sdt.gxTpr_Parents) ;
				return null;
			}
			set {
				// Works as for Instances: the items go into the collection that the Parents getter
				// creates on demand.
				value.LoadCollection(sdt.gxTpr_Parents);
			}
		}

		#endregion

		public SdtDetectLabelsResponse_LabelsItem sdt
		{
			get { 
				return (SdtDetectLabelsResponse_LabelsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies an empty backing label before any member is set, so the forwarding setters do
		/// not dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectLabelsResponse_LabelsItem() ;
			}
		}
	}
}
