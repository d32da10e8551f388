// Written from its callers (110 GAMRepository.cs, 110 GAMSecurityPolicy.cs, 182 AgamApi.3.cs, 182 GetAllSecurityPolicies.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "SecurityPolicySDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "SecurityPolicySDT" )]
	[Serializable]
	public class SdtSecurityPolicySDT : GxUserType
	{
		public SdtSecurityPolicySDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSecurityPolicySDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("AllowMultipleConcurrentWebSessions", gxTv_SdtSecurityPolicySDT_Allowmultipleconcurrentwebsessions, false);
			AddObjectProperty("DateCreated", gxTv_SdtSecurityPolicySDT_Datecreated, false);
			AddObjectProperty("DateUpdated", gxTv_SdtSecurityPolicySDT_Dateupdated, false);
			AddObjectProperty("Descriptions", gxTv_SdtSecurityPolicySDT_Descriptions, false);
			AddObjectProperty("GUID", gxTv_SdtSecurityPolicySDT_Guid, false);
			AddObjectProperty("Id", gxTv_SdtSecurityPolicySDT_Id, false);
			AddObjectProperty("MaximumPasswordHistoryEntries", gxTv_SdtSecurityPolicySDT_Maximumpasswordhistoryentries, false);
			AddObjectProperty("MinimumLengthPassword", gxTv_SdtSecurityPolicySDT_Minimumlengthpassword, false);
			AddObjectProperty("MinimumNumericCharactersPassword", gxTv_SdtSecurityPolicySDT_Minimumnumericcharacterspassword, false);
			AddObjectProperty("MinimumSpecialCharactersPassword", gxTv_SdtSecurityPolicySDT_Minimumspecialcharacterspassword, false);
			AddObjectProperty("MinimumTimeToChangePasswords", gxTv_SdtSecurityPolicySDT_Minimumtimetochangepasswords, false);
			AddObjectProperty("MinimumUpperCaseCharactersPassword", gxTv_SdtSecurityPolicySDT_Minimumuppercasecharacterspassword, false);
			AddObjectProperty("Name", gxTv_SdtSecurityPolicySDT_Name, false);
			AddObjectProperty("Oauthaccesscodeexpire", gxTv_SdtSecurityPolicySDT_Oauthaccesscodeexpire, false);
			AddObjectProperty("Oauthrefreshtokenexpire", gxTv_SdtSecurityPolicySDT_Oauthrefreshtokenexpire, false);
			AddObjectProperty("OauthTokenExpire", gxTv_SdtSecurityPolicySDT_Oauthtokenexpire, false);
			AddObjectProperty("OauthTokenMaximumRenovations", gxTv_SdtSecurityPolicySDT_Oauthtokenmaximumrenovations, false);
			AddObjectProperty("PeriodChangePassword", gxTv_SdtSecurityPolicySDT_Periodchangepassword, false);
			AddObjectProperty("Properties", gxTv_SdtSecurityPolicySDT_Properties, false);
			AddObjectProperty("UserCreated", gxTv_SdtSecurityPolicySDT_Usercreated, false);
			AddObjectProperty("UserUpdated", gxTv_SdtSecurityPolicySDT_Userupdated, false);
			AddObjectProperty("WebSessionTimeout", gxTv_SdtSecurityPolicySDT_Websessiontimeout, false);
		}

		[SoapElement(ElementName = "AllowMultipleConcurrentWebSessions" )]
		[XmlElement(ElementName = "AllowMultipleConcurrentWebSessions"   )]
		public short gxTpr_Allowmultipleconcurrentwebsessions
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Allowmultipleconcurrentwebsessions ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Allowmultipleconcurrentwebsessions = value;
				SetDirty("Allowmultipleconcurrentwebsessions");
			}
		}

		[SoapElement(ElementName = "DateCreated" )]
		[XmlElement(ElementName = "DateCreated"   )]
		public DateTime gxTpr_Datecreated
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Datecreated ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated" )]
		[XmlElement(ElementName = "DateUpdated"   )]
		public DateTime gxTpr_Dateupdated
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Dateupdated ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[SoapElement(ElementName = "Descriptions" )]
		[XmlArray(ElementName = "Descriptions"  )]
		[XmlArrayItemAttribute(typeof( SdtDescriptionSDT ), ElementName = "DescriptionSDT" , IsNullable = false )]
		public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Descriptions ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		[SoapElement(ElementName = "GUID" )]
		[XmlElement(ElementName = "GUID"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Guid ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Guid = value;
				SetDirty("Guid");
			}
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public int gxTpr_Id
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Id ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "MaximumPasswordHistoryEntries" )]
		[XmlElement(ElementName = "MaximumPasswordHistoryEntries"   )]
		public short gxTpr_Maximumpasswordhistoryentries
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Maximumpasswordhistoryentries ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Maximumpasswordhistoryentries = value;
				SetDirty("Maximumpasswordhistoryentries");
			}
		}

		[SoapElement(ElementName = "MinimumLengthPassword" )]
		[XmlElement(ElementName = "MinimumLengthPassword"   )]
		public short gxTpr_Minimumlengthpassword
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Minimumlengthpassword ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Minimumlengthpassword = value;
				SetDirty("Minimumlengthpassword");
			}
		}

		[SoapElement(ElementName = "MinimumNumericCharactersPassword" )]
		[XmlElement(ElementName = "MinimumNumericCharactersPassword"   )]
		public short gxTpr_Minimumnumericcharacterspassword
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Minimumnumericcharacterspassword ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Minimumnumericcharacterspassword = value;
				SetDirty("Minimumnumericcharacterspassword");
			}
		}

		[SoapElement(ElementName = "MinimumSpecialCharactersPassword" )]
		[XmlElement(ElementName = "MinimumSpecialCharactersPassword"   )]
		public short gxTpr_Minimumspecialcharacterspassword
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Minimumspecialcharacterspassword ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Minimumspecialcharacterspassword = value;
				SetDirty("Minimumspecialcharacterspassword");
			}
		}

		[SoapElement(ElementName = "MinimumTimeToChangePasswords" )]
		[XmlElement(ElementName = "MinimumTimeToChangePasswords"   )]
		public short gxTpr_Minimumtimetochangepasswords
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Minimumtimetochangepasswords ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Minimumtimetochangepasswords = value;
				SetDirty("Minimumtimetochangepasswords");
			}
		}

		[SoapElement(ElementName = "MinimumUpperCaseCharactersPassword" )]
		[XmlElement(ElementName = "MinimumUpperCaseCharactersPassword"   )]
		public short gxTpr_Minimumuppercasecharacterspassword
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Minimumuppercasecharacterspassword ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Minimumuppercasecharacterspassword = value;
				SetDirty("Minimumuppercasecharacterspassword");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Name ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Oauthaccesscodeexpire" )]
		[XmlElement(ElementName = "Oauthaccesscodeexpire"   )]
		public int gxTpr_Oauthaccesscodeexpire
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Oauthaccesscodeexpire ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Oauthaccesscodeexpire = value;
				SetDirty("Oauthaccesscodeexpire");
			}
		}

		[SoapElement(ElementName = "Oauthrefreshtokenexpire" )]
		[XmlElement(ElementName = "Oauthrefreshtokenexpire"   )]
		public int gxTpr_Oauthrefreshtokenexpire
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Oauthrefreshtokenexpire ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Oauthrefreshtokenexpire = value;
				SetDirty("Oauthrefreshtokenexpire");
			}
		}

		[SoapElement(ElementName = "OauthTokenExpire" )]
		[XmlElement(ElementName = "OauthTokenExpire"   )]
		public int gxTpr_Oauthtokenexpire
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Oauthtokenexpire ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Oauthtokenexpire = value;
				SetDirty("Oauthtokenexpire");
			}
		}

		[SoapElement(ElementName = "OauthTokenMaximumRenovations" )]
		[XmlElement(ElementName = "OauthTokenMaximumRenovations"   )]
		public short gxTpr_Oauthtokenmaximumrenovations
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Oauthtokenmaximumrenovations ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Oauthtokenmaximumrenovations = value;
				SetDirty("Oauthtokenmaximumrenovations");
			}
		}

		[SoapElement(ElementName = "PeriodChangePassword" )]
		[XmlElement(ElementName = "PeriodChangePassword"   )]
		public short gxTpr_Periodchangepassword
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Periodchangepassword ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Periodchangepassword = value;
				SetDirty("Periodchangepassword");
			}
		}

		[SoapElement(ElementName = "Properties" )]
		[XmlArray(ElementName = "Properties"  )]
		[XmlArrayItemAttribute(typeof( SdtPropertySDT ), ElementName = "PropertySDT" , IsNullable = false )]
		public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Properties ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Properties = value;
				SetDirty("Properties");
			}
		}

		[SoapElement(ElementName = "UserCreated" )]
		[XmlElement(ElementName = "UserCreated"   )]
		public string gxTpr_Usercreated
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Usercreated ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "UserUpdated" )]
		[XmlElement(ElementName = "UserUpdated"   )]
		public string gxTpr_Userupdated
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Userupdated ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		[SoapElement(ElementName = "WebSessionTimeout" )]
		[XmlElement(ElementName = "WebSessionTimeout"   )]
		public short gxTpr_Websessiontimeout
		{
			get {
				return gxTv_SdtSecurityPolicySDT_Websessiontimeout ;
			}
			set {
				gxTv_SdtSecurityPolicySDT_Websessiontimeout = value;
				SetDirty("Websessiontimeout");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSecurityPolicySDT_Allowmultipleconcurrentwebsessions = 0;
			gxTv_SdtSecurityPolicySDT_Datecreated = DateTime.MinValue;
			gxTv_SdtSecurityPolicySDT_Dateupdated = DateTime.MinValue;
			gxTv_SdtSecurityPolicySDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>(context, "DescriptionSDT", "GAM");
			gxTv_SdtSecurityPolicySDT_Guid = "";
			gxTv_SdtSecurityPolicySDT_Id = 0;
			gxTv_SdtSecurityPolicySDT_Maximumpasswordhistoryentries = 0;
			gxTv_SdtSecurityPolicySDT_Minimumlengthpassword = 0;
			gxTv_SdtSecurityPolicySDT_Minimumnumericcharacterspassword = 0;
			gxTv_SdtSecurityPolicySDT_Minimumspecialcharacterspassword = 0;
			gxTv_SdtSecurityPolicySDT_Minimumtimetochangepasswords = 0;
			gxTv_SdtSecurityPolicySDT_Minimumuppercasecharacterspassword = 0;
			gxTv_SdtSecurityPolicySDT_Name = "";
			gxTv_SdtSecurityPolicySDT_Oauthaccesscodeexpire = 0;
			gxTv_SdtSecurityPolicySDT_Oauthrefreshtokenexpire = 0;
			gxTv_SdtSecurityPolicySDT_Oauthtokenexpire = 0;
			gxTv_SdtSecurityPolicySDT_Oauthtokenmaximumrenovations = 0;
			gxTv_SdtSecurityPolicySDT_Periodchangepassword = 0;
			gxTv_SdtSecurityPolicySDT_Properties = new GXBaseCollection<SdtPropertySDT>(context, "PropertySDT", "GAM");
			gxTv_SdtSecurityPolicySDT_Usercreated = "";
			gxTv_SdtSecurityPolicySDT_Userupdated = "";
			gxTv_SdtSecurityPolicySDT_Websessiontimeout = 0;
		}

		protected short gxTv_SdtSecurityPolicySDT_Allowmultipleconcurrentwebsessions ;
		protected DateTime gxTv_SdtSecurityPolicySDT_Datecreated ;
		protected DateTime gxTv_SdtSecurityPolicySDT_Dateupdated ;
		protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtSecurityPolicySDT_Descriptions ;
		protected string gxTv_SdtSecurityPolicySDT_Guid ;
		protected int gxTv_SdtSecurityPolicySDT_Id ;
		protected short gxTv_SdtSecurityPolicySDT_Maximumpasswordhistoryentries ;
		protected short gxTv_SdtSecurityPolicySDT_Minimumlengthpassword ;
		protected short gxTv_SdtSecurityPolicySDT_Minimumnumericcharacterspassword ;
		protected short gxTv_SdtSecurityPolicySDT_Minimumspecialcharacterspassword ;
		protected short gxTv_SdtSecurityPolicySDT_Minimumtimetochangepasswords ;
		protected short gxTv_SdtSecurityPolicySDT_Minimumuppercasecharacterspassword ;
		protected string gxTv_SdtSecurityPolicySDT_Name ;
		protected int gxTv_SdtSecurityPolicySDT_Oauthaccesscodeexpire ;
		protected int gxTv_SdtSecurityPolicySDT_Oauthrefreshtokenexpire ;
		protected int gxTv_SdtSecurityPolicySDT_Oauthtokenexpire ;
		protected short gxTv_SdtSecurityPolicySDT_Oauthtokenmaximumrenovations ;
		protected short gxTv_SdtSecurityPolicySDT_Periodchangepassword ;
		protected GXBaseCollection<SdtPropertySDT> gxTv_SdtSecurityPolicySDT_Properties ;
		protected string gxTv_SdtSecurityPolicySDT_Usercreated ;
		protected string gxTv_SdtSecurityPolicySDT_Userupdated ;
		protected short gxTv_SdtSecurityPolicySDT_Websessiontimeout ;
	}
}
