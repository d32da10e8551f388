/*
 * Holds the result of a GAM development-environment operation: a success flag, an XML text, a
 * newly created repository record, the list of applications and a list of errors. XML/SOAP see it
 * through attributed properties and REST through the RESTInterface wrapper. Object and collection
 * members stay null until first read, when the getter builds them with the stored context. TextXML
 * starts empty and isOK starts false, the bool default. The wrapper stores nothing itself and
 * forwards every member to the wrapped instance, which checkSdt supplies before data-contract
 * deserialization.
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
	/// The XML root and type names and the "jalnora.security" namespace set the wire shape of this
	/// output. Both collections write their entries as Item elements.
	/// </summary>
	[XmlRoot(ElementName="GAM_GXDevEnvOutput")]
	[XmlType(TypeName="GAM_GXDevEnvOutput", Namespace="jalnora.security")]
	[Serializable, XmlSerializerFormat]
	public class SdtGAM_GXDevEnvOutput : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Sets only TextXML, so the flag keeps its default of false. No context is assigned, so
		/// lazily created children get whatever context the base type holds.
		/// </summary>
		public SdtGAM_GXDevEnvOutput( )
		{
			gxTv_SdtGAM_GXDevEnvOutput_Textxml = "";
		}

		public SdtGAM_GXDevEnvOutput(IGxContext context)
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
		/// RepositoryNew, Applications and Errors are read from backing fields, so emitting JSON
		/// does not create empty children. isOK and TextXML go through their properties.
		/// includeState is not consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RepositoryNew", gxTv_SdtGAM_GXDevEnvOutput_Repositorynew, false);
			AddObjectProperty("isOK", gxTpr_Isok, false);
			AddObjectProperty("TextXML", gxTpr_Textxml, false);
			AddObjectProperty("Applications", gxTv_SdtGAM_GXDevEnvOutput_Applications, false);
			AddObjectProperty("Errors", gxTv_SdtGAM_GXDevEnvOutput_Errors, false);
		}

		#endregion

		#region Properties

		[XmlElement(ElementName="RepositoryNew")]
		[SoapElement(ElementName="RepositoryNew")]
		public SdtRepositoryCreateNewSDT gxTpr_Repositorynew
		{
			// Never returns null, because the first read creates a repository record bound to the
			// context. After that read, gxTv_SdtGAM_GXDevEnvOutput_Repositorynew_IsNull reports
			// false.
			get {
				if ( gxTv_SdtGAM_GXDevEnvOutput_Repositorynew == null )
				{
					gxTv_SdtGAM_GXDevEnvOutput_Repositorynew = new SdtRepositoryCreateNewSDT(context);
				}
				return gxTv_SdtGAM_GXDevEnvOutput_Repositorynew ;
			}
			set {
				gxTv_SdtGAM_GXDevEnvOutput_Repositorynew = value;
				SetDirty("Repositorynew");
			}
		}

		/// <summary>
		/// Resets the child without marking it dirty, so a later read creates a fresh empty record.
		/// </summary>
		public void gxTv_SdtGAM_GXDevEnvOutput_Repositorynew_SetNull()
		{
			gxTv_SdtGAM_GXDevEnvOutput_Repositorynew = null;
		}

		public bool gxTv_SdtGAM_GXDevEnvOutput_Repositorynew_IsNull()
		{
			if (gxTv_SdtGAM_GXDevEnvOutput_Repositorynew == null)
			{
				return true ;
			}
			return false ;
		}

		[SoapElement(ElementName="isOK")]
		[XmlElement(ElementName="isOK")]
		public bool gxTpr_Isok
		{
			get {
				return gxTv_SdtGAM_GXDevEnvOutput_Isok ;
			}
			set {
				gxTv_SdtGAM_GXDevEnvOutput_Isok = value;
				SetDirty("Isok");
			}
		}

		[SoapElement(ElementName="TextXML")]
		[XmlElement(ElementName="TextXML")]
		public string gxTpr_Textxml
		{
			get {
				return gxTv_SdtGAM_GXDevEnvOutput_Textxml ;
			}
			set {
				gxTv_SdtGAM_GXDevEnvOutput_Textxml = value;
				SetDirty("Textxml");
			}
		}

		/// <summary>
		/// This is the serializer-facing view of the applications list. Unlike gxTpr_Applications,
		/// its setter skips SetDirty.
		/// </summary>
		[XmlArrayItem(ElementName="Item", IsNullable=false)]
		[SoapElement(ElementName="Applications")]
		[XmlArray(ElementName="Applications")]
		public GXBaseCollection<SdtApplicationCreateSDT> gxTpr_Applications_GXBaseCollection
		{
			get {
				if ( gxTv_SdtGAM_GXDevEnvOutput_Applications == null )
				{
					gxTv_SdtGAM_GXDevEnvOutput_Applications = new GXBaseCollection<SdtApplicationCreateSDT>(context, "ApplicationCreateSDT", "");
				}
				return gxTv_SdtGAM_GXDevEnvOutput_Applications;
			}
			set {
				if ( gxTv_SdtGAM_GXDevEnvOutput_Applications == null )
				{
					gxTv_SdtGAM_GXDevEnvOutput_Applications = new GXBaseCollection<SdtApplicationCreateSDT>(context, "ApplicationCreateSDT", "");
				}
				gxTv_SdtGAM_GXDevEnvOutput_Applications = value;
			}
		}

		[XmlIgnore, SoapIgnore]
		public GXBaseCollection<SdtApplicationCreateSDT> gxTpr_Applications
		{
			get {
				if ( gxTv_SdtGAM_GXDevEnvOutput_Applications == null )
				{
					gxTv_SdtGAM_GXDevEnvOutput_Applications = new GXBaseCollection<SdtApplicationCreateSDT>(context, "ApplicationCreateSDT", "");
				}
				return gxTv_SdtGAM_GXDevEnvOutput_Applications ;
			}
			set {
				gxTv_SdtGAM_GXDevEnvOutput_Applications = value;
				SetDirty("Applications");
			}
		}

		public void gxTv_SdtGAM_GXDevEnvOutput_Applications_SetNull()
		{
			gxTv_SdtGAM_GXDevEnvOutput_Applications = null;
		}

		public bool gxTv_SdtGAM_GXDevEnvOutput_Applications_IsNull()
		{
			if (gxTv_SdtGAM_GXDevEnvOutput_Applications == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Errors follow the same pattern: XML and SOAP use this property and write each ErrorSDT
		/// as an Item element. Code uses gxTpr_Errors, which also calls SetDirty on assignment.
		/// </summary>
		[SoapElement(ElementName="Errors")]
		[XmlArray(ElementName="Errors")]
		[XmlArrayItem(ElementName="Item", IsNullable=false)]
		public GXBaseCollection<SdtErrorSDT> gxTpr_Errors_GXBaseCollection
		{
			get {
				if ( gxTv_SdtGAM_GXDevEnvOutput_Errors == null )
				{
					gxTv_SdtGAM_GXDevEnvOutput_Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "");
				}
				return gxTv_SdtGAM_GXDevEnvOutput_Errors;
			}
			set {
				if ( gxTv_SdtGAM_GXDevEnvOutput_Errors == null )
				{
					gxTv_SdtGAM_GXDevEnvOutput_Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "");
				}
				gxTv_SdtGAM_GXDevEnvOutput_Errors = value;
			}
		}

		[XmlIgnore, SoapIgnore]
		public GXBaseCollection<SdtErrorSDT> gxTpr_Errors
		{
			get {
				if ( gxTv_SdtGAM_GXDevEnvOutput_Errors == null )
				{
					gxTv_SdtGAM_GXDevEnvOutput_Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "");
				}
				return gxTv_SdtGAM_GXDevEnvOutput_Errors ;
			}
			set {
				gxTv_SdtGAM_GXDevEnvOutput_Errors = value;
				SetDirty("Errors");
			}
		}

		public void gxTv_SdtGAM_GXDevEnvOutput_Errors_SetNull()
		{
			gxTv_SdtGAM_GXDevEnvOutput_Errors = null;
		}

		/// <summary>
		/// True only while no errors collection exists. Reading gxTpr_Errors, even just to check
		/// its count, creates one and makes this false.
		/// </summary>
		public bool gxTv_SdtGAM_GXDevEnvOutput_Errors_IsNull()
		{
			if (gxTv_SdtGAM_GXDevEnvOutput_Errors == null)
			{
				return true ;
			}
			return false ;
		}

		#endregion

		/// <summary>
		/// Only TextXML needs resetting here, because the flag and object members already start at
		/// false or null.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGAM_GXDevEnvOutput_Textxml = "";
			return  ;
		}

		#region Declaration

		protected bool gxTv_SdtGAM_GXDevEnvOutput_Isok;
		protected string gxTv_SdtGAM_GXDevEnvOutput_Textxml;

		protected SdtRepositoryCreateNewSDT gxTv_SdtGAM_GXDevEnvOutput_Repositorynew=null ;
		protected GXBaseCollection<SdtApplicationCreateSDT> gxTv_SdtGAM_GXDevEnvOutput_Applications=null ;
		protected GXBaseCollection<SdtErrorSDT> gxTv_SdtGAM_GXDevEnvOutput_Errors=null ;
		#endregion

	}
	#region Rest interface
	/// <summary>
	/// Data-contract view that fixes REST member order as RepositoryNew, isOK, TextXML,
	/// Applications, Errors.
	/// </summary>
	[DataContract(Name=@"GAM_GXDevEnvOutput", Namespace="jalnora.security")]
	public class SdtGAM_GXDevEnvOutput_RESTInterface : GxGenericCollectionItem<SdtGAM_GXDevEnvOutput>, IRequiresSessionState
	{
		public SdtGAM_GXDevEnvOutput_RESTInterface( ) : base()
		{
		}

		public SdtGAM_GXDevEnvOutput_RESTInterface( SdtGAM_GXDevEnvOutput psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="RepositoryNew", Order=0)]
		public SdtRepositoryCreateNewSDT_RESTInterface gxTpr_Repositorynew
		{
			get {
				// This goes through the lazy getter, so REST output always includes a
				// RepositoryNew object. Each read builds a new wrapper.
				return new SdtRepositoryCreateNewSDT_RESTInterface(sdt.gxTpr_Repositorynew) ;
			}

			set {
				sdt.gxTpr_Repositorynew = value.sdt;
			}
		}

		[DataMember(Name="isOK", Order=1)]
		public bool gxTpr_Isok
		{
			get {
				return sdt.gxTpr_Isok ;
			}

			set {
				sdt.gxTpr_Isok = value;
			}
		}

		[DataMember(Name="TextXML", Order=2)]
		public  string gxTpr_Textxml
		{
			get {
				// TextXML passes through StringUtil.RTrim when read over REST. Values written are
				// stored as given.
				return StringUtil.RTrim( sdt.gxTpr_Textxml) ;
			}

			set {
				sdt.gxTpr_Textxml = (string)(value);
			}
		}

		[DataMember(Name="Applications", Order=3)]
		public GxGenericCollection<SdtApplicationCreateSDT_RESTInterface> gxTpr_Applications
		{
			get {
				return new GxGenericCollection<SdtApplicationCreateSDT_RESTInterface>(sdt.gxTpr_Applications);
			}

			set {
				// Passes the inner list, created on demand, to the incoming collection's
				// LoadCollection instead of assigning a new collection. Errors below works the
				// same way.
				value.LoadCollection(sdt.gxTpr_Applications);
			}
		}

		[DataMember(Name="Errors", Order=4)]
		public GxGenericCollection<SdtErrorSDT_RESTInterface> gxTpr_Errors
		{
			get {
				return new GxGenericCollection<SdtErrorSDT_RESTInterface>(sdt.gxTpr_Errors);
			}

			set {
				value.LoadCollection(sdt.gxTpr_Errors);
			}
		}


		#endregion

		public SdtGAM_GXDevEnvOutput sdt
		{
			get { 
				return (SdtGAM_GXDevEnvOutput)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer does not call constructors, so this hook supplies an empty
		/// record before members are set. Without it, each setter would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAM_GXDevEnvOutput() ;
			}
		}
	}
	#endregion
}
