/*
 * Holds the section that SdtDP_Parms keeps under GeneralSettings: a process type, an admin name,
 * an admin password and a verbose flag. SdtDP_Parms_GeneralSettings stores the four values for
 * XML, SOAP and JSON, and calls SetDirty with the property name on each typed set. The REST
 * wrapper exposes the values by reading and writing a wrapped instance, right-trimming the three
 * strings on read. Both constructors leave the strings empty rather than null, and Verbose starts
 * false.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;

namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="DP_Parms.GeneralSettings")]
	[XmlType(TypeName="DP_Parms.GeneralSettings" , Namespace="" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtDP_Parms_GeneralSettings : GxUserType
	{
		/// <summary>
		/// Starting the strings as "" means a fresh object serializes them as empty values rather
		/// than leaving them out. Verbose keeps the bool default, false.
		/// </summary>
		public SdtDP_Parms_GeneralSettings( )
		{
			/* Constructor for serialization */
			gxTv_SdtDP_Parms_GeneralSettings_Processtype = "";
			gxTv_SdtDP_Parms_GeneralSettings_Gamadminname = "";
			gxTv_SdtDP_Parms_GeneralSettings_Gamadminpass = "";
		}

		/// <summary>
		/// After storing the context, initialize sets the same empty strings that the parameterless
		/// constructor sets.
		/// </summary>
		public SdtDP_Parms_GeneralSettings(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		static Hashtable mapper;

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes the four values under the names that the XML and REST forms share.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ProcessType", gxTpr_Processtype, false);


			AddObjectProperty("GamAdminName", gxTpr_Gamadminname, false);


			AddObjectProperty("GamAdminPass", gxTpr_Gamadminpass, false);


			AddObjectProperty("Verbose", gxTpr_Verbose, false);
		}

		[SoapElement(ElementName="ProcessType")]
		[XmlElement(ElementName="ProcessType"   )]
		public string gxTpr_Processtype
		{
			get {
				return gxTv_SdtDP_Parms_GeneralSettings_Processtype; 
			}
			// Assigns the value as given, with no trimming, then marks it dirty. The other three
			// setters follow the same order.
			set {
				gxTv_SdtDP_Parms_GeneralSettings_Processtype = value;
				SetDirty("Processtype");
			}
		}

		[SoapElement(ElementName="GamAdminName")]
		[XmlElement(ElementName="GamAdminName"   )]
		public string gxTpr_Gamadminname
		{
			get {
				return gxTv_SdtDP_Parms_GeneralSettings_Gamadminname; 
			}
			set {
				gxTv_SdtDP_Parms_GeneralSettings_Gamadminname = value;
				SetDirty("Gamadminname");
			}
		}

		[SoapElement(ElementName="GamAdminPass")]
		[XmlElement(ElementName="GamAdminPass"   )]
		public string gxTpr_Gamadminpass
		{
			get {
				return gxTv_SdtDP_Parms_GeneralSettings_Gamadminpass; 
			}
			set {
				gxTv_SdtDP_Parms_GeneralSettings_Gamadminpass = value;
				SetDirty("Gamadminpass");
			}
		}

		[SoapElement(ElementName="Verbose")]
		[XmlElement(ElementName="Verbose"   )]
		public bool gxTpr_Verbose
		{
			get {
				return gxTv_SdtDP_Parms_GeneralSettings_Verbose; 
			}
			set {
				gxTv_SdtDP_Parms_GeneralSettings_Verbose = value;
				SetDirty("Verbose");
			}
		}

		/// <summary>
		/// Restores the three strings to empty but leaves Verbose as it is, so calling it again
		/// does not reset the flag.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDP_Parms_GeneralSettings_Processtype = "";
			gxTv_SdtDP_Parms_GeneralSettings_Gamadminname = "";
			gxTv_SdtDP_Parms_GeneralSettings_Gamadminpass = "";
			return  ;
		}

		#region Declaration
		protected string gxTv_SdtDP_Parms_GeneralSettings_Processtype;
		protected string gxTv_SdtDP_Parms_GeneralSettings_Gamadminname;
		protected string gxTv_SdtDP_Parms_GeneralSettings_Gamadminpass;
		protected bool gxTv_SdtDP_Parms_GeneralSettings_Verbose;
		#endregion

	}
	#region Rest interface
	[DataContract(Name=@"DP_Parms.GeneralSettings", Namespace="")]
	public class SdtDP_Parms_GeneralSettings_RESTInterface : GxGenericCollectionItem<SdtDP_Parms_GeneralSettings>, IRequiresSessionState
	{
		public SdtDP_Parms_GeneralSettings_RESTInterface() : base()
		{
		}
		public SdtDP_Parms_GeneralSettings_RESTInterface(SdtDP_Parms_GeneralSettings psdt) : base(psdt)
		{
		}
		#region Non-Collection Properties

		/// <summary>
		/// RTrim drops trailing spaces on output only, so stored text keeps them. A value of
		/// "export  " reads back as "export".
		/// </summary>
		[DataMember(Name="ProcessType", Order=0)]
		public string gxTpr_Processtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Processtype);
			}
			set { 
				sdt.gxTpr_Processtype = value;
			}
		}

		[DataMember(Name="GamAdminName", Order=1)]
		public string gxTpr_Gamadminname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Gamadminname);
			}
			set { 
				sdt.gxTpr_Gamadminname = value;
			}
		}

		[DataMember(Name="GamAdminPass", Order=2)]
		public string gxTpr_Gamadminpass
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Gamadminpass);
			}
			set { 
				sdt.gxTpr_Gamadminpass = value;
			}
		}

		/// <summary>
		/// The boolean passes through unchanged in both directions.
		/// </summary>
		[DataMember(Name="Verbose", Order=3)]
		public bool gxTpr_Verbose
		{
			get { 
				return sdt.gxTpr_Verbose;
			}
			set { 
				sdt.gxTpr_Verbose = value;
			}
		}


		#endregion

		/// <summary>
		/// Typed view of the base item's Sdt; the cast expects an SdtDP_Parms_GeneralSettings to be
		/// wrapped.
		/// </summary>
		public SdtDP_Parms_GeneralSettings sdt
		{
			get { 
				return (SdtDP_Parms_GeneralSettings)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Data contract deserialization does not call constructors, so a fresh settings object is
		/// made here for the setters to fill.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDP_Parms_GeneralSettings() ;
			}
		}

	}
	#endregion
}
