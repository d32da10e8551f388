/*
 * Holds one training iteration record as a GeneXus structured data object and exposes it in three
 * shapes: XML/SOAP through the attributed properties, the GeneXus JSON writer through ToJSON, and
 * a data-contract REST wrapper. Every typed setter stores the value and then calls SetDirty with
 * the field name, so the base class can tell which members changed. Two members are optional, the
 * exportableTo string list and the nested SdtIterationInfo_error, each backed by a nullable field
 * plus an _N flag, and both ToJSON and the REST wrapper skip them while they are null. The REST
 * wrapper holds no data of its own and forwards every property to the wrapped SdtIterationInfo.
 */
using System;
using GeneXus.Data.NTier;
using System.Collections;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Programs;
using GeneXus.Mime;
using System.Data.Common;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Notifications;
using GeneXus.Utils;
using GeneXus;
using System.Web.Services.Protocols;
using System.Xml;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Mail;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlType(TypeName="IterationInfo", Namespace="DravaDor")]
	[XmlRoot(ElementName="IterationInfo")]
	[Serializable]
   [XmlSerializerFormat]
	public class SdtIterationInfo : GxUserType
	{
		/// <summary>
		/// Static, so the table is shared by every instance; JsonMap creates it empty on its first
		/// call.
		/// </summary>
		private static Hashtable mapper;

		 /// <summary>
		 /// Static and reached only through the TypeInfo override, so whatever the base class
		 /// stores there is shared by all instances of this type.
		 /// </summary>
		 [XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps ;

		/// <summary>
		/// Parameterless path used by XmlSerializer and by checkSdt in the REST wrapper: it sets
		/// the string fields to empty but, unlike initialize, leaves context unset and both _N
		/// flags at their default false.
		/// </summary>
		public SdtIterationInfo( )
		{
			/* Constructor for serialization */
			gxTv_SdtIterationInfo_Id = "";

			gxTv_SdtIterationInfo_Name = "";

			gxTv_SdtIterationInfo_Status = "";

			gxTv_SdtIterationInfo_Created = "";

			gxTv_SdtIterationInfo_Lastmodified = "";

			gxTv_SdtIterationInfo_Trainedat = "";

			gxTv_SdtIterationInfo_Projectid = "";

			gxTv_SdtIterationInfo_Domainid = "";

			gxTv_SdtIterationInfo_Classificationtype = "";

			gxTv_SdtIterationInfo_Trainingtype = "";

			gxTv_SdtIterationInfo_Publishname = "";

			gxTv_SdtIterationInfo_Originalpublishresourceid = "";

			
		}

		/// <summary>
		/// Normal construction path: stores the context, which the error getter later hands to a
		/// lazily created SdtIterationInfo_error, then resets the fields through initialize.
		/// </summary>
		public SdtIterationInfo(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// No entries are ever added to the table in this class, so every lookup on the fresh empty
		/// Hashtable returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
		  if (mapper == null)
		  {
			 mapper = new Hashtable();
		  }
		  return (string)mapper[value]; ;
		}

		/// <summary>
		/// The overload below does not branch on includeState, so both calls write the same output.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes properties in the same order as the REST DataMember Order values 0 to 15. Scalars
		/// are always written, including empty strings, false and a zero budget; exportableTo and
		/// error are written only when their backing field is non-null, which is tested on the
		/// field directly because the getters would create the object.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);


			AddObjectProperty("name", gxTpr_Name, false);


			AddObjectProperty("status", gxTpr_Status, false);


			AddObjectProperty("created", gxTpr_Created, false);


			AddObjectProperty("lastModified", gxTpr_Lastmodified, false);


			AddObjectProperty("trainedAt", gxTpr_Trainedat, false);


			AddObjectProperty("projectId", gxTpr_Projectid, false);


			AddObjectProperty("exportable", gxTpr_Exportable, false);


			// An empty but non-null list still passes this test, whereas the REST wrapper also
			// requires Count > 0.
			if ( gxTv_SdtIterationInfo_Exportableto != null)
			{
				AddObjectProperty("exportableTo", gxTv_SdtIterationInfo_Exportableto, false);
			}
			AddObjectProperty("domainId", gxTpr_Domainid, false);


			AddObjectProperty("classificationType", gxTpr_Classificationtype, false);


			AddObjectProperty("trainingType", gxTpr_Trainingtype, false);


			AddObjectProperty("reservedBudgetInHours", gxTpr_Reservedbudgetinhours, false);


			AddObjectProperty("publishName", gxTpr_Publishname, false);


			AddObjectProperty("originalPublishResourceId", gxTpr_Originalpublishresourceid, false);


			// Any earlier read of gxTpr_Error creates this object, so after such a read an error
			// entry with empty code and message is written.
			if ( gxTv_SdtIterationInfo_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtIterationInfo_Error, false);
			}
		}

		[  SoapElement(ElementName="id" )]
		[  XmlElement(ElementName="id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtIterationInfo_Id; 
			}
			set {
				gxTv_SdtIterationInfo_Id = value;
				// Each setter pairs the assignment with SetDirty using the field's own name (Id
				// here, not the JSON name id); the same pattern repeats for every scalar below.
				SetDirty("Id");
			}
		}



		[  XmlElement(ElementName="name"   )]
		[  SoapElement(ElementName="name" )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtIterationInfo_Name; 
			}
			set {
				gxTv_SdtIterationInfo_Name = value;
				SetDirty("Name");
			}
		}



		[  XmlElement(ElementName="status"   )]
		[  SoapElement(ElementName="status" )]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtIterationInfo_Status; 
			}
			set {
				gxTv_SdtIterationInfo_Status = value;
				SetDirty("Status");
			}
		}



		[  SoapElement(ElementName="created" )]
		[  XmlElement(ElementName="created"   )]
		public string gxTpr_Created
		{
			get {
				return gxTv_SdtIterationInfo_Created; 
			}
			set {
				gxTv_SdtIterationInfo_Created = value;
				SetDirty("Created");
			}
		}



		[  SoapElement(ElementName="lastModified" )]
		[  XmlElement(ElementName="lastModified"   )]
		public string gxTpr_Lastmodified
		{
			get {
				return gxTv_SdtIterationInfo_Lastmodified; 
			}
			set {
				gxTv_SdtIterationInfo_Lastmodified = value;
				SetDirty("Lastmodified");
			}
		}



		[  SoapElement(ElementName="trainedAt" )]
		[  XmlElement(ElementName="trainedAt"   )]
		public string gxTpr_Trainedat
		{
			get {
				return gxTv_SdtIterationInfo_Trainedat; 
			}
			set {
				gxTv_SdtIterationInfo_Trainedat = value;
				SetDirty("Trainedat");
			}
		}



		[  XmlElement(ElementName="projectId"   )]
		[  SoapElement(ElementName="projectId" )]
		public string gxTpr_Projectid
		{
			get {
				return gxTv_SdtIterationInfo_Projectid; 
			}
			set {
				gxTv_SdtIterationInfo_Projectid = value;
				SetDirty("Projectid");
			}
		}



		[  SoapElement(ElementName="exportable" )]
		[  XmlElement(ElementName="exportable"   )]
		public bool gxTpr_Exportable
		{
			get {
				return gxTv_SdtIterationInfo_Exportable; 
			}
			set {
				gxTv_SdtIterationInfo_Exportable = value;
				SetDirty("Exportable");
			}
		}



		/// <summary>
		/// XML-facing view of the list: the getter creates an empty list when none exists but does
		/// not mark it dirty; because the list is created here, a later ToJSON emits exportableTo
		/// even if nothing was added.
		/// </summary>
		[ XmlArray(ElementName="exportableTo")]
		[ XmlArrayItem(ElementName="Item", IsNullable=false )]
		[ SoapElement(ElementName="exportableTo" )]
		public GxSimpleCollection<string> gxTpr_Exportableto_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtIterationInfo_Exportableto == null )
				{
					gxTv_SdtIterationInfo_Exportableto = new GxSimpleCollection<string>();
				}
				return gxTv_SdtIterationInfo_Exportableto; 
			}
			set {
				gxTv_SdtIterationInfo_Exportableto_N = false;
				gxTv_SdtIterationInfo_Exportableto = value;
			}
		}

		/// <summary>
		/// Code-facing view: any read creates the list if needed, clears the _N flag and marks the
		/// field dirty, so merely reading it makes ToJSON emit exportableTo.
		/// </summary>
		[ XmlIgnore][ SoapIgnore]
		public GxSimpleCollection<string> gxTpr_Exportableto
		{
			get {
				if ( gxTv_SdtIterationInfo_Exportableto == null )
				{
					gxTv_SdtIterationInfo_Exportableto = new GxSimpleCollection<string>();
				}
				gxTv_SdtIterationInfo_Exportableto_N = false;
				SetDirty("Exportableto");
				return gxTv_SdtIterationInfo_Exportableto; 
			}
			set {
				gxTv_SdtIterationInfo_Exportableto_N = false;
				gxTv_SdtIterationInfo_Exportableto = value;
				SetDirty("Exportableto");
			}
		}

		/// <summary>
		/// Sets the flag and clears the field together; the IsNull check below looks only at the
		/// field, not at the _N flag.
		/// </summary>
		public void gxTv_SdtIterationInfo_Exportableto_SetNull()
		{
			gxTv_SdtIterationInfo_Exportableto_N = true;
			gxTv_SdtIterationInfo_Exportableto = null;
		}

		public bool gxTv_SdtIterationInfo_Exportableto_IsNull()
		{
			return (gxTv_SdtIterationInfo_Exportableto==null) ;
		}
		/// <summary>
		/// Used by the REST wrapper: a null or empty list counts as absent there, so an empty array
		/// is not emitted through that path.
		/// </summary>
		public bool ShouldSerializegxTpr_Exportableto_GxSimpleCollection_Json()
		{
			return (gxTv_SdtIterationInfo_Exportableto != null && gxTv_SdtIterationInfo_Exportableto.Count>0);
		}


		[  XmlElement(ElementName="domainId"   )]
		[  SoapElement(ElementName="domainId" )]
		public string gxTpr_Domainid
		{
			get {
				return gxTv_SdtIterationInfo_Domainid; 
			}
			set {
				gxTv_SdtIterationInfo_Domainid = value;
				SetDirty("Domainid");
			}
		}



		[  XmlElement(ElementName="classificationType"   )]
		[  SoapElement(ElementName="classificationType" )]
		public string gxTpr_Classificationtype
		{
			get {
				return gxTv_SdtIterationInfo_Classificationtype; 
			}
			set {
				gxTv_SdtIterationInfo_Classificationtype = value;
				SetDirty("Classificationtype");
			}
		}



		[  XmlElement(ElementName="trainingType"   )]
		[  SoapElement(ElementName="trainingType" )]
		public string gxTpr_Trainingtype
		{
			get {
				return gxTv_SdtIterationInfo_Trainingtype; 
			}
			set {
				gxTv_SdtIterationInfo_Trainingtype = value;
				SetDirty("Trainingtype");
			}
		}



		/// <summary>
		/// String form for XML: XmlConvert writes the decimal culture-invariantly, so 12.5 stays
		/// 12.5 whatever the current culture. The setter parses with NumberUtil.Val and assigns the
		/// field directly, so unlike the decimal property below it does not call SetDirty.
		/// </summary>
		[  XmlElement(ElementName="reservedBudgetInHours"   )]
		[  SoapElement(ElementName="reservedBudgetInHours" )]
		public string gxTpr_Reservedbudgetinhours_double
		{
			get {
				return System.Xml.XmlConvert.ToString(gxTv_SdtIterationInfo_Reservedbudgetinhours);
			}
			set {
				gxTv_SdtIterationInfo_Reservedbudgetinhours = NumberUtil.Val( value);
			}
		}

		[ XmlIgnore][ SoapIgnore]
		public decimal gxTpr_Reservedbudgetinhours
		{
			get {
				return gxTv_SdtIterationInfo_Reservedbudgetinhours; 
			}
			set {
				gxTv_SdtIterationInfo_Reservedbudgetinhours = value;
				SetDirty("Reservedbudgetinhours");
			}
		}



		[  XmlElement(ElementName="publishName"   )]
		[  SoapElement(ElementName="publishName" )]
		public string gxTpr_Publishname
		{
			get {
				return gxTv_SdtIterationInfo_Publishname; 
			}
			set {
				gxTv_SdtIterationInfo_Publishname = value;
				SetDirty("Publishname");
			}
		}



		[  XmlElement(ElementName="originalPublishResourceId"   )]
		[  SoapElement(ElementName="originalPublishResourceId" )]
		public string gxTpr_Originalpublishresourceid
		{
			get {
				return gxTv_SdtIterationInfo_Originalpublishresourceid; 
			}
			set {
				gxTv_SdtIterationInfo_Originalpublishresourceid = value;
				SetDirty("Originalpublishresourceid");
			}
		}



		/// <summary>
		/// Reading this getter creates an empty error object with this instance's context when none
		/// exists and marks it dirty; to test for an error without creating one, use
		/// gxTv_SdtIterationInfo_Error_IsNull.
		/// </summary>
		[  SoapElement(ElementName="error" )]
		[  XmlElement(ElementName="error"   )]
		public SdtIterationInfo_error gxTpr_Error
		{
			get {
				if ( gxTv_SdtIterationInfo_Error == null )
				{
					gxTv_SdtIterationInfo_Error = new SdtIterationInfo_error(context);
				}
				gxTv_SdtIterationInfo_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtIterationInfo_Error; 
			}
			set {
				gxTv_SdtIterationInfo_Error_N = false;
				gxTv_SdtIterationInfo_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtIterationInfo_Error_SetNull()
		{
			gxTv_SdtIterationInfo_Error_N = true;
			gxTv_SdtIterationInfo_Error = null;
		}

		public bool gxTv_SdtIterationInfo_Error_IsNull()
		{
			return (gxTv_SdtIterationInfo_Error==null) ;
		}
		/// <summary>
		/// True whenever the error field is non-null, since
		/// SdtIterationInfo_error.ShouldSerializeSdtJson always returns true.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return (gxTv_SdtIterationInfo_Error != null && gxTv_SdtIterationInfo_Error.ShouldSerializeSdtJson());
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}


		/// <summary>
		/// Resets the strings to empty and sets both _N flags; exportable, the budget and the two
		/// object fields are not touched, which on a new instance leaves them false, 0 and null.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtIterationInfo_Id = "";

			gxTv_SdtIterationInfo_Name = "";

			gxTv_SdtIterationInfo_Status = "";

			gxTv_SdtIterationInfo_Created = "";

			gxTv_SdtIterationInfo_Lastmodified = "";

			gxTv_SdtIterationInfo_Trainedat = "";

			gxTv_SdtIterationInfo_Projectid = "";

			gxTv_SdtIterationInfo_Exportableto_N = true;

			gxTv_SdtIterationInfo_Domainid = "";

			gxTv_SdtIterationInfo_Classificationtype = "";

			gxTv_SdtIterationInfo_Trainingtype = "";

			gxTv_SdtIterationInfo_Publishname = "";

			gxTv_SdtIterationInfo_Originalpublishresourceid = "";

			gxTv_SdtIterationInfo_Error_N = true;

		
		}

		protected string gxTv_SdtIterationInfo_Id;


		protected string gxTv_SdtIterationInfo_Name;


		protected string gxTv_SdtIterationInfo_Status;


		protected string gxTv_SdtIterationInfo_Created;


		protected string gxTv_SdtIterationInfo_Lastmodified;


		protected string gxTv_SdtIterationInfo_Trainedat;


		protected string gxTv_SdtIterationInfo_Projectid;


		protected bool gxTv_SdtIterationInfo_Exportable;


		/// <summary>
		/// The _N flags mark an explicit null: initialize and the SetNull methods set them, while
		/// the setters and the code-facing getters clear them.
		/// </summary>
		protected bool gxTv_SdtIterationInfo_Exportableto_N;

		protected GxSimpleCollection<string> gxTv_SdtIterationInfo_Exportableto = null;



		protected string gxTv_SdtIterationInfo_Domainid;


		protected string gxTv_SdtIterationInfo_Classificationtype;


		protected string gxTv_SdtIterationInfo_Trainingtype;


		protected decimal gxTv_SdtIterationInfo_Reservedbudgetinhours;


		protected string gxTv_SdtIterationInfo_Publishname;


		protected string gxTv_SdtIterationInfo_Originalpublishresourceid;


		protected bool gxTv_SdtIterationInfo_Error_N;

		protected SdtIterationInfo_error gxTv_SdtIterationInfo_Error = null; 
	}
	#region Rest interface
	/// <summary>
	/// Data-contract view for REST: each property forwards to sdt, so setting one goes through the
	/// wrapped object's setter and marks it dirty; the DataMember Order values fix the JSON member
	/// order.
	/// </summary>
	[DataContract(Name=@"IterationInfo", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtIterationInfo_RESTInterface : GxGenericCollectionItem<SdtIterationInfo>, IRequiresSessionState
	{
		public SdtIterationInfo_RESTInterface() : base()
		{
		}

		public SdtIterationInfo_RESTInterface(SdtIterationInfo psdt) : base(psdt)
		{
		}

		[DataMember(Name="id", Order=0)]
		public  string gxTpr_Id
		{
			get {
				return sdt.gxTpr_Id;
			}
			set {
				 sdt.gxTpr_Id = value;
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
		[DataMember(Name="status", Order=2)]
		public  string gxTpr_Status
		{
			get {
				return sdt.gxTpr_Status;
			}
			set {
				 sdt.gxTpr_Status = value;
			}
		}
		[DataMember(Name="created", Order=3)]
		public  string gxTpr_Created
		{
			get {
				return sdt.gxTpr_Created;
			}
			set {
				 sdt.gxTpr_Created = value;
			}
		}
		[DataMember(Name="lastModified", Order=4)]
		public  string gxTpr_Lastmodified
		{
			get {
				return sdt.gxTpr_Lastmodified;
			}
			set {
				 sdt.gxTpr_Lastmodified = value;
			}
		}
		[DataMember(Name="trainedAt", Order=5)]
		public  string gxTpr_Trainedat
		{
			get {
				return sdt.gxTpr_Trainedat;
			}
			set {
				 sdt.gxTpr_Trainedat = value;
			}
		}
		[DataMember(Name="projectId", Order=6)]
		public  string gxTpr_Projectid
		{
			get {
				return sdt.gxTpr_Projectid;
			}
			set {
				 sdt.gxTpr_Projectid = value;
			}
		}
		[DataMember(Name="exportable", Order=7)]
		public bool gxTpr_Exportable
		{
			get {
				return sdt.gxTpr_Exportable;
			}
			set {
				sdt.gxTpr_Exportable = value;
			}
		}
		/// <summary>
		/// Returning null for an empty list, together with EmitDefaultValue=false, drops
		/// exportableTo from the output. A non-empty list is read through the code-facing getter,
		/// which marks the field dirty on the wrapped object.
		/// </summary>
		[DataMember(Name="exportableTo", Order=8, EmitDefaultValue=false)]
		public  GxSimpleCollection<string> gxTpr_Exportableto
		{
			get {
				if (sdt.ShouldSerializegxTpr_Exportableto_GxSimpleCollection_Json())
					return sdt.gxTpr_Exportableto;
				else
					return null;
			}
			set {
				sdt.gxTpr_Exportableto = value;
			}
		}
		[DataMember(Name="domainId", Order=9)]
		public  string gxTpr_Domainid
		{
			get {
				return sdt.gxTpr_Domainid;
			}
			set {
				 sdt.gxTpr_Domainid = value;
			}
		}
		[DataMember(Name="classificationType", Order=10)]
		public  string gxTpr_Classificationtype
		{
			get {
				return sdt.gxTpr_Classificationtype;
			}
			set {
				 sdt.gxTpr_Classificationtype = value;
			}
		}
		[DataMember(Name="trainingType", Order=11)]
		public  string gxTpr_Trainingtype
		{
			get {
				return sdt.gxTpr_Trainingtype;
			}
			set {
				 sdt.gxTpr_Trainingtype = value;
			}
		}
		/// <summary>
		/// The budget travels as text: the getter formats it with 5 decimals in a width of 10 and
		/// trims the left padding, so 2.5 becomes 2.50000; the setter parses with '.' as the
		/// decimal separator.
		/// </summary>
		[DataMember(Name="reservedBudgetInHours", Order=12)]
		public  string gxTpr_Reservedbudgetinhours
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Reservedbudgetinhours, 10, 5));
			}
			set {
				sdt.gxTpr_Reservedbudgetinhours = NumberUtil.Val( value, ".");
			}
		}
		[DataMember(Name="publishName", Order=13)]
		public  string gxTpr_Publishname
		{
			get {
				return sdt.gxTpr_Publishname;
			}
			set {
				 sdt.gxTpr_Publishname = value;
			}
		}
		[DataMember(Name="originalPublishResourceId", Order=14)]
		public  string gxTpr_Originalpublishresourceid
		{
			get {
				return sdt.gxTpr_Originalpublishresourceid;
			}
			set {
				 sdt.gxTpr_Originalpublishresourceid = value;
			}
		}
		/// <summary>
		/// Returns a new wrapper around the error only when one exists; otherwise null, which
		/// EmitDefaultValue=false leaves out of the JSON.
		/// </summary>
		[DataMember(Name="error", Order=15, EmitDefaultValue=false)]
		public SdtIterationInfo_error_RESTInterface gxTpr_Error
		{
			get {
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtIterationInfo_error_RESTInterface(sdt.gxTpr_Error);
				else
					return null;
			}
			set {
				sdt.gxTpr_Error = value.sdt;
			}
		}

		public SdtIterationInfo sdt
		{
			get { 
				return (SdtIterationInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before member setters during data-contract deserialization; if no wrapped object is
		/// present it creates one with the parameterless constructor, so the forwarding setters
		/// have a target, though that object carries no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if ( sdt == null )
			{
				sdt = new SdtIterationInfo() ;
			}
		}
	}
	#endregion
}
