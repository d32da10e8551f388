/*
 * Carries the settings and run state of a build pipeline as sixteen fields: name and descriptive
 * strings, three boolean switches, schedule text, and status, run-time and link strings kept as
 * plain text rather than dates. The GxUserType class serializes them to XML/SOAP through
 * attributed properties and to JSON through ToJSON, while the REST wrapper exposes the same
 * members as data-contract members and forwards every read and write to the wrapped instance.
 * Every setter records the changed field by its property name via SetDirty. Element names, JSON
 * keys and data member names are spelled identically for each field, including the camel-cased
 * lastRun, lastRunTimestamp and nextExecution.
 */
using System;
using System.Collections;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Services;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace Jalnora.NormeTra
{
	[Serializable]
	[XmlType(TypeName="RestPipelineSDT" , Namespace="Jalnora.NormeTra" )]
	[XmlRoot(ElementName="RestPipelineSDT")]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtRestPipelineSDT : GxUserType
	{
		/// <summary>
		/// Shared static table, created empty on the first JsonMap call; this class adds no
		/// entries, so JsonMap returns null for any key.
		/// </summary>
		private static Hashtable mapper ;
		protected string gxTv_SdtRestPipelineSDT_Name ;
		protected string gxTv_SdtRestPipelineSDT_Friendlyname ;
		protected string gxTv_SdtRestPipelineSDT_Knowledgebase ;
		protected string gxTv_SdtRestPipelineSDT_Version ;
		protected string gxTv_SdtRestPipelineSDT_Environment ;
		/// <summary>
		/// The three boolean fields are set by neither constructor and start false, the language
		/// default.
		/// </summary>
		protected bool gxTv_SdtRestPipelineSDT_Forcerebuild ;
		protected bool gxTv_SdtRestPipelineSDT_Deploytocloud ;
		protected bool gxTv_SdtRestPipelineSDT_Runtests ;
		protected string gxTv_SdtRestPipelineSDT_Schedule ;
		protected string gxTv_SdtRestPipelineSDT_Status ;
		/// <summary>
		/// Last run, its timestamp and next execution are strings, so no date parsing or formatting
		/// happens anywhere in this class.
		/// </summary>
		protected string gxTv_SdtRestPipelineSDT_Lastrun ;
		protected string gxTv_SdtRestPipelineSDT_Lastruntimestamp ;
		protected string gxTv_SdtRestPipelineSDT_Nextexecution ;
		protected string gxTv_SdtRestPipelineSDT_Jenkinsurl ;
		protected string gxTv_SdtRestPipelineSDT_Genexus ;
		protected string gxTv_SdtRestPipelineSDT_Creator ;

		/// <summary>
		/// Sets all thirteen string fields to empty so none is null when serialized; the context
		/// constructor reaches the same values through initialize.
		/// </summary>
		public SdtRestPipelineSDT( )
		{
			gxTv_SdtRestPipelineSDT_Name = "" ;
			gxTv_SdtRestPipelineSDT_Friendlyname = "" ;
			gxTv_SdtRestPipelineSDT_Knowledgebase = "" ;
			gxTv_SdtRestPipelineSDT_Version = "" ;
			gxTv_SdtRestPipelineSDT_Environment = "" ;
			gxTv_SdtRestPipelineSDT_Schedule = "" ;
			gxTv_SdtRestPipelineSDT_Status = "" ;
			gxTv_SdtRestPipelineSDT_Lastrun = "" ;
			gxTv_SdtRestPipelineSDT_Lastruntimestamp = "" ;
			gxTv_SdtRestPipelineSDT_Nextexecution = "" ;
			gxTv_SdtRestPipelineSDT_Jenkinsurl = "" ;
			gxTv_SdtRestPipelineSDT_Genexus = "" ;
			gxTv_SdtRestPipelineSDT_Creator = "" ;
		}

		/// <summary>
		/// Keeps the context, then resets the strings through initialize, giving the same starting
		/// values as the parameterless constructor.
		/// </summary>
		public SdtRestPipelineSDT (  IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}

		public override void ToJSON( )
		{
			ToJSON( true) ;
		}

		/// <summary>
		/// Writes all sixteen fields in declaration order; includeState is not consulted, so both
		/// ToJSON overloads produce the same output.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("name", gxTpr_Name, false);

			AddObjectProperty("friendlyname", gxTpr_Friendlyname, false);

			AddObjectProperty("knowledgebase", gxTpr_Knowledgebase, false);

			AddObjectProperty("version", gxTpr_Version, false);

			AddObjectProperty("environment", gxTpr_Environment, false);

			// The three switches are passed as bool values rather than strings.
			AddObjectProperty("forcerebuild", gxTpr_Forcerebuild, false);

			AddObjectProperty("deploytocloud", gxTpr_Deploytocloud, false);

			AddObjectProperty("runtests", gxTpr_Runtests, false);

			AddObjectProperty("schedule", gxTpr_Schedule, false);

			AddObjectProperty("status", gxTpr_Status, false);

			// These three keys are camel-cased, unlike the rest; renaming one here also means
			// changing its XmlElement, SoapElement and DataMember names to keep the forms
			// consistent.
			AddObjectProperty("lastRun", gxTpr_Lastrun, false);

			AddObjectProperty("lastRunTimestamp", gxTpr_Lastruntimestamp, false);

			AddObjectProperty("nextExecution", gxTpr_Nextexecution, false);

			AddObjectProperty("jenkinsurl", gxTpr_Jenkinsurl, false);

			AddObjectProperty("genexus", gxTpr_Genexus, false);

			AddObjectProperty("creator", gxTpr_Creator, false);
			return  ;
		}



		[  XmlElement( ElementName = "name"  )]
		[  SoapElement( ElementName = "name"  )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtRestPipelineSDT_Name ;
			}

			// Every setter follows this pattern: store the value, then pass the property name, not
			// the serialized key, to SetDirty, here "Name".
			set {
				gxTv_SdtRestPipelineSDT_Name = (string)(value);
				SetDirty("Name");
			}
		}

		/// <summary>
		/// Friendly name is stored apart from name; neither setter checks or derives one from the
		/// other.
		/// </summary>
		[  XmlElement( ElementName = "friendlyname"  )]
		[  SoapElement( ElementName = "friendlyname"  )]
		public string gxTpr_Friendlyname
		{
			get {
				return gxTv_SdtRestPipelineSDT_Friendlyname ;
			}

			set {
				gxTv_SdtRestPipelineSDT_Friendlyname = (string)(value);
				SetDirty("Friendlyname");
			}
		}

		[  SoapElement( ElementName = "knowledgebase"  )]
		[  XmlElement( ElementName = "knowledgebase"  )]
		public string gxTpr_Knowledgebase
		{
			get {
				return gxTv_SdtRestPipelineSDT_Knowledgebase ;
			}

			set {
				gxTv_SdtRestPipelineSDT_Knowledgebase = (string)(value);
				SetDirty("Knowledgebase");
			}
		}

		[  SoapElement( ElementName = "version"  )]
		[  XmlElement( ElementName = "version"  )]
		public string gxTpr_Version
		{
			get {
				return gxTv_SdtRestPipelineSDT_Version ;
			}

			set {
				gxTv_SdtRestPipelineSDT_Version = (string)(value);
				SetDirty("Version");
			}
		}

		[  XmlElement( ElementName = "environment"  )]
		[  SoapElement( ElementName = "environment"  )]
		public string gxTpr_Environment
		{
			get {
				return gxTv_SdtRestPipelineSDT_Environment ;
			}

			set {
				gxTv_SdtRestPipelineSDT_Environment = (string)(value);
				SetDirty("Environment");
			}
		}

		[  XmlElement( ElementName = "forcerebuild"  )]
		[  SoapElement( ElementName = "forcerebuild"  )]
		public bool gxTpr_Forcerebuild
		{
			get {
				return gxTv_SdtRestPipelineSDT_Forcerebuild ;
			}

			set {
				gxTv_SdtRestPipelineSDT_Forcerebuild = (bool)(value);
				SetDirty("Forcerebuild");
			}
		}

		[  SoapElement( ElementName = "deploytocloud"  )]
		[  XmlElement( ElementName = "deploytocloud"  )]
		public bool gxTpr_Deploytocloud
		{
			get {
				return gxTv_SdtRestPipelineSDT_Deploytocloud ;
			}

			set {
				gxTv_SdtRestPipelineSDT_Deploytocloud = (bool)(value);
				SetDirty("Deploytocloud");
			}
		}

		[  XmlElement( ElementName = "runtests"  )]
		[  SoapElement( ElementName = "runtests"  )]
		public bool gxTpr_Runtests
		{
			get {
				return gxTv_SdtRestPipelineSDT_Runtests ;
			}

			set {
				gxTv_SdtRestPipelineSDT_Runtests = (bool)(value);
				SetDirty("Runtests");
			}
		}

		/// <summary>
		/// Schedule is kept as free text; this class does not validate or parse it.
		/// </summary>
		[  SoapElement( ElementName = "schedule"  )]
		[  XmlElement( ElementName = "schedule"  )]
		public string gxTpr_Schedule
		{
			get {
				return gxTv_SdtRestPipelineSDT_Schedule ;
			}

			set {
				gxTv_SdtRestPipelineSDT_Schedule = (string)(value);
				SetDirty("Schedule");
			}
		}

		[  XmlElement( ElementName = "status"  )]
		[  SoapElement( ElementName = "status"  )]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtRestPipelineSDT_Status ;
			}

			set {
				gxTv_SdtRestPipelineSDT_Status = (string)(value);
				SetDirty("Status");
			}
		}

		/// <summary>
		/// The element name lastRun differs in case from the SetDirty name "Lastrun", so code
		/// matching on either must use that spelling.
		/// </summary>
		[  SoapElement( ElementName = "lastRun"  )]
		[  XmlElement( ElementName = "lastRun"  )]
		public string gxTpr_Lastrun
		{
			get {
				return gxTv_SdtRestPipelineSDT_Lastrun ;
			}

			set {
				gxTv_SdtRestPipelineSDT_Lastrun = (string)(value);
				SetDirty("Lastrun");
			}
		}

		[  SoapElement( ElementName = "lastRunTimestamp"  )]
		[  XmlElement( ElementName = "lastRunTimestamp"  )]
		public string gxTpr_Lastruntimestamp
		{
			get {
				return gxTv_SdtRestPipelineSDT_Lastruntimestamp ;
			}

			set {
				gxTv_SdtRestPipelineSDT_Lastruntimestamp = (string)(value);
				SetDirty("Lastruntimestamp");
			}
		}

		[  XmlElement( ElementName = "nextExecution"  )]
		[  SoapElement( ElementName = "nextExecution"  )]
		public string gxTpr_Nextexecution
		{
			get {
				return gxTv_SdtRestPipelineSDT_Nextexecution ;
			}

			set {
				gxTv_SdtRestPipelineSDT_Nextexecution = (string)(value);
				SetDirty("Nextexecution");
			}
		}

		/// <summary>
		/// The link is stored exactly as given, with no format check.
		/// </summary>
		[  XmlElement( ElementName = "jenkinsurl"  )]
		[  SoapElement( ElementName = "jenkinsurl"  )]
		public string gxTpr_Jenkinsurl
		{
			get {
				return gxTv_SdtRestPipelineSDT_Jenkinsurl ;
			}

			set {
				gxTv_SdtRestPipelineSDT_Jenkinsurl = (string)(value);
				SetDirty("Jenkinsurl");
			}
		}

		[  SoapElement( ElementName = "genexus"  )]
		[  XmlElement( ElementName = "genexus"  )]
		public string gxTpr_Genexus
		{
			get {
				return gxTv_SdtRestPipelineSDT_Genexus ;
			}

			set {
				gxTv_SdtRestPipelineSDT_Genexus = (string)(value);
				SetDirty("Genexus");
			}
		}

		[  XmlElement( ElementName = "creator"  )]
		[  SoapElement( ElementName = "creator"  )]
		public string gxTpr_Creator
		{
			get {
				return gxTv_SdtRestPipelineSDT_Creator ;
			}

			set {
				gxTv_SdtRestPipelineSDT_Creator = (string)(value);
				SetDirty("Creator");
			}
		}



		/// <summary>
		/// Answers true for every instance, whatever its field values.
		/// </summary>
		public override bool ShouldSerializeSdtJson( )
		{
			return true;
		}




		/// <summary>
		/// Resets only the thirteen strings; the three booleans keep whatever they hold, which
		/// right after construction is false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtRestPipelineSDT_Name = "";
			gxTv_SdtRestPipelineSDT_Friendlyname = "";
			gxTv_SdtRestPipelineSDT_Knowledgebase = "";
			gxTv_SdtRestPipelineSDT_Version = "";
			gxTv_SdtRestPipelineSDT_Environment = "";
			gxTv_SdtRestPipelineSDT_Schedule = "";
			gxTv_SdtRestPipelineSDT_Status = "";
			gxTv_SdtRestPipelineSDT_Lastrun = "";
			gxTv_SdtRestPipelineSDT_Lastruntimestamp = "";
			gxTv_SdtRestPipelineSDT_Nextexecution = "";
			gxTv_SdtRestPipelineSDT_Jenkinsurl = "";
			gxTv_SdtRestPipelineSDT_Genexus = "";
			gxTv_SdtRestPipelineSDT_Creator = "";
			return  ;
		}

	}

	#region Rest interface
	/// <summary>
	/// GxUnWrappedJson is applied here as on the credentials wrapper; the class stores nothing
	/// itself and reaches the wrapped pipeline through the sdt property.
	/// </summary>
	[DataContract(Name = @"RestPipelineSDT", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtRestPipelineSDT_RESTInterface : GxGenericCollectionItem<SdtRestPipelineSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRestPipelineSDT_RESTInterface( ) : base()
		{	
		}

		public SdtRestPipelineSDT_RESTInterface( SdtRestPipelineSDT psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// DataMember Order numbers 0 to 15 fix member order in the data-contract form and follow
		/// the same sequence as ToJSON.
		/// </summary>
		[DataMember( Name = "name" , Order = 0 )]
		public  string gxTpr_Name
		{
			get{
					// String getters strip trailing spaces with RTrim while setters store input
					// unchanged, so a value written with trailing blanks reads back shorter
					// through this wrapper but not through the inner object.
					return StringUtil.RTrim( sdt.gxTpr_Name) ;
				}

				set{
					 sdt.gxTpr_Name = value;
				}
		}
		[DataMember( Name = "friendlyname" , Order = 1 )]
		public  string gxTpr_Friendlyname
		{
			get{
					return StringUtil.RTrim( sdt.gxTpr_Friendlyname) ;
				}

				set{
					 sdt.gxTpr_Friendlyname = value;
				}
		}
		[DataMember( Name = "knowledgebase" , Order = 2 )]
		public  string gxTpr_Knowledgebase
		{
			get{
					return StringUtil.RTrim( sdt.gxTpr_Knowledgebase) ;
				}

				set{
					 sdt.gxTpr_Knowledgebase = value;
				}
		}
		[DataMember( Name = "version" , Order = 3 )]
		public  string gxTpr_Version
		{
			get{
					return StringUtil.RTrim( sdt.gxTpr_Version) ;
				}

				set{
					 sdt.gxTpr_Version = value;
				}
		}
		[DataMember( Name = "environment" , Order = 4 )]
		public  string gxTpr_Environment
		{
			get{
					return StringUtil.RTrim( sdt.gxTpr_Environment) ;
				}

				set{
					 sdt.gxTpr_Environment = value;
				}
		}
		[DataMember( Name = "forcerebuild" , Order = 5 )]

		public bool gxTpr_Forcerebuild
		{
			// Boolean members are forwarded unchanged in both directions.
			get{
					return sdt.gxTpr_Forcerebuild ;
				}

				set{
					 sdt.gxTpr_Forcerebuild = value;
				}
		}
		[DataMember( Name = "deploytocloud" , Order = 6 )]

		public bool gxTpr_Deploytocloud
		{
			get{
					return sdt.gxTpr_Deploytocloud ;
				}

				set{
					 sdt.gxTpr_Deploytocloud = value;
				}
		}
		[DataMember( Name = "runtests" , Order = 7 )]

		public bool gxTpr_Runtests
		{
			get{
					return sdt.gxTpr_Runtests ;
				}

				set{
					 sdt.gxTpr_Runtests = value;
				}
		}
		[DataMember( Name = "schedule" , Order = 8 )]
		public  string gxTpr_Schedule
		{
			get{
					return StringUtil.RTrim( sdt.gxTpr_Schedule) ;
				}

				set{
					 sdt.gxTpr_Schedule = value;
				}
		}
		[DataMember( Name = "status" , Order = 9 )]
		public  string gxTpr_Status
		{
			get{
					return StringUtil.RTrim( sdt.gxTpr_Status) ;
				}

				set{
					 sdt.gxTpr_Status = value;
				}
		}
		[DataMember( Name = "lastRun" , Order = 10 )]
		public  string gxTpr_Lastrun
		{
			get{
					return StringUtil.RTrim( sdt.gxTpr_Lastrun) ;
				}

				set{
					 sdt.gxTpr_Lastrun = value;
				}
		}
		[DataMember( Name = "lastRunTimestamp" , Order = 11 )]
		public  string gxTpr_Lastruntimestamp
		{
			get{
					return StringUtil.RTrim( sdt.gxTpr_Lastruntimestamp) ;
				}

				set{
					 sdt.gxTpr_Lastruntimestamp = value;
				}
		}
		[DataMember( Name = "nextExecution" , Order = 12 )]
		public  string gxTpr_Nextexecution
		{
			get{
					return StringUtil.RTrim( sdt.gxTpr_Nextexecution) ;
				}

				set{
					 sdt.gxTpr_Nextexecution = value;
				}
		}
		[DataMember( Name = "jenkinsurl" , Order = 13 )]
		public  string gxTpr_Jenkinsurl
		{
			get{
					return StringUtil.RTrim( sdt.gxTpr_Jenkinsurl) ;
				}

				set{
					 sdt.gxTpr_Jenkinsurl = value;
				}
		}
		[DataMember( Name = "genexus" , Order = 14 )]
		public  string gxTpr_Genexus
		{
			get{
					return StringUtil.RTrim( sdt.gxTpr_Genexus) ;
				}

				set{
					 sdt.gxTpr_Genexus = value;
				}
		}
		[DataMember( Name = "creator" , Order = 15 )]
		public  string gxTpr_Creator
		{
			get{
					return StringUtil.RTrim( sdt.gxTpr_Creator) ;
				}

				set{
					 sdt.gxTpr_Creator = value;
				}
		}

		#endregion

		/// <summary>
		/// Casts the base class's stored Sdt to this type; assigning replaces the wrapped instance
		/// that every member forwards to.
		/// </summary>
		public SdtRestPipelineSDT sdt
		{
			get{ 
				return (SdtRestPipelineSDT)Sdt;
			}
			set{ 
				Sdt = value;
			}
		}
		/// <summary>
		/// Invoked before the data-contract serializer assigns members; creates an empty pipeline
		/// when none is wrapped, so the forwarding setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRestPipelineSDT() ;
			}
		}
	}
	#endregion
}
