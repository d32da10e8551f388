/*
 * Holds the settings of a project creation request (a domain id, a classification type and an
 * optional list of target export platforms), plus a REST wrapper for data-contract serialization.
 * The list is created lazily and carries a separate null flag. Its XML-facing property returns it
 * without side effects, while the program-facing property also clears the null flag and marks the
 * member dirty on every read. ToJSON writes the list whenever it exists, but the REST wrapper
 * emits it only when it holds at least one item, so an existing but empty list reaches one output
 * and not the other.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Utils;
using GeneXus.Resources;
using Newtonsoft.Json;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Reflection;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
	[XmlRoot(ElementName = "ProjectCreation.settings")]
	[XmlType(TypeName = "ProjectCreation.settings" , Namespace = "DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtProjectCreation_settings : GxUserType
	{
		public SdtProjectCreation_settings( )
		{
			/* Constructor for serialization */
			gxTv_SdtProjectCreation_settings_Domainid = "";

			gxTv_SdtProjectCreation_settings_Classificationtype = "";

		}

		/// <summary>
		/// Unlike the parameterless constructor, this path goes through initialize, which also sets
		/// the list's null flag to true.
		/// </summary>
		public SdtProjectCreation_settings(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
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
		/// The list is added only once some code has created it; before that, no
		/// targetExportPlatforms entry is written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("domainId", gxTpr_Domainid, false);
			AddObjectProperty("classificationType", gxTpr_Classificationtype, false);

			if (gxTv_SdtProjectCreation_settings_Targetexportplatforms != null)
			{
				AddObjectProperty("targetExportPlatforms", gxTv_SdtProjectCreation_settings_Targetexportplatforms, false);
			}
		}
		#endregion

		#region Properties

		[SoapElement(ElementName = "domainId")]
		[XmlElement(ElementName = "domainId")]
		public string gxTpr_Domainid
		{
			get { 
				return gxTv_SdtProjectCreation_settings_Domainid; 
			}
			set { 
				gxTv_SdtProjectCreation_settings_Domainid = value;
				SetDirty("Domainid");
			}
		}

		[SoapElement(ElementName = "classificationType")]
		[XmlElement(ElementName = "classificationType")]
		public string gxTpr_Classificationtype
		{
			get { 
				return gxTv_SdtProjectCreation_settings_Classificationtype; 
			}
			set { 
				gxTv_SdtProjectCreation_settings_Classificationtype = value;
				SetDirty("Classificationtype");
			}
		}

		/// <summary>
		/// XML and SOAP path: creates an empty list on first read so the serializer can fill it,
		/// but neither the getter nor the setter calls SetDirty.
		/// </summary>
		[SoapElement(ElementName="targetExportPlatforms")]
		[XmlArray(ElementName="targetExportPlatforms")]
		[XmlArrayItem(ElementName="Item", IsNullable=false)]
		public GxSimpleCollection<string> gxTpr_Targetexportplatforms_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtProjectCreation_settings_Targetexportplatforms == null )
				{
					gxTv_SdtProjectCreation_settings_Targetexportplatforms = new GxSimpleCollection<string>(); ;
				}
				return gxTv_SdtProjectCreation_settings_Targetexportplatforms;
			}
			set {
				gxTv_SdtProjectCreation_settings_Targetexportplatforms_N = false;
				gxTv_SdtProjectCreation_settings_Targetexportplatforms=value;
			}
		}

		/// <summary>
		/// Reading this property is enough to create the list, clear its null flag and mark it
		/// dirty, so a caller that only inspects it still changes what ToJSON writes.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Targetexportplatforms
		{
			get {
				if ( gxTv_SdtProjectCreation_settings_Targetexportplatforms == null )
				{
					gxTv_SdtProjectCreation_settings_Targetexportplatforms = new GxSimpleCollection<string>(); ;
				}
				gxTv_SdtProjectCreation_settings_Targetexportplatforms_N = false;
				SetDirty("Targetexportplatforms");
				return gxTv_SdtProjectCreation_settings_Targetexportplatforms;
			}
			set { 
				gxTv_SdtProjectCreation_settings_Targetexportplatforms_N = false;
				gxTv_SdtProjectCreation_settings_Targetexportplatforms = value;
				SetDirty("Targetexportplatforms");
			}
		}

		/// <summary>
		/// Drops the list and sets the flag; the next read of either list property creates a new
		/// empty one.
		/// </summary>
		public void  gxTv_SdtProjectCreation_settings_Targetexportplatforms_SetNull()
		{
			gxTv_SdtProjectCreation_settings_Targetexportplatforms_N = true;
			gxTv_SdtProjectCreation_settings_Targetexportplatforms = null;
		}

		/// <summary>
		/// Checks the reference, not the _N flag, so it turns false as soon as any getter creates
		/// the list.
		/// </summary>
		public bool gxTv_SdtProjectCreation_settings_Targetexportplatforms_IsNull()
		{
			return (gxTv_SdtProjectCreation_settings_Targetexportplatforms == null);
		}
		/// <summary>
		/// Example: a null list or one with 0 items gives false; a list holding one platform gives
		/// true.
		/// </summary>
		public bool ShouldSerializegxTpr_Targetexportplatforms_GxSimpleCollection_Json()
		{

			return gxTv_SdtProjectCreation_settings_Targetexportplatforms != null && gxTv_SdtProjectCreation_settings_Targetexportplatforms.Count > 0;
		}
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
		/// Leaves the list itself null; it is created on first access.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtProjectCreation_settings_Domainid = "";
			gxTv_SdtProjectCreation_settings_Classificationtype = "";
			gxTv_SdtProjectCreation_settings_Targetexportplatforms_N = true;
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected GxSimpleCollection<string> gxTv_SdtProjectCreation_settings_Targetexportplatforms = null;
		protected string gxTv_SdtProjectCreation_settings_Domainid;
		protected string gxTv_SdtProjectCreation_settings_Classificationtype;
		protected bool gxTv_SdtProjectCreation_settings_Targetexportplatforms_N;
	}
	#region Rest interface
	[DataContract(Name = @"ProjectCreation.settings", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtProjectCreation_settings_RESTInterface : GxGenericCollectionItem<SdtProjectCreation_settings>, IRequiresSessionState
	{
		public SdtProjectCreation_settings_RESTInterface( ) : base()
		{
		}

		public SdtProjectCreation_settings_RESTInterface( SdtProjectCreation_settings psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="domainId", Order=0)]
		public  string gxTpr_Domainid
		{
			get {
				return sdt.gxTpr_Domainid;

			}
			set {
				sdt.gxTpr_Domainid = value;
			}
		}

		[DataMember(Name="classificationType", Order=1)]
		public  string gxTpr_Classificationtype
		{
			get {
				return sdt.gxTpr_Classificationtype;

			}
			set {
				sdt.gxTpr_Classificationtype = value;
			}
		}

		/// <summary>
		/// Returns null unless the list has items, and EmitDefaultValue=false then omits the
		/// member. When items exist, the read goes through the wrapped object's program-facing
		/// property, which marks that object dirty.
		/// </summary>
		[DataMember( Name = "targetExportPlatforms", Order = 2, EmitDefaultValue = false )]
		public  GxSimpleCollection<string> gxTpr_Targetexportplatforms
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Targetexportplatforms_GxSimpleCollection_Json())
					return sdt.gxTpr_Targetexportplatforms; 
				else
					return null ;	
			}

			set { 
				sdt.gxTpr_Targetexportplatforms = value;
			}
		}

		#endregion

		public SdtProjectCreation_settings sdt
		{
			get { 
				return (SdtProjectCreation_settings)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Needed because data-contract deserialization skips constructors and every member setter
		/// forwards to sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtProjectCreation_settings() ;
			}
		}
	}
	#endregion
}
