/*
 * Holds a project training record: identifiers, name, status, timestamps, domain and
 * classification settings, export options, a reserved training budget and an optional error. Most
 * members are strings that start empty and mark themselves dirty when set. The exportableTo list
 * and the nested error object follow a lazy nullable pattern: each stays null until it is first
 * read or assigned, carries a separate _N null flag, and is written by ToJSON only when it exists.
 * The budget is kept as a decimal and also has an invariant-culture string form for XML and SOAP.
 */
using System;
using System.Collections;
using System.Globalization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Utils;
using GeneXus.Resources;
using Newtonsoft.Json;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Reflection;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlRoot(ElementName = "ProjectTrain")]
	[XmlType(TypeName = "ProjectTrain" , Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtProjectTrain : GxUserType
	{
		/// <summary>
		/// Serializer constructor: sets every string member to empty but, unlike initialize, leaves
		/// the exportableTo and error null flags at their default of false and stores no context.
		/// </summary>
		public SdtProjectTrain( )
		{
			/* Constructor for serialization */
			gxTv_SdtProjectTrain_Id = "";

			gxTv_SdtProjectTrain_Name = "";

			gxTv_SdtProjectTrain_Status = "";

			gxTv_SdtProjectTrain_Created = "";

			gxTv_SdtProjectTrain_Lastmodified = "";

			gxTv_SdtProjectTrain_Trainedat = "";

			gxTv_SdtProjectTrain_Projectid = "";

			gxTv_SdtProjectTrain_Domainid = "";

			gxTv_SdtProjectTrain_Classificationtype = "";

			gxTv_SdtProjectTrain_Trainingtype = "";

			gxTv_SdtProjectTrain_Publishname = "";

			gxTv_SdtProjectTrain_Originalpublishresourceid = "";

		}

		public SdtProjectTrain(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The name table is created on the first call and nothing in this class adds entries to
		/// it, so a lookup here yields null.
		/// </summary>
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
		/// includeState is not consulted. Scalar members are written every time, including empty
		/// strings, false and a zero budget. exportableTo and error are written only when their
		/// fields are non-null, which holds as soon as their program-facing getters have been read
		/// once.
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

			if (gxTv_SdtProjectTrain_Exportableto != null)
			{
				AddObjectProperty("exportableTo", gxTv_SdtProjectTrain_Exportableto, false);
			}
			AddObjectProperty("domainId", gxTpr_Domainid, false);
			AddObjectProperty("classificationType", gxTpr_Classificationtype, false);
			AddObjectProperty("trainingType", gxTpr_Trainingtype, false);
			AddObjectProperty("reservedBudgetInHours", gxTpr_Reservedbudgetinhours, false);
			AddObjectProperty("publishName", gxTpr_Publishname, false);
			AddObjectProperty("originalPublishResourceId", gxTpr_Originalpublishresourceid, false);
			if (gxTv_SdtProjectTrain_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtProjectTrain_Error, false);
			}
		}
		#endregion

		#region Properties

		[SoapElement(ElementName = "id")]
		[XmlElement(ElementName = "id")]
		public string gxTpr_Id
		{
			get { 
				return gxTv_SdtProjectTrain_Id; 
			}
			set { 
				gxTv_SdtProjectTrain_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "name")]
		[XmlElement(ElementName = "name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtProjectTrain_Name; 
			}
			set { 
				gxTv_SdtProjectTrain_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "status")]
		[XmlElement(ElementName = "status")]
		public string gxTpr_Status
		{
			get { 
				return gxTv_SdtProjectTrain_Status; 
			}
			set { 
				gxTv_SdtProjectTrain_Status = value;
				SetDirty("Status");
			}
		}

		[SoapElement(ElementName = "created")]
		[XmlElement(ElementName = "created")]
		public string gxTpr_Created
		{
			get { 
				return gxTv_SdtProjectTrain_Created; 
			}
			set { 
				gxTv_SdtProjectTrain_Created = value;
				SetDirty("Created");
			}
		}

		[SoapElement(ElementName = "lastModified")]
		[XmlElement(ElementName = "lastModified")]
		public string gxTpr_Lastmodified
		{
			get { 
				return gxTv_SdtProjectTrain_Lastmodified; 
			}
			set { 
				gxTv_SdtProjectTrain_Lastmodified = value;
				SetDirty("Lastmodified");
			}
		}

		[SoapElement(ElementName = "trainedAt")]
		[XmlElement(ElementName = "trainedAt")]
		public string gxTpr_Trainedat
		{
			get { 
				return gxTv_SdtProjectTrain_Trainedat; 
			}
			set { 
				gxTv_SdtProjectTrain_Trainedat = value;
				SetDirty("Trainedat");
			}
		}

		[SoapElement(ElementName = "projectId")]
		[XmlElement(ElementName = "projectId")]
		public string gxTpr_Projectid
		{
			get { 
				return gxTv_SdtProjectTrain_Projectid; 
			}
			set { 
				gxTv_SdtProjectTrain_Projectid = value;
				SetDirty("Projectid");
			}
		}

		[SoapElement(ElementName = "exportable")]
		[XmlElement(ElementName = "exportable")]
		public bool gxTpr_Exportable
		{
			get { 
				return gxTv_SdtProjectTrain_Exportable; 
			}
			set { 
				gxTv_SdtProjectTrain_Exportable = value;
				SetDirty("Exportable");
			}
		}

		/// <summary>
		/// XML/SOAP path for exportableTo: lazily creates an empty list so the serializer can add
		/// items, without touching the dirty state.
		/// </summary>
		[SoapElement(ElementName="exportableTo")]
		[XmlArray(ElementName="exportableTo")]
		[XmlArrayItem(ElementName="Item", IsNullable=false)]
		public GxSimpleCollection<string> gxTpr_Exportableto_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtProjectTrain_Exportableto == null )
				{
					gxTv_SdtProjectTrain_Exportableto = new GxSimpleCollection<string>(); ;
				}
				return gxTv_SdtProjectTrain_Exportableto;
			}
			set {
				gxTv_SdtProjectTrain_Exportableto_N = false;
				gxTv_SdtProjectTrain_Exportableto=value;
			}
		}

		/// <summary>
		/// Program-facing access: every read creates the list if needed, clears the null flag and
		/// marks the member dirty, so merely reading it makes ToJSON include exportableTo from then
		/// on.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Exportableto
		{
			get {
				if ( gxTv_SdtProjectTrain_Exportableto == null )
				{
					gxTv_SdtProjectTrain_Exportableto = new GxSimpleCollection<string>(); ;
				}
				gxTv_SdtProjectTrain_Exportableto_N = false;
				SetDirty("Exportableto");
				return gxTv_SdtProjectTrain_Exportableto;
			}
			set { 
				gxTv_SdtProjectTrain_Exportableto_N = false;
				gxTv_SdtProjectTrain_Exportableto = value;
				SetDirty("Exportableto");
			}
		}

		/// <summary>
		/// Returns the member to its initial state: null flag set and no list.
		/// </summary>
		public void  gxTv_SdtProjectTrain_Exportableto_SetNull()
		{
			gxTv_SdtProjectTrain_Exportableto_N = true;
			gxTv_SdtProjectTrain_Exportableto = null;
		}

		/// <summary>
		/// Looks at the reference, not the _N flag.
		/// </summary>
		public bool gxTv_SdtProjectTrain_Exportableto_IsNull()
		{
			return (gxTv_SdtProjectTrain_Exportableto == null);
		}
		/// <summary>
		/// True only for an existing list with at least one item; an empty list created by a getter
		/// still counts as nothing to serialize.
		/// </summary>
		public bool ShouldSerializegxTpr_Exportableto_GxSimpleCollection_Json()
		{

			return gxTv_SdtProjectTrain_Exportableto != null && gxTv_SdtProjectTrain_Exportableto.Count > 0;
		}

		[SoapElement(ElementName = "domainId")]
		[XmlElement(ElementName = "domainId")]
		public string gxTpr_Domainid
		{
			get { 
				return gxTv_SdtProjectTrain_Domainid; 
			}
			set { 
				gxTv_SdtProjectTrain_Domainid = value;
				SetDirty("Domainid");
			}
		}

		[SoapElement(ElementName = "classificationType")]
		[XmlElement(ElementName = "classificationType")]
		public string gxTpr_Classificationtype
		{
			get { 
				return gxTv_SdtProjectTrain_Classificationtype; 
			}
			set { 
				gxTv_SdtProjectTrain_Classificationtype = value;
				SetDirty("Classificationtype");
			}
		}

		[SoapElement(ElementName = "trainingType")]
		[XmlElement(ElementName = "trainingType")]
		public string gxTpr_Trainingtype
		{
			get { 
				return gxTv_SdtProjectTrain_Trainingtype; 
			}
			set { 
				gxTv_SdtProjectTrain_Trainingtype = value;
				SetDirty("Trainingtype");
			}
		}

		/// <summary>
		/// String form of the budget for XML and SOAP. Example: a budget of 2.5 reads as "2.5"
		/// under the invariant culture whatever the thread's culture is. Writing "2.5" stores the
		/// value through NumberUtil.Val without calling SetDirty, unlike the decimal property
		/// below.
		/// </summary>
		[SoapElement(ElementName = "reservedBudgetInHours")]
		[XmlElement(ElementName="reservedBudgetInHours")]
		public string gxTpr_Reservedbudgetinhours_double
		{
			get {
				return Convert.ToString( gxTv_SdtProjectTrain_Reservedbudgetinhours, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtProjectTrain_Reservedbudgetinhours = NumberUtil.Val( value);
			}

		}
		/// <summary>
		/// Decimal value used by program code and by ToJSON; setting it marks the member dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Reservedbudgetinhours
		{
			get { 
				return gxTv_SdtProjectTrain_Reservedbudgetinhours; 
			}
			set { 
				gxTv_SdtProjectTrain_Reservedbudgetinhours = value;
				SetDirty("Reservedbudgetinhours");
			}
		}

		[SoapElement(ElementName = "publishName")]
		[XmlElement(ElementName = "publishName")]
		public string gxTpr_Publishname
		{
			get { 
				return gxTv_SdtProjectTrain_Publishname; 
			}
			set { 
				gxTv_SdtProjectTrain_Publishname = value;
				SetDirty("Publishname");
			}
		}

		[SoapElement(ElementName = "originalPublishResourceId")]
		[XmlElement(ElementName = "originalPublishResourceId")]
		public string gxTpr_Originalpublishresourceid
		{
			get { 
				return gxTv_SdtProjectTrain_Originalpublishresourceid; 
			}
			set { 
				gxTv_SdtProjectTrain_Originalpublishresourceid = value;
				SetDirty("Originalpublishresourceid");
			}
		}

		/// <summary>
		/// Reading this creates an SdtProjectTrain_error with the current context when none exists,
		/// clears the null flag and marks the member dirty. After that, ToJSON writes an error
		/// entry even if nothing was put into it.
		/// </summary>
		[SoapElement(ElementName="error")]
		[XmlElement(ElementName="error")]
		public SdtProjectTrain_error gxTpr_Error
		{
			get {
				if ( gxTv_SdtProjectTrain_Error == null )
				{
					gxTv_SdtProjectTrain_Error = new SdtProjectTrain_error(context);
				}
				gxTv_SdtProjectTrain_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtProjectTrain_Error;
			}
			set {
				gxTv_SdtProjectTrain_Error_N = false;
				gxTv_SdtProjectTrain_Error=value;
				SetDirty("Error");
			}
		}

		/// <summary>
		/// Sets the flag and drops the object, so ToJSON stops writing an error until it is read or
		/// assigned again.
		/// </summary>
		public void  gxTv_SdtProjectTrain_Error_SetNull()
		{
			gxTv_SdtProjectTrain_Error_N = true;
			gxTv_SdtProjectTrain_Error = null;
		}

		public bool gxTv_SdtProjectTrain_Error_IsNull()
		{
			return (gxTv_SdtProjectTrain_Error == null);
		}
		/// <summary>
		/// Requires an existing error object and defers to that object's own
		/// ShouldSerializeSdtJson.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return gxTv_SdtProjectTrain_Error != null && gxTv_SdtProjectTrain_Error.ShouldSerializeSdtJson();
		}
		/// <summary>
		/// Always true, so this object is serialized even when every member is empty.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion
		#region Static Type Properties 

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
		/// <summary>
		/// Called by the context constructor. Both nullable members start flagged null, and the
		/// budget and the exportable flag keep their defaults of 0 and false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtProjectTrain_Id = "";
			gxTv_SdtProjectTrain_Name = "";
			gxTv_SdtProjectTrain_Status = "";
			gxTv_SdtProjectTrain_Created = "";
			gxTv_SdtProjectTrain_Lastmodified = "";
			gxTv_SdtProjectTrain_Trainedat = "";
			gxTv_SdtProjectTrain_Projectid = "";
			gxTv_SdtProjectTrain_Exportableto_N = true;
			gxTv_SdtProjectTrain_Domainid = "";
			gxTv_SdtProjectTrain_Classificationtype = "";
			gxTv_SdtProjectTrain_Trainingtype = "";
			gxTv_SdtProjectTrain_Publishname = "";
			gxTv_SdtProjectTrain_Originalpublishresourceid = "";
			gxTv_SdtProjectTrain_Error_N = true;
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtProjectTrain_Id;
		protected string gxTv_SdtProjectTrain_Name;
		protected string gxTv_SdtProjectTrain_Status;
		protected string gxTv_SdtProjectTrain_Created;
		protected string gxTv_SdtProjectTrain_Lastmodified;
		protected string gxTv_SdtProjectTrain_Trainedat;
		protected string gxTv_SdtProjectTrain_Projectid;
		protected bool gxTv_SdtProjectTrain_Exportable;
		/// <summary>
		/// Null flags for exportableTo and error: set by initialize and the SetNull methods, and
		/// cleared by the setters and the program-facing getters.
		/// </summary>
		protected bool gxTv_SdtProjectTrain_Exportableto_N;
		protected GxSimpleCollection<string> gxTv_SdtProjectTrain_Exportableto = null;
		protected string gxTv_SdtProjectTrain_Domainid;
		protected string gxTv_SdtProjectTrain_Classificationtype;
		protected string gxTv_SdtProjectTrain_Trainingtype;
		/// <summary>
		/// Decimal keeps the budget exact; its text form is produced only by the _double property.
		/// </summary>
		protected decimal gxTv_SdtProjectTrain_Reservedbudgetinhours;
		protected string gxTv_SdtProjectTrain_Publishname;
		protected string gxTv_SdtProjectTrain_Originalpublishresourceid;
		protected bool gxTv_SdtProjectTrain_Error_N;
		protected SdtProjectTrain_error gxTv_SdtProjectTrain_Error = null;
	}
}
