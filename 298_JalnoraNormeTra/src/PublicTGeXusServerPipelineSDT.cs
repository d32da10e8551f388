/*
 * Holds a flat record of 26 string settings and exposes it through XML/SOAP element names, a JSON
 * object and a REST data contract. SdtPipelineSDT owns the values: each field starts as an empty
 * string, each property setter stores its value and then reports the change through SetDirty, and
 * ToJSON writes every property under its external key. SdtPipelineSDT_RESTInterface wraps one
 * SdtPipelineSDT. Its getters return the wrapped value with trailing blanks removed, and its
 * setters pass values straight to the wrapped object's setters, so dirty tracking still happens. A
 * deserialization hook creates the wrapped object before any member is assigned.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	/// <summary>
	/// Every property follows one pattern: a protected backing field, a getter that returns it
	/// unchanged, and a setter that assigns it and then calls SetDirty with the capitalised
	/// property suffix. That suffix is not the external element name, so for example the
	/// "ForceRebuild" element is tracked as "Forcerebuild". Element names are mixed case (name,
	/// localKbPath, sqlServer, lastbuildTimestamp), and an external document must match them
	/// exactly.
	/// </summary>
	[XmlType(TypeName =  "PipelineSDT" , Namespace = "Jalnora.NormeTra" )]
	[XmlRoot(ElementName = "PipelineSDT" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtPipelineSDT : GxUserType
	{
		/// <summary>
		/// Static, so one table is shared by every instance. Only JsonMap touches it, and JsonMap
		/// creates it but adds no entries.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Parameterless constructor used by the XML and binary serializers. It leaves context
		/// unset and does not call initialize, so it repeats the same empty-string assignments
		/// itself. The result is that no property reads as null after construction, even before the
		/// serializer fills in any elements.
		/// </summary>
		public SdtPipelineSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtPipelineSDT_Name = "";

			gxTv_SdtPipelineSDT_Friendlyname = "";

			gxTv_SdtPipelineSDT_Serverurl = "";

			gxTv_SdtPipelineSDT_Credentials = "";

			gxTv_SdtPipelineSDT_Kbname = "";

			gxTv_SdtPipelineSDT_Kbversion = "";

			gxTv_SdtPipelineSDT_Environment = "";

			gxTv_SdtPipelineSDT_Forcerebuild = "";

			gxTv_SdtPipelineSDT_Localkbpath = "";

			gxTv_SdtPipelineSDT_Localkbversion = "";

			gxTv_SdtPipelineSDT_Genexus = "";

			gxTv_SdtPipelineSDT_Msbuild = "";

			gxTv_SdtPipelineSDT_Sqlserver = "";

			gxTv_SdtPipelineSDT_Schedule = "";

			gxTv_SdtPipelineSDT_Localsettings = "";

			gxTv_SdtPipelineSDT_Jenkins = "";

			gxTv_SdtPipelineSDT_Color = "";

			gxTv_SdtPipelineSDT_Lastbuild = "";

			gxTv_SdtPipelineSDT_Lastbuildtimestamp = "";

			gxTv_SdtPipelineSDT_Deploytocloud = "";

			gxTv_SdtPipelineSDT_Runtests = "";

			gxTv_SdtPipelineSDT_Volunteer = "";

			gxTv_SdtPipelineSDT_Creator = "";

			gxTv_SdtPipelineSDT_Applicationbaseurl = "";

			gxTv_SdtPipelineSDT_Customsettings = "";

			gxTv_SdtPipelineSDT_Custompipeline = "";

			return  ;
		}
		/// <summary>
		/// context is inherited from the base type. initialize runs after context is stored, which
		/// gives the same all-empty starting state as the parameterless constructor.
		/// </summary>
		public SdtPipelineSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Looks a key up in the shared table, creating the table on first use. The table is never
		/// filled, so every call returns null, whatever key is passed.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Delegates to the overload with includeState true. The overload ignores that flag, so
		/// both calls produce the same output.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// Adds all 26 properties in declaration order, reading through the getters. Values go out
		/// as stored, including trailing blanks, unlike the REST getters, which trim them. The keys
		/// repeat the XML element names exactly, so renaming an element without changing the key
		/// here makes the JSON and XML shapes drift apart.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("name", gxTpr_Name, false);
			AddObjectProperty("friendlyname", gxTpr_Friendlyname, false);
			AddObjectProperty("serverurl", gxTpr_Serverurl, false);
			AddObjectProperty("credentials", gxTpr_Credentials, false);
			AddObjectProperty("kbname", gxTpr_Kbname, false);
			AddObjectProperty("kbversion", gxTpr_Kbversion, false);
			AddObjectProperty("environment", gxTpr_Environment, false);
			AddObjectProperty("ForceRebuild", gxTpr_Forcerebuild, false);
			AddObjectProperty("localKbPath", gxTpr_Localkbpath, false);
			AddObjectProperty("localKbVersion", gxTpr_Localkbversion, false);
			AddObjectProperty("genexus", gxTpr_Genexus, false);
			AddObjectProperty("msbuild", gxTpr_Msbuild, false);
			AddObjectProperty("sqlServer", gxTpr_Sqlserver, false);
			AddObjectProperty("schedule", gxTpr_Schedule, false);
			AddObjectProperty("localsettings", gxTpr_Localsettings, false);
			AddObjectProperty("jenkins", gxTpr_Jenkins, false);
			AddObjectProperty("color", gxTpr_Color, false);
			AddObjectProperty("lastbuild", gxTpr_Lastbuild, false);
			AddObjectProperty("lastbuildTimestamp", gxTpr_Lastbuildtimestamp, false);
			AddObjectProperty("deploytocloud", gxTpr_Deploytocloud, false);
			AddObjectProperty("runtests", gxTpr_Runtests, false);
			AddObjectProperty("volunteer", gxTpr_Volunteer, false);
			AddObjectProperty("creator", gxTpr_Creator, false);
			AddObjectProperty("applicationbaseurl", gxTpr_Applicationbaseurl, false);
			AddObjectProperty("customsettings", gxTpr_Customsettings, false);
			AddObjectProperty("custompipeline", gxTpr_Custompipeline, false);
			return;
		}
		/// <summary>
		/// Representative of every property below. Setting "build01" stores the value and then
		/// calls SetDirty("Name"). The getter does no trimming or null substitution, so assigning
		/// null directly makes the getter return null.
		/// </summary>
		[SoapElement(ElementName="name")]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtPipelineSDT_Name; }
			set {
				gxTv_SdtPipelineSDT_Name = value;
				SetDirty("Name");
			}
		}

		[XmlElement(ElementName="friendlyname")]
		[SoapElement(ElementName="friendlyname")]
		public string gxTpr_Friendlyname
		{
			get {
				return gxTv_SdtPipelineSDT_Friendlyname; }
			set {
				gxTv_SdtPipelineSDT_Friendlyname = value;
				SetDirty("Friendlyname");
			}
		}

		[XmlElement(ElementName="serverurl")]
		[SoapElement(ElementName="serverurl")]
		public string gxTpr_Serverurl
		{
			get {
				return gxTv_SdtPipelineSDT_Serverurl; }
			set {
				gxTv_SdtPipelineSDT_Serverurl = value;
				SetDirty("Serverurl");
			}
		}

		[XmlElement(ElementName="credentials")]
		[SoapElement(ElementName="credentials")]
		public string gxTpr_Credentials
		{
			get {
				return gxTv_SdtPipelineSDT_Credentials; }
			set {
				gxTv_SdtPipelineSDT_Credentials = value;
				SetDirty("Credentials");
			}
		}

		[SoapElement(ElementName="kbname")]
		[XmlElement(ElementName="kbname")]
		public string gxTpr_Kbname
		{
			get {
				return gxTv_SdtPipelineSDT_Kbname; }
			set {
				gxTv_SdtPipelineSDT_Kbname = value;
				SetDirty("Kbname");
			}
		}

		[XmlElement(ElementName="kbversion")]
		[SoapElement(ElementName="kbversion")]
		public string gxTpr_Kbversion
		{
			get {
				return gxTv_SdtPipelineSDT_Kbversion; }
			set {
				gxTv_SdtPipelineSDT_Kbversion = value;
				SetDirty("Kbversion");
			}
		}

		[SoapElement(ElementName="environment")]
		[XmlElement(ElementName="environment")]
		public string gxTpr_Environment
		{
			get {
				return gxTv_SdtPipelineSDT_Environment; }
			set {
				gxTv_SdtPipelineSDT_Environment = value;
				SetDirty("Environment");
			}
		}

		/// <summary>
		/// The only element name here with a leading capital; the JSON key and the REST DataMember
		/// name use the same spelling.
		/// </summary>
		[XmlElement(ElementName="ForceRebuild")]
		[SoapElement(ElementName="ForceRebuild")]
		public string gxTpr_Forcerebuild
		{
			get {
				return gxTv_SdtPipelineSDT_Forcerebuild; }
			set {
				gxTv_SdtPipelineSDT_Forcerebuild = value;
				SetDirty("Forcerebuild");
			}
		}

		/// <summary>
		/// The element name uses camel case; the property and the dirty-tracking key use
		/// "Localkbpath".
		/// </summary>
		[SoapElement(ElementName="localKbPath")]
		[XmlElement(ElementName="localKbPath")]
		public string gxTpr_Localkbpath
		{
			get {
				return gxTv_SdtPipelineSDT_Localkbpath; }
			set {
				gxTv_SdtPipelineSDT_Localkbpath = value;
				SetDirty("Localkbpath");
			}
		}

		[SoapElement(ElementName="localKbVersion")]
		[XmlElement(ElementName="localKbVersion")]
		public string gxTpr_Localkbversion
		{
			get {
				return gxTv_SdtPipelineSDT_Localkbversion; }
			set {
				gxTv_SdtPipelineSDT_Localkbversion = value;
				SetDirty("Localkbversion");
			}
		}

		[XmlElement(ElementName="genexus")]
		[SoapElement(ElementName="genexus")]
		public string gxTpr_Genexus
		{
			get {
				return gxTv_SdtPipelineSDT_Genexus; }
			set {
				gxTv_SdtPipelineSDT_Genexus = value;
				SetDirty("Genexus");
			}
		}

		[XmlElement(ElementName="msbuild")]
		[SoapElement(ElementName="msbuild")]
		public string gxTpr_Msbuild
		{
			get {
				return gxTv_SdtPipelineSDT_Msbuild; }
			set {
				gxTv_SdtPipelineSDT_Msbuild = value;
				SetDirty("Msbuild");
			}
		}

		[XmlElement(ElementName="sqlServer")]
		[SoapElement(ElementName="sqlServer")]
		public string gxTpr_Sqlserver
		{
			get {
				return gxTv_SdtPipelineSDT_Sqlserver; }
			set {
				gxTv_SdtPipelineSDT_Sqlserver = value;
				SetDirty("Sqlserver");
			}
		}

		[XmlElement(ElementName="schedule")]
		[SoapElement(ElementName="schedule")]
		public string gxTpr_Schedule
		{
			get {
				return gxTv_SdtPipelineSDT_Schedule; }
			set {
				gxTv_SdtPipelineSDT_Schedule = value;
				SetDirty("Schedule");
			}
		}

		[SoapElement(ElementName="localsettings")]
		[XmlElement(ElementName="localsettings")]
		public string gxTpr_Localsettings
		{
			get {
				return gxTv_SdtPipelineSDT_Localsettings; }
			set {
				gxTv_SdtPipelineSDT_Localsettings = value;
				SetDirty("Localsettings");
			}
		}

		[SoapElement(ElementName="jenkins")]
		[XmlElement(ElementName="jenkins")]
		public string gxTpr_Jenkins
		{
			get {
				return gxTv_SdtPipelineSDT_Jenkins; }
			set {
				gxTv_SdtPipelineSDT_Jenkins = value;
				SetDirty("Jenkins");
			}
		}

		[SoapElement(ElementName="color")]
		[XmlElement(ElementName="color")]
		public string gxTpr_Color
		{
			get {
				return gxTv_SdtPipelineSDT_Color; }
			set {
				gxTv_SdtPipelineSDT_Color = value;
				SetDirty("Color");
			}
		}

		[XmlElement(ElementName="lastbuild")]
		[SoapElement(ElementName="lastbuild")]
		public string gxTpr_Lastbuild
		{
			get {
				return gxTv_SdtPipelineSDT_Lastbuild; }
			set {
				gxTv_SdtPipelineSDT_Lastbuild = value;
				SetDirty("Lastbuild");
			}
		}

		/// <summary>
		/// Holds a timestamp as a plain string: no date parsing or format check happens on get or
		/// set.
		/// </summary>
		[XmlElement(ElementName="lastbuildTimestamp")]
		[SoapElement(ElementName="lastbuildTimestamp")]
		public string gxTpr_Lastbuildtimestamp
		{
			get {
				return gxTv_SdtPipelineSDT_Lastbuildtimestamp; }
			set {
				gxTv_SdtPipelineSDT_Lastbuildtimestamp = value;
				SetDirty("Lastbuildtimestamp");
			}
		}

		[XmlElement(ElementName="deploytocloud")]
		[SoapElement(ElementName="deploytocloud")]
		public string gxTpr_Deploytocloud
		{
			get {
				return gxTv_SdtPipelineSDT_Deploytocloud; }
			set {
				gxTv_SdtPipelineSDT_Deploytocloud = value;
				SetDirty("Deploytocloud");
			}
		}

		[SoapElement(ElementName="runtests")]
		[XmlElement(ElementName="runtests")]
		public string gxTpr_Runtests
		{
			get {
				return gxTv_SdtPipelineSDT_Runtests; }
			set {
				gxTv_SdtPipelineSDT_Runtests = value;
				SetDirty("Runtests");
			}
		}

		[SoapElement(ElementName="volunteer")]
		[XmlElement(ElementName="volunteer")]
		public string gxTpr_Volunteer
		{
			get {
				return gxTv_SdtPipelineSDT_Volunteer; }
			set {
				gxTv_SdtPipelineSDT_Volunteer = value;
				SetDirty("Volunteer");
			}
		}

		[XmlElement(ElementName="creator")]
		[SoapElement(ElementName="creator")]
		public string gxTpr_Creator
		{
			get {
				return gxTv_SdtPipelineSDT_Creator; }
			set {
				gxTv_SdtPipelineSDT_Creator = value;
				SetDirty("Creator");
			}
		}

		[SoapElement(ElementName="applicationbaseurl")]
		[XmlElement(ElementName="applicationbaseurl")]
		public string gxTpr_Applicationbaseurl
		{
			get {
				return gxTv_SdtPipelineSDT_Applicationbaseurl; }
			set {
				gxTv_SdtPipelineSDT_Applicationbaseurl = value;
				SetDirty("Applicationbaseurl");
			}
		}

		[XmlElement(ElementName="customsettings")]
		[SoapElement(ElementName="customsettings")]
		public string gxTpr_Customsettings
		{
			get {
				return gxTv_SdtPipelineSDT_Customsettings; }
			set {
				gxTv_SdtPipelineSDT_Customsettings = value;
				SetDirty("Customsettings");
			}
		}

		[XmlElement(ElementName="custompipeline")]
		[SoapElement(ElementName="custompipeline")]
		public string gxTpr_Custompipeline
		{
			get {
				return gxTv_SdtPipelineSDT_Custompipeline; }
			set {
				gxTv_SdtPipelineSDT_Custompipeline = value;
				SetDirty("Custompipeline");
			}
		}

        #region Json
        /// <summary>
        /// Returns true unconditionally, so the JSON form is always requested, whatever the
        /// object's contents or dirty state.
        /// </summary>
        public override bool ShouldSerializeSdtJson()
        {
            return true;
        }
        #endregion

		/// <summary>
		/// Resets all 26 fields to empty strings by assigning them directly rather than through the
		/// properties. Because of that, no SetDirty calls are made, and the reset itself is not
		/// recorded as a change.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtPipelineSDT_Name = "";
			gxTv_SdtPipelineSDT_Friendlyname = "";
			gxTv_SdtPipelineSDT_Serverurl = "";
			gxTv_SdtPipelineSDT_Credentials = "";
			gxTv_SdtPipelineSDT_Kbname = "";
			gxTv_SdtPipelineSDT_Kbversion = "";
			gxTv_SdtPipelineSDT_Environment = "";
			gxTv_SdtPipelineSDT_Forcerebuild = "";
			gxTv_SdtPipelineSDT_Localkbpath = "";
			gxTv_SdtPipelineSDT_Localkbversion = "";
			gxTv_SdtPipelineSDT_Genexus = "";
			gxTv_SdtPipelineSDT_Msbuild = "";
			gxTv_SdtPipelineSDT_Sqlserver = "";
			gxTv_SdtPipelineSDT_Schedule = "";
			gxTv_SdtPipelineSDT_Localsettings = "";
			gxTv_SdtPipelineSDT_Jenkins = "";
			gxTv_SdtPipelineSDT_Color = "";
			gxTv_SdtPipelineSDT_Lastbuild = "";
			gxTv_SdtPipelineSDT_Lastbuildtimestamp = "";
			gxTv_SdtPipelineSDT_Deploytocloud = "";
			gxTv_SdtPipelineSDT_Runtests = "";
			gxTv_SdtPipelineSDT_Volunteer = "";
			gxTv_SdtPipelineSDT_Creator = "";
			gxTv_SdtPipelineSDT_Applicationbaseurl = "";
			gxTv_SdtPipelineSDT_Customsettings = "";
			gxTv_SdtPipelineSDT_Custompipeline = "";
			return  ;
		}



		#region Declaration

		/// <summary>
		/// Backing fields, protected so derived types can reach them without triggering SetDirty.
		/// After either constructor each holds "" until a setter or serializer assigns it.
		/// </summary>
		protected string gxTv_SdtPipelineSDT_Name;
		protected string gxTv_SdtPipelineSDT_Friendlyname;
		protected string gxTv_SdtPipelineSDT_Serverurl;
		protected string gxTv_SdtPipelineSDT_Credentials;
		protected string gxTv_SdtPipelineSDT_Kbname;
		protected string gxTv_SdtPipelineSDT_Kbversion;
		protected string gxTv_SdtPipelineSDT_Environment;
		protected string gxTv_SdtPipelineSDT_Forcerebuild;
		protected string gxTv_SdtPipelineSDT_Localkbpath;
		protected string gxTv_SdtPipelineSDT_Localkbversion;
		protected string gxTv_SdtPipelineSDT_Genexus;
		protected string gxTv_SdtPipelineSDT_Msbuild;
		protected string gxTv_SdtPipelineSDT_Sqlserver;
		protected string gxTv_SdtPipelineSDT_Schedule;
		protected string gxTv_SdtPipelineSDT_Localsettings;
		protected string gxTv_SdtPipelineSDT_Jenkins;
		protected string gxTv_SdtPipelineSDT_Color;
		protected string gxTv_SdtPipelineSDT_Lastbuild;
		protected string gxTv_SdtPipelineSDT_Lastbuildtimestamp;
		protected string gxTv_SdtPipelineSDT_Deploytocloud;
		protected string gxTv_SdtPipelineSDT_Runtests;
		protected string gxTv_SdtPipelineSDT_Volunteer;
		protected string gxTv_SdtPipelineSDT_Creator;
		protected string gxTv_SdtPipelineSDT_Applicationbaseurl;
		protected string gxTv_SdtPipelineSDT_Customsettings;
		protected string gxTv_SdtPipelineSDT_Custompipeline;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Carries the same contract name and namespace as the XML type. The DataMember Order values
	/// run from 0 to 25, matching the order ToJSON writes keys. Setters forward raw input, while
	/// getters right-trim, so a value sent with trailing spaces is stored with them and returned
	/// without them.
	/// </summary>
	[DataContract(Name="PipelineSDT", Namespace = "Jalnora.NormeTra" )]
	[GxUnWrappedJson]
	public class SdtPipelineSDT_RESTInterface : GxGenericCollectionItem<SdtPipelineSDT>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Leaves the wrapped instance unset. Until sdt is assigned, or the deserialization hook
		/// runs, any property access dereferences null and throws.
		/// </summary>
		public SdtPipelineSDT_RESTInterface( ) : base()
		{
		}
		/// <summary>
		/// Hands the given instance to the base type. Every property below reads and writes that
		/// instance through sdt.
		/// </summary>
		public SdtPipelineSDT_RESTInterface( SdtPipelineSDT psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// StringUtil.RTrim removes only trailing blanks: " abc  " comes back as " abc". The setter
		/// goes through SdtPipelineSDT.gxTpr_Name, so it also marks "Name" dirty on the wrapped
		/// object.
		/// </summary>
		[DataMember( Name="name" , Order=0 )]
		public  String gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name) ; 
			}
			 set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember( Name="friendlyname" , Order=1 )]
		public  String gxTpr_Friendlyname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Friendlyname) ; 
			}
			 set { 
				 sdt.gxTpr_Friendlyname = value;
			}
		}

		[DataMember( Name="serverurl" , Order=2 )]
		public  String gxTpr_Serverurl
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Serverurl) ; 
			}
			 set { 
				 sdt.gxTpr_Serverurl = value;
			}
		}

		[DataMember( Name="credentials" , Order=3 )]
		public  String gxTpr_Credentials
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Credentials) ; 
			}
			 set { 
				 sdt.gxTpr_Credentials = value;
			}
		}

		[DataMember( Name="kbname" , Order=4 )]
		public  String gxTpr_Kbname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Kbname) ; 
			}
			 set { 
				 sdt.gxTpr_Kbname = value;
			}
		}

		[DataMember( Name="kbversion" , Order=5 )]
		public  String gxTpr_Kbversion
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Kbversion) ; 
			}
			 set { 
				 sdt.gxTpr_Kbversion = value;
			}
		}

		[DataMember( Name="environment" , Order=6 )]
		public  String gxTpr_Environment
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Environment) ; 
			}
			 set { 
				 sdt.gxTpr_Environment = value;
			}
		}

		/// <summary>
		/// The DataMember name keeps the capital F of the XML element and JSON key, so REST clients
		/// must send "ForceRebuild" with that exact casing.
		/// </summary>
		[DataMember( Name="ForceRebuild" , Order=7 )]
		public  String gxTpr_Forcerebuild
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Forcerebuild) ; 
			}
			 set { 
				 sdt.gxTpr_Forcerebuild = value;
			}
		}

		[DataMember( Name="localKbPath" , Order=8 )]
		public  String gxTpr_Localkbpath
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Localkbpath) ; 
			}
			 set { 
				 sdt.gxTpr_Localkbpath = value;
			}
		}

		[DataMember( Name="localKbVersion" , Order=9 )]
		public  String gxTpr_Localkbversion
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Localkbversion) ; 
			}
			 set { 
				 sdt.gxTpr_Localkbversion = value;
			}
		}

		[DataMember( Name="genexus" , Order=10 )]
		public  String gxTpr_Genexus
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Genexus) ; 
			}
			 set { 
				 sdt.gxTpr_Genexus = value;
			}
		}

		[DataMember( Name="msbuild" , Order=11 )]
		public  String gxTpr_Msbuild
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Msbuild) ; 
			}
			 set { 
				 sdt.gxTpr_Msbuild = value;
			}
		}

		[DataMember( Name="sqlServer" , Order=12 )]
		public  String gxTpr_Sqlserver
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Sqlserver) ; 
			}
			 set { 
				 sdt.gxTpr_Sqlserver = value;
			}
		}

		[DataMember( Name="schedule" , Order=13 )]
		public  String gxTpr_Schedule
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Schedule) ; 
			}
			 set { 
				 sdt.gxTpr_Schedule = value;
			}
		}

		[DataMember( Name="localsettings" , Order=14 )]
		public  String gxTpr_Localsettings
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Localsettings) ; 
			}
			 set { 
				 sdt.gxTpr_Localsettings = value;
			}
		}

		[DataMember( Name="jenkins" , Order=15 )]
		public  String gxTpr_Jenkins
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Jenkins) ; 
			}
			 set { 
				 sdt.gxTpr_Jenkins = value;
			}
		}

		[DataMember( Name="color" , Order=16 )]
		public  String gxTpr_Color
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Color) ; 
			}
			 set { 
				 sdt.gxTpr_Color = value;
			}
		}

		[DataMember( Name="lastbuild" , Order=17 )]
		public  String gxTpr_Lastbuild
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Lastbuild) ; 
			}
			 set { 
				 sdt.gxTpr_Lastbuild = value;
			}
		}

		[DataMember( Name="lastbuildTimestamp" , Order=18 )]
		public  String gxTpr_Lastbuildtimestamp
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Lastbuildtimestamp) ; 
			}
			 // Forwards the string unchanged; the wrapped property stores whatever text arrives,
			 // with no timestamp validation.
			 set { 
				 sdt.gxTpr_Lastbuildtimestamp = value;
			}
		}

		[DataMember( Name="deploytocloud" , Order=19 )]
		public  String gxTpr_Deploytocloud
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Deploytocloud) ; 
			}
			 set { 
				 sdt.gxTpr_Deploytocloud = value;
			}
		}

		[DataMember( Name="runtests" , Order=20 )]
		public  String gxTpr_Runtests
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Runtests) ; 
			}
			 set { 
				 sdt.gxTpr_Runtests = value;
			}
		}

		[DataMember( Name="volunteer" , Order=21 )]
		public  String gxTpr_Volunteer
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Volunteer) ; 
			}
			 set { 
				 sdt.gxTpr_Volunteer = value;
			}
		}

		[DataMember( Name="creator" , Order=22 )]
		public  String gxTpr_Creator
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Creator) ; 
			}
			 set { 
				 sdt.gxTpr_Creator = value;
			}
		}

		[DataMember( Name="applicationbaseurl" , Order=23 )]
		public  String gxTpr_Applicationbaseurl
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Applicationbaseurl) ; 
			}
			 set { 
				 sdt.gxTpr_Applicationbaseurl = value;
			}
		}

		[DataMember( Name="customsettings" , Order=24 )]
		public  String gxTpr_Customsettings
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Customsettings) ; 
			}
			 set { 
				 sdt.gxTpr_Customsettings = value;
			}
		}

		[DataMember( Name="custompipeline" , Order=25 )]
		public  String gxTpr_Custompipeline
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Custompipeline) ; 
			}
			 set { 
				 sdt.gxTpr_Custompipeline = value;
			}
		}


		#region Typed property
		/// <summary>
		/// Typed view over the base class's Sdt value. The explicit cast returns null when Sdt is
		/// null and throws InvalidCastException if Sdt holds an object of another type.
		/// </summary>
		public SdtPipelineSDT sdt 
		{
			get { 
				return (SdtPipelineSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so without this hook sdt would still
		/// be null when the first DataMember setter runs, and that setter would throw. The instance
		/// created here comes from the parameterless constructor: all its fields are empty strings
		/// and its context is not set.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Keeps an existing wrapped instance if one is already present, so the incoming
			// members overwrite its values instead of replacing the object.
			if ( sdt == null )
			{
				sdt = new SdtPipelineSDT() ;
			}
		}
		#endregion
	}
	#endregion
}
