/*
 * Defines data-contract wrappers that expose workflow and form business types over REST. Each
 * class derives from GxGenericCollectionItem of one business type, keeps that instance in the base
 * Sdt slot, and reaches it through a typed sdt property that is left out of serialization. The
 * serialized content comes from the members marked DataMember. In most classes this is one string
 * field at Order 0 that reads and writes straight through to the wrapped object, followed by a uri
 * member at Order 1. Before deserialization fills those members, an OnDeserializing hook creates
 * an empty wrapped object, so the pass-through setters always have a target.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using PelnoDor.Programs;
namespace GXflow.Programs
{
	#region Rest interface Classes and 

	/// <summary>
	/// The contract name and the "kbaux" namespace, not the CLR class name, decide the element
	/// names on the wire. The parameterless constructor leaves the wrapped object to the base
	/// class. The other constructor wraps an existing instance for output.
	/// </summary>
	[DataContract(Name = @"TWFDocActions", Namespace = "kbaux")]
	public class SdtTWFDocActions_RESTLInterface : GxGenericCollectionItem<SdtTWFDocActions>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFDocActions_RESTLInterface() : base()	{	}

		public SdtTWFDocActions_RESTLInterface( SdtTWFDocActions psdt ) : base(psdt)	{	}


		/// <summary>
		/// The getter returns the wrapped description untrimmed. Wrappers whose getters call RTrim
		/// drop trailing spaces, but this one sends the text exactly as stored.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFDocAcnDsc", Order=0)]
		public  String gxTpr_Wfdocacndsc
		{
			get { 
					return sdt.gxTpr_Wfdocacndsc;
				}
			set { 
					sdt.gxTpr_Wfdocacndsc = value;
				}
		}

		/// <summary>
		/// Always serializes as an empty string. The empty setter discards any incoming value, so
		/// this member carries no data in either direction.
		/// </summary>
		[DataMember(Name="uri", Order = 1)]
		public  string Uri
		{
			get {
				return "";
			}
			set {
			}
		}

		#region Sdt

		/// <summary>
		/// Typed view over the base Sdt slot. The cast throws InvalidCastException if the slot
		/// holds another type and lets null through. IgnoreDataMember keeps the whole object out of
		/// the payload, so only the flattened members above appear.
		/// </summary>
		[IgnoreDataMember]
		public SdtTWFDocActions sdt
		{
			get { 
				return (SdtTWFDocActions)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer builds the object without running a constructor, so the wrapped
		/// instance can be null when member setters run. This callback runs before any member is
		/// set and supplies a fresh instance. Without it, the gxTpr_Wfdocacndsc setter would
		/// dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFDocActions() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Same pattern as the TWFDocActions wrapper. The calendar name is the only data field, passed
	/// through untrimmed.
	/// </summary>
	[DataContractAttribute(Name = @"TWFCalendars", Namespace = "kbaux")]
	public class SdtTWFCalendars_RESTLInterface : GxGenericCollectionItem<SdtTWFCalendars>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFCalendars_RESTLInterface() : base()	{	}

		public SdtTWFCalendars_RESTLInterface( SdtTWFCalendars psdt ) : base(psdt)	{	}


		[DataMember(Name="WFCalName", Order=0)]
		[GxSeudo()]
		public  String gxTpr_Wfcalname
		{
			get { 
					return sdt.gxTpr_Wfcalname;
				}
			set { 
					sdt.gxTpr_Wfcalname = value;
				}
		}

		[DataMember(Name="uri", Order = 1)]
		public  string Uri
		{
			get {
				return "";
			}
			set {
			}
		}

		#region Sdt

		[IgnoreDataMember]
		public SdtTWFCalendars sdt
		{
			get { 
				return (SdtTWFCalendars)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFCalendars() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Wraps a nested calendar level. This class declares no DataMember of its own, not even uri,
	/// so it adds no fields to the payload. It still needs the deserializing hook to keep the
	/// wrapped instance non-null.
	/// </summary>
	[DataContractAttribute(Name = @"TWFCalendars.Level1Item", Namespace = "kbaux")]
	public class SdtTWFCalendars_Level1Item_RESTLInterface : GxGenericCollectionItem<SdtTWFCalendars_Level1Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFCalendars_Level1Item_RESTLInterface() : base()	{	}

		public SdtTWFCalendars_Level1Item_RESTLInterface( SdtTWFCalendars_Level1Item psdt ) : base(psdt)	{	}





		#region Sdt

		[IgnoreDataMember]
		public SdtTWFCalendars_Level1Item sdt
		{
			get { 
				return (SdtTWFCalendars_Level1Item)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFCalendars_Level1Item() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Second nested calendar level. Like the first level, it declares no serialized members here
	/// and relies only on the base class and the hook.
	/// </summary>
	[DataContractAttribute(Name = @"TWFCalendars.Level2Item", Namespace = "kbaux")]
	public class SdtTWFCalendars_Level2Item_RESTLInterface : GxGenericCollectionItem<SdtTWFCalendars_Level2Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFCalendars_Level2Item_RESTLInterface() : base()	{	}

		public SdtTWFCalendars_Level2Item_RESTLInterface( SdtTWFCalendars_Level2Item psdt ) : base(psdt)	{	}





		#region Sdt

		[IgnoreDataMember]
		public SdtTWFCalendars_Level2Item sdt
		{
			get { 
				return (SdtTWFCalendars_Level2Item)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFCalendars_Level2Item() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Third calendar level, built on the same member-less pattern as the two item levels above.
	/// </summary>
	[DataContractAttribute(Name = @"TWFCalendars.Level3", Namespace = "kbaux")]
	public class SdtTWFCalendars_Level3_RESTLInterface : GxGenericCollectionItem<SdtTWFCalendars_Level3>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFCalendars_Level3_RESTLInterface() : base()	{	}

		public SdtTWFCalendars_Level3_RESTLInterface( SdtTWFCalendars_Level3 psdt ) : base(psdt)	{	}





		#region Sdt

		[IgnoreDataMember]
		public SdtTWFCalendars_Level3 sdt
		{
			get { 
				return (SdtTWFCalendars_Level3)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFCalendars_Level3() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Wrapper for workflow attributes. Its one data field is the attribute data type.
	/// </summary>
	[DataContractAttribute(Name = @"TWFAttributes", Namespace = "kbaux")]
	public class SdtTWFAttributes_RESTLInterface : GxGenericCollectionItem<SdtTWFAttributes>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFAttributes_RESTLInterface() : base()	{	}

		public SdtTWFAttributes_RESTLInterface( SdtTWFAttributes psdt ) : base(psdt)	{	}


		/// <summary>
		/// The getter strips trailing spaces with RTrim, so a stored "abc  " is sent as "abc". The
		/// setter stores the incoming text unchanged, so a value read back can be shorter than the
		/// one written.
		/// </summary>
		[DataMember(Name="WFAttDType", Order=0)]
		[GxSeudo()]
		public  String gxTpr_Wfattdtype
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Wfattdtype);
				}
			set { 
					sdt.gxTpr_Wfattdtype = value;
				}
		}

		[DataMember(Name="uri", Order = 1)]
		public  string Uri
		{
			get {
				return "";
			}
			set {
			}
		}

		#region Sdt

		[IgnoreDataMember]
		public SdtTWFAttributes sdt
		{
			get { 
				return (SdtTWFAttributes)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFAttributes() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Wrapper for attribute mappings. Its one data field is the in/out indicator.
	/// </summary>
	[DataContractAttribute(Name = @"TWFAttMap", Namespace = "kbaux")]
	public class SdtTWFAttMap_RESTLInterface : GxGenericCollectionItem<SdtTWFAttMap>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFAttMap_RESTLInterface() : base()	{	}

		public SdtTWFAttMap_RESTLInterface( SdtTWFAttMap psdt ) : base(psdt)	{	}


		/// <summary>
		/// This getter trims trailing spaces the same way, while the setter writes the raw value.
		/// </summary>
		[DataMember(Name="WFAttInOut", Order=0)]
		[GxSeudo()]
		public  String gxTpr_Wfattinout
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Wfattinout);
				}
			set { 
					sdt.gxTpr_Wfattinout = value;
				}
		}

		[DataMember(Name="uri", Order = 1)]
		public  string Uri
		{
			get {
				return "";
			}
			set {
			}
		}

		#region Sdt

		[IgnoreDataMember]
		public SdtTWFAttMap sdt
		{
			get { 
				return (SdtTWFAttMap)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFAttMap() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Wrapper for workflow applications. The URL is the only data field.
	/// </summary>
	[DataContractAttribute(Name = @"TWFApp", Namespace = "kbaux")]
	public class SdtTWFApp_RESTLInterface : GxGenericCollectionItem<SdtTWFApp>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFApp_RESTLInterface() : base()	{	}

		public SdtTWFApp_RESTLInterface( SdtTWFApp psdt ) : base(psdt)	{	}


		/// <summary>
		/// The URL is passed through untrimmed in both directions.
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="WFAppUrl", Order=0)]
		public  String gxTpr_Wfappurl
		{
			get { 
					return sdt.gxTpr_Wfappurl;
				}
			set { 
					sdt.gxTpr_Wfappurl = value;
				}
		}

		[DataMember(Name="uri", Order = 1)]
		public  string Uri
		{
			get {
				return "";
			}
			set {
			}
		}

		#region Sdt

		[IgnoreDataMember]
		public SdtTWFApp sdt
		{
			get { 
				return (SdtTWFApp)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFApp() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Wraps an application parameter entry. This class declares no serialized members, so the
	/// payload holds only what the base class contributes.
	/// </summary>
	[DataContractAttribute(Name = @"TWFApp.WFAppParm", Namespace = "kbaux")]
	public class SdtTWFApp_WFAppParm_RESTLInterface : GxGenericCollectionItem<SdtTWFApp_WFAppParm>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFApp_WFAppParm_RESTLInterface() : base()	{	}

		public SdtTWFApp_WFAppParm_RESTLInterface( SdtTWFApp_WFAppParm psdt ) : base(psdt)	{	}





		#region Sdt

		[IgnoreDataMember]
		public SdtTWFApp_WFAppParm sdt
		{
			get { 
				return (SdtTWFApp_WFAppParm)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFApp_WFAppParm() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Wrapper for workflow actions. The action name is its only data field.
	/// </summary>
	[DataContractAttribute(Name = @"TWFActions", Namespace = "kbaux")]
	public class SdtTWFActions_RESTLInterface : GxGenericCollectionItem<SdtTWFActions>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFActions_RESTLInterface() : base()	{	}

		public SdtTWFActions_RESTLInterface( SdtTWFActions psdt ) : base(psdt)	{	}


		/// <summary>
		/// The getter returns the name untrimmed, unlike the RTrim-based getters in this file.
		/// </summary>
		[DataMember(Name="WFActName", Order=0)]
		[GxSeudo()]
		public  String gxTpr_Wfactname
		{
			get { 
					return sdt.gxTpr_Wfactname;
				}
			set { 
					sdt.gxTpr_Wfactname = value;
				}
		}

		[DataMember(Name="uri", Order = 1)]
		public  string Uri
		{
			get {
				return "";
			}
			set {
			}
		}

		#region Sdt

		[IgnoreDataMember]
		public SdtTWFActions sdt
		{
			get { 
				return (SdtTWFActions)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFActions() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Wrapper for the CA types. The type name is trimmed on read and stored raw on write.
	/// </summary>
	[DataContractAttribute(Name = @"TCATypes", Namespace = "kbaux")]
	public class SdtTCATypes_RESTLInterface : GxGenericCollectionItem<SdtTCATypes>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTCATypes_RESTLInterface() : base()	{	}

		public SdtTCATypes_RESTLInterface( SdtTCATypes psdt ) : base(psdt)	{	}


		[GxSeudo()]
		[DataMember(Name="CAtypName", Order=0)]
		public  String gxTpr_Catypname
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Catypname);
				}
			set { 
					sdt.gxTpr_Catypname = value;
				}
		}

		[DataMember(Name="uri", Order = 1)]
		public  string Uri
		{
			get {
				return "";
			}
			set {
			}
		}

		#region Sdt

		[IgnoreDataMember]
		public SdtTCATypes sdt
		{
			get { 
				return (SdtTCATypes)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTCATypes() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Wrapper for the CA templates. The description is its single data member.
	/// </summary>
	[DataContractAttribute(Name = @"TCATpl", Namespace = "kbaux")]
	public class SdtTCATpl_RESTLInterface : GxGenericCollectionItem<SdtTCATpl>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTCATpl_RESTLInterface() : base()	{	}

		public SdtTCATpl_RESTLInterface( SdtTCATpl psdt ) : base(psdt)	{	}


		/// <summary>
		/// Trailing spaces are removed when the description is read. For example, "tpl   " goes out
		/// as "tpl".
		/// </summary>
		[GxSeudo()]
		[DataMember(Name="CATplDsc", Order=0)]
		public  String gxTpr_Catpldsc
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Catpldsc);
				}
			set { 
					sdt.gxTpr_Catpldsc = value;
				}
		}

		[DataMember(Name="uri", Order = 1)]
		public  string Uri
		{
			get {
				return "";
			}
			set {
			}
		}

		#region Sdt

		[IgnoreDataMember]
		public SdtTCATpl sdt
		{
			get { 
				return (SdtTCATpl)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTCATpl() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Wrapper for the CA type records. It follows the trimmed-getter, raw-setter pattern.
	/// </summary>
	[DataContractAttribute(Name = @"TCACtyp", Namespace = "kbaux")]
	public class SdtTCACtyp_RESTLInterface : GxGenericCollectionItem<SdtTCACtyp>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTCACtyp_RESTLInterface() : base()	{	}

		public SdtTCACtyp_RESTLInterface( SdtTCACtyp psdt ) : base(psdt)	{	}


		[GxSeudo()]
		[DataMember(Name="CACtypDsc", Order=0)]
		public  String gxTpr_Cactypdsc
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Cactypdsc);
				}
			set { 
					sdt.gxTpr_Cactypdsc = value;
				}
		}

		[DataMember(Name="uri", Order = 1)]
		public  string Uri
		{
			get {
				return "";
			}
			set {
			}
		}

		#region Sdt

		[IgnoreDataMember]
		public SdtTCACtyp sdt
		{
			get { 
				return (SdtTCACtyp)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTCACtyp() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Wrapper for the CA applications. The description is trimmed on read.
	/// </summary>
	[DataContractAttribute(Name = @"TCAApp", Namespace = "kbaux")]
	public class SdtTCAApp_RESTLInterface : GxGenericCollectionItem<SdtTCAApp>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTCAApp_RESTLInterface() : base()	{	}

		public SdtTCAApp_RESTLInterface( SdtTCAApp psdt ) : base(psdt)	{	}


		[GxSeudo()]
		[DataMember(Name="CAAppDsc", Order=0)]
		public  String gxTpr_Caappdsc
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Caappdsc);
				}
			set { 
					sdt.gxTpr_Caappdsc = value;
				}
		}

		[DataMember(Name="uri", Order = 1)]
		public  string Uri
		{
			get {
				return "";
			}
			set {
			}
		}

		#region Sdt

		[IgnoreDataMember]
		public SdtTCAApp sdt
		{
			get { 
				return (SdtTCAApp)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTCAApp() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Wrapper for DFUserRst. It is the one class in this file whose uri is built rather than fixed
	/// empty.
	/// </summary>
	[DataContractAttribute(Name = @"DFUserRst", Namespace = "kbaux")]
	public class SdtDFUserRst_RESTLInterface : GxGenericCollectionItem<SdtDFUserRst>, System.Web.SessionState.IRequiresSessionState
	{
		string gxuri;
		public SdtDFUserRst_RESTLInterface() : base()	{	}

		public SdtDFUserRst_RESTLInterface( SdtDFUserRst psdt ) : base(psdt)	{	}


		/// <summary>
		/// The value is trimmed on read. The uri getter below reads the value through this
		/// property, so it receives the trimmed form.
		/// </summary>
		[DataMember(Name="DFUserRstVal", Order=0)]
		[GxSeudo()]
		public  String gxTpr_Dfuserrstval
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Dfuserrstval);
				}
			set { 
					sdt.gxTpr_Dfuserrstval = value;
				}
		}

		/// <summary>
		/// The uri is produced by filling the "/rest/DFUserRst/" path template from
		/// gxTpr_Dfuserrstval. The setter still ignores input, so a uri sent by a client has no
		/// effect.
		/// </summary>
		[DataMember(Name="uri", Order = 1)]
		public  string Uri
		{
			get {
				string Sdt_Value = "/rest/DFUserRst/{0},{1},{2}";
				Sdt_Value = String.Format( Sdt_Value, gxTpr_Dfuserrstval);
				return Sdt_Value; 
			}
			set {
			}
		}

		#region Sdt

		[IgnoreDataMember]
		public SdtDFUserRst sdt
		{
			get { 
				return (SdtDFUserRst)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDFUserRst() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Wrapper for form instances. The form name is trimmed on read and the uri is always empty.
	/// </summary>
	[DataContractAttribute(Name = @"DFFormInst", Namespace = "kbaux")]
	public class SdtDFFormInst_RESTLInterface : GxGenericCollectionItem<SdtDFFormInst>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDFFormInst_RESTLInterface() : base()	{	}

		public SdtDFFormInst_RESTLInterface( SdtDFFormInst psdt ) : base(psdt)	{	}


		[DataMember(Name="DFFormInstFormName", Order=0)]
		[GxSeudo()]
		public  String gxTpr_Dfforminstformname
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Dfforminstformname);
				}
			set { 
					sdt.gxTpr_Dfforminstformname = value;
				}
		}

		[DataMember(Name="uri", Order = 1)]
		public  string Uri
		{
			get {
				return "";
			}
			set {
			}
		}

		#region Sdt

		[IgnoreDataMember]
		public SdtDFFormInst sdt
		{
			get { 
				return (SdtDFFormInst)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDFFormInst() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Wrapper for form elements. The form name is its data field.
	/// </summary>
	[DataContractAttribute(Name = @"DFElemForm", Namespace = "kbaux")]
	public class SdtDFElemForm_RESTLInterface : GxGenericCollectionItem<SdtDFElemForm>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDFElemForm_RESTLInterface() : base()	{	}

		public SdtDFElemForm_RESTLInterface( SdtDFElemForm psdt ) : base(psdt)	{	}


		[GxSeudo()]
		[DataMember(Name="DFElemFormName", Order=0)]
		public  String gxTpr_Dfelemformname
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Dfelemformname);
				}
			set { 
					sdt.gxTpr_Dfelemformname = value;
				}
		}

		[DataMember(Name="uri", Order = 1)]
		public  string Uri
		{
			get {
				return "";
			}
			set {
			}
		}

		#region Sdt

		[IgnoreDataMember]
		public SdtDFElemForm sdt
		{
			get { 
				return (SdtDFElemForm)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDFElemForm() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Wrapper for element records. The element name is trimmed on read.
	/// </summary>
	[DataContractAttribute(Name = @"DFElem", Namespace = "kbaux")]
	public class SdtDFElem_RESTLInterface : GxGenericCollectionItem<SdtDFElem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDFElem_RESTLInterface() : base()	{	}

		public SdtDFElem_RESTLInterface( SdtDFElem psdt ) : base(psdt)	{	}


		[GxSeudo()]
		[DataMember(Name="DFElemName", Order=0)]
		public  String gxTpr_Dfelemname
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Dfelemname);
				}
			set { 
					sdt.gxTpr_Dfelemname = value;
				}
		}

		[DataMember(Name="uri", Order = 1)]
		public  string Uri
		{
			get {
				return "";
			}
			set {
			}
		}

		#region Sdt

		[IgnoreDataMember]
		public SdtDFElem sdt
		{
			get { 
				return (SdtDFElem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDFElem() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Uses the same DFElemName member name as the DFElem wrapper but the contract name DFElem4BC.
	/// The two payloads are told apart by contract type, not by field name.
	/// </summary>
	[DataContractAttribute(Name = @"DFElem4BC", Namespace = "kbaux")]
	public class SdtDFElem4BC_RESTLInterface : GxGenericCollectionItem<SdtDFElem4BC>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDFElem4BC_RESTLInterface() : base()	{	}

		public SdtDFElem4BC_RESTLInterface( SdtDFElem4BC psdt ) : base(psdt)	{	}


		[DataMember(Name="DFElemName", Order=0)]
		[GxSeudo()]
		public  String gxTpr_Dfelemname
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Dfelemname);
				}
			set { 
					sdt.gxTpr_Dfelemname = value;
				}
		}

		[DataMember(Name="uri", Order = 1)]
		public  string Uri
		{
			get {
				return "";
			}
			set {
			}
		}

		#region Sdt

		[IgnoreDataMember]
		public SdtDFElem4BC sdt
		{
			get { 
				return (SdtDFElem4BC)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDFElem4BC() ;
			}
		}
		#endregion
	}
	#endregion
}
