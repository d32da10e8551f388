/*
 * Holds the request record for a GAM development-environment operation: an IDE connection, a files
 * path, a repository GUID and a list of applications to create. The XML/SOAP serializers see it
 * through attributed properties, and REST sees it through the companion RESTInterface wrapper.
 * Object-valued members are built on first read using the stored context, while the two strings
 * start empty. Property setters record the changed member with SetDirty. The wrapper keeps no
 * fields of its own and reads and writes through the wrapped instance, which is created just
 * before data-contract deserialization fills it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
namespace Jalnora.Security.API
{
	/// <summary>
	/// XML root and type names, plus the "jalnora.security" namespace, form the wire contract for
	/// this input; renaming them breaks callers that send this record.
	/// </summary>
	[XmlRoot(ElementName="GAM_GXDevEnvInput")]
	[XmlType(TypeName="GAM_GXDevEnvInput", Namespace="jalnora.security")]
	[Serializable, XmlSerializerFormat]
	public class SdtGAM_GXDevEnvInput : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// The XML serializer and checkSdt call this constructor. It assigns no context, so
		/// children created lazily later get whatever context the base type already holds.
		/// </summary>
		public SdtGAM_GXDevEnvInput( )
		{
			gxTv_SdtGAM_GXDevEnvInput_Filespath = "";
			gxTv_SdtGAM_GXDevEnvInput_Repositoryguid = "";
		}

		/// <summary>
		/// Use this when a runtime context exists, because lazily built children are handed this
		/// context.
		/// </summary>
		public SdtGAM_GXDevEnvInput(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Nothing in this class adds entries to the static table, so any key maps to null unless
		/// other code fills it.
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
		}

		/// <summary>
		/// IdeConnection and Applications are passed as backing fields, not properties, so
		/// serializing does not create empty children. includeState is not consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("IdeConnection", gxTv_SdtGAM_GXDevEnvInput_Ideconnection, false);
			AddObjectProperty("FilesPath", gxTpr_Filespath, false);
			AddObjectProperty("RepositoryGUID", gxTpr_Repositoryguid, false);
			AddObjectProperty("Applications", gxTv_SdtGAM_GXDevEnvInput_Applications, false);
		}

		#endregion

		#region Properties

		[SoapElement(ElementName="IdeConnection")]
		[XmlElement(ElementName="IdeConnection")]
		public SdtGAMGX_IDE_Connection gxTpr_Ideconnection
		{
			// Never returns null, because the first read builds a connection bound to the current
			// context. Reading the property therefore flips what
			// gxTv_SdtGAM_GXDevEnvInput_Ideconnection_IsNull reports.
			get {
				if ( gxTv_SdtGAM_GXDevEnvInput_Ideconnection == null )
				{
					gxTv_SdtGAM_GXDevEnvInput_Ideconnection = new SdtGAMGX_IDE_Connection(context);
				}
				return gxTv_SdtGAM_GXDevEnvInput_Ideconnection ;
			}
			set {
				gxTv_SdtGAM_GXDevEnvInput_Ideconnection = value;
				SetDirty("Ideconnection");
			}
		}

		/// <summary>
		/// Clears the child without calling SetDirty, so a later read creates a fresh connection.
		/// </summary>
		public void gxTv_SdtGAM_GXDevEnvInput_Ideconnection_SetNull()
		{
			gxTv_SdtGAM_GXDevEnvInput_Ideconnection = null;
		}

		public bool gxTv_SdtGAM_GXDevEnvInput_Ideconnection_IsNull()
		{
			if (gxTv_SdtGAM_GXDevEnvInput_Ideconnection == null)
			{
				return true ;
			}
			return false ;
		}

		[SoapElement(ElementName="FilesPath")]
		[XmlElement(ElementName="FilesPath")]
		public string gxTpr_Filespath
		{
			get {
				return gxTv_SdtGAM_GXDevEnvInput_Filespath ;
			}
			set {
				gxTv_SdtGAM_GXDevEnvInput_Filespath = value;
				SetDirty("Filespath");
			}
		}

		[SoapElement(ElementName="RepositoryGUID")]
		[XmlElement(ElementName="RepositoryGUID")]
		public string gxTpr_Repositoryguid
		{
			get {
				return gxTv_SdtGAM_GXDevEnvInput_Repositoryguid ;
			}
			set {
				gxTv_SdtGAM_GXDevEnvInput_Repositoryguid = value;
				SetDirty("Repositoryguid");
			}
		}

		/// <summary>
		/// XML and SOAP see the applications list through this property, with each entry written as
		/// an Application element. Its setter does not call SetDirty, whereas gxTpr_Applications,
		/// which the serializers ignore, does.
		/// </summary>
		[XmlArray(ElementName="Applications") , XmlArrayItem(ElementName="Application", IsNullable=false)]
		[SoapElement(ElementName="Applications")]
		public GXBaseCollection<SdtApplicationCreateSDT> gxTpr_Applications_GXBaseCollection
		{
			get {
				if ( gxTv_SdtGAM_GXDevEnvInput_Applications == null )
				{
					gxTv_SdtGAM_GXDevEnvInput_Applications = new GXBaseCollection<SdtApplicationCreateSDT>(context, "ApplicationCreateSDT", "");
				}
				return gxTv_SdtGAM_GXDevEnvInput_Applications;
			}
			set {
				if ( gxTv_SdtGAM_GXDevEnvInput_Applications == null )
				{
					gxTv_SdtGAM_GXDevEnvInput_Applications = new GXBaseCollection<SdtApplicationCreateSDT>(context, "ApplicationCreateSDT", "");
				}
				gxTv_SdtGAM_GXDevEnvInput_Applications = value;
			}
		}

		[XmlIgnore, SoapIgnore]
		public GXBaseCollection<SdtApplicationCreateSDT> gxTpr_Applications
		{
			get {
				if ( gxTv_SdtGAM_GXDevEnvInput_Applications == null )
				{
					gxTv_SdtGAM_GXDevEnvInput_Applications = new GXBaseCollection<SdtApplicationCreateSDT>(context, "ApplicationCreateSDT", "");
				}
				return gxTv_SdtGAM_GXDevEnvInput_Applications ;
			}
			set {
				gxTv_SdtGAM_GXDevEnvInput_Applications = value;
				SetDirty("Applications");
			}
		}

		public void gxTv_SdtGAM_GXDevEnvInput_Applications_SetNull()
		{
			gxTv_SdtGAM_GXDevEnvInput_Applications = null;
		}

		public bool gxTv_SdtGAM_GXDevEnvInput_Applications_IsNull()
		{
			if (gxTv_SdtGAM_GXDevEnvInput_Applications == null)
			{
				return true ;
			}
			return false ;
		}

		#endregion

		public void initialize( )
		{
			gxTv_SdtGAM_GXDevEnvInput_Filespath = "";
			gxTv_SdtGAM_GXDevEnvInput_Repositoryguid = "";
			return  ;
		}

		#region Declaration

		protected string gxTv_SdtGAM_GXDevEnvInput_Filespath;
		protected string gxTv_SdtGAM_GXDevEnvInput_Repositoryguid;

		protected SdtGAMGX_IDE_Connection gxTv_SdtGAM_GXDevEnvInput_Ideconnection=null ;
		protected GXBaseCollection<SdtApplicationCreateSDT> gxTv_SdtGAM_GXDevEnvInput_Applications=null ;
		#endregion

	}
	#region Rest interface
	/// <summary>
	/// Data-contract view over a SdtGAM_GXDevEnvInput. Order fixes REST member order as
	/// IdeConnection, FilesPath, RepositoryGUID, Applications.
	/// </summary>
	[DataContract(Name=@"GAM_GXDevEnvInput", Namespace="jalnora.security")]
	public class SdtGAM_GXDevEnvInput_RESTInterface : GxGenericCollectionItem<SdtGAM_GXDevEnvInput>, IRequiresSessionState
	{
		public SdtGAM_GXDevEnvInput_RESTInterface( ) : base()
		{
		}

		public SdtGAM_GXDevEnvInput_RESTInterface( SdtGAM_GXDevEnvInput psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="IdeConnection", Order=0)]
		public  SdtGAMGX_IDE_Connection_RESTInterface gxTpr_Ideconnection
		{
			get {
				// This goes through the lazy getter, so a REST response always carries an
				// IdeConnection object even when none was set. Each read builds a new wrapper.
				return new SdtGAMGX_IDE_Connection_RESTInterface(sdt.gxTpr_Ideconnection) ;
			}

			set {
				sdt.gxTpr_Ideconnection = value.sdt;
			}
		}

		[DataMember(Name="FilesPath", Order=1)]
		public  string gxTpr_Filespath
		{
			get {
				// The string passes through StringUtil.RTrim only when read. The setter stores the
				// incoming value as given.
				return StringUtil.RTrim( sdt.gxTpr_Filespath) ;
			}

			set {
				sdt.gxTpr_Filespath = (string)(value);
			}
		}

		[DataMember(Name="RepositoryGUID", Order=2)]
		public  string gxTpr_Repositoryguid
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Repositoryguid) ;
			}

			set {
				sdt.gxTpr_Repositoryguid = (string)(value);
			}
		}

		[DataMember(Name="Applications", Order=3)]
		public GxGenericCollection<SdtApplicationCreateSDT_RESTInterface> gxTpr_Applications
		{
			get {
				return new GxGenericCollection<SdtApplicationCreateSDT_RESTInterface>(sdt.gxTpr_Applications);
			}

			// Passes the inner list, created on demand, to the incoming collection's
			// LoadCollection instead of assigning a new collection.
			set {
				value.LoadCollection(sdt.gxTpr_Applications);
			}
		}


		#endregion

		public SdtGAM_GXDevEnvInput sdt
		{
			get { 
				return (SdtGAM_GXDevEnvInput)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer does not run constructors, so without this hook sdt would
		/// be null when the property setters run. The parameterless constructor is used here, so no
		/// context is attached.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAM_GXDevEnvInput() ;
			}
		}
	}
	#endregion
}
