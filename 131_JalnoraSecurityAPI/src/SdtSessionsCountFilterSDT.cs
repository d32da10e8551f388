/*
 * Filter record with the elements Status, Type, Browser, ApplicationId and AuthenticationTypeName.
 * It serializes to XML/SOAP through the attributed properties, to JSON through ToJSON, and to a
 * DataContract through the REST wrapper. Only the two strings are set explicitly; the numeric
 * fields start at the CLR default of 0, so 0 is also the value of an unset code or id. The REST
 * wrapper converts the numbers: the two shorts are exposed as nullable, and ApplicationId is
 * exposed as decimal text.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="SessionsCountFilterSDT")]
	[XmlType(TypeName="SessionsCountFilterSDT" , Namespace="jalnora.security" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtSessionsCountFilterSDT : GxUserType
	{
		/// <summary>
		/// Only the strings need values here; the shorts and the long are already 0.
		/// </summary>
		public SdtSessionsCountFilterSDT( )
		{
			gxTv_SdtSessionsCountFilterSDT_Status = "";

			gxTv_SdtSessionsCountFilterSDT_Authenticationtypename = "";

		}

		public SdtSessionsCountFilterSDT (IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The static mapper is created on first use and never filled here, so every name maps to
		/// null.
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
		/// Numbers go into the JSON object as numeric values, whereas the REST wrapper sends
		/// ApplicationId as text.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Status", gxTpr_Status, false);
			AddObjectProperty("Type", gxTpr_Type, false);
			AddObjectProperty("Browser", gxTpr_Browser, false);
			AddObjectProperty("ApplicationId", gxTpr_Applicationid, false);
			AddObjectProperty("AuthenticationTypeName", gxTpr_Authenticationtypename, false);
		}
		#endregion

		#region Properties

		[  SoapElement( ElementName = "Status" )]
		[XmlElement( ElementName = "Status"   )]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtSessionsCountFilterSDT_Status; 
			}
			set {
				gxTv_SdtSessionsCountFilterSDT_Status = value;
				SetDirty("Status");
			}
		}



		[  SoapElement( ElementName = "Type" )]
		[XmlElement( ElementName = "Type"   )]
		public short gxTpr_Type
		{
			get {
				return gxTv_SdtSessionsCountFilterSDT_Type; 
			}
			set {
				gxTv_SdtSessionsCountFilterSDT_Type = value;
				SetDirty("Type");
			}
		}



		[  SoapElement( ElementName = "Browser" )]
		[XmlElement( ElementName = "Browser"   )]
		public short gxTpr_Browser
		{
			get {
				return gxTv_SdtSessionsCountFilterSDT_Browser; 
			}
			set {
				gxTv_SdtSessionsCountFilterSDT_Browser = value;
				SetDirty("Browser");
			}
		}



		[  SoapElement( ElementName = "ApplicationId" )]
		[XmlElement( ElementName = "ApplicationId"   )]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtSessionsCountFilterSDT_Applicationid; 
			}
			set {
				gxTv_SdtSessionsCountFilterSDT_Applicationid = value;
				SetDirty("Applicationid");
			}
		}



		[  SoapElement( ElementName = "AuthenticationTypeName" )]
		[XmlElement( ElementName = "AuthenticationTypeName"   )]
		public string gxTpr_Authenticationtypename
		{
			get {
				return gxTv_SdtSessionsCountFilterSDT_Authenticationtypename; 
			}
			set {
				gxTv_SdtSessionsCountFilterSDT_Authenticationtypename = value;
				SetDirty("Authenticationtypename");
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets only the two strings and leaves the numbers as they are, which right after
		/// construction is 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSessionsCountFilterSDT_Status = "";

			gxTv_SdtSessionsCountFilterSDT_Authenticationtypename = "";

			return  ;
		}


		#endregion

		#region Declaration

		protected string gxTv_SdtSessionsCountFilterSDT_Status ;
		protected short gxTv_SdtSessionsCountFilterSDT_Type ;
		protected short gxTv_SdtSessionsCountFilterSDT_Browser ;
		protected long gxTv_SdtSessionsCountFilterSDT_Applicationid ;
		protected string gxTv_SdtSessionsCountFilterSDT_Authenticationtypename ;
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// Members are ordered 0 to 4, and the two shorts are Nullable so clients may leave them out.
	/// </summary>
	[DataContract(Name="SessionsCountFilterSDT", Namespace="jalnora.security")]
	public class SdtSessionsCountFilterSDT_RESTInterface : GxGenericCollectionItem<SdtSessionsCountFilterSDT> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtSessionsCountFilterSDT_RESTInterface() : base()
		{	
		}

		public SdtSessionsCountFilterSDT_RESTInterface( SdtSessionsCountFilterSDT psdt ) : base(psdt)
		{	
		}


		#region Rest Properties
		[DataMember( Name="Status", Order=0)]
		public  string gxTpr_Status
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Status) ;
			}

			set { 
				sdt.gxTpr_Status = value;
			}
		}

		/// <summary>
		/// A null from a client is stored as 0, so a missing Type and an explicit 0 end up the
		/// same; a read always returns a value, never null.
		/// </summary>
		[DataMember( Name="Type", Order=1)]
		public Nullable<short> gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type ;
			}

			set { 
				sdt.gxTpr_Type = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember( Name="Browser", Order=2)]
		public Nullable<short> gxTpr_Browser
		{
			get { 
				return sdt.gxTpr_Browser ;
			}

			set { 
				sdt.gxTpr_Browser = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember( Name="ApplicationId", Order=3)]
		public  string gxTpr_Applicationid
		{
			get { 
				// Str formats the value in a 12-wide field with no decimals, and LTrim strips the
				// leading padding, so 42 is sent as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Applicationid), 12, 0)) ;
			}

			set { 
				// Parses with "." as the decimal separator, and the (long) cast drops any
				// fraction, so "42.9" is stored as 42.
				sdt.gxTpr_Applicationid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name="AuthenticationTypeName", Order=4)]
		public  string gxTpr_Authenticationtypename
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Authenticationtypename) ;
			}

			set { 
				sdt.gxTpr_Authenticationtypename = value;
			}
		}


		#endregion

		public SdtSessionsCountFilterSDT sdt
		{
			get { 
				return (SdtSessionsCountFilterSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so sdt can be null here; an empty
		/// record is created so the member setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSessionsCountFilterSDT() ;
			}
		}
		

	}
	#endregion
}
