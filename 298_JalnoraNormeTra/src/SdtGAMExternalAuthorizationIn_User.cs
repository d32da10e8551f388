/*
 * Holds a user's identity fields as strings plus a birthday date, and serializes them to XML, SOAP
 * and JSON. Both constructors start every string field as empty, while Birthday keeps the DateTime
 * default. Each public setter marks its property dirty by name, except the nullable Birthday
 * string used for XML. ToJSON writes all eleven fields unconditionally, building Birthday as
 * zero-padded year-month-day text in two scratch fields. ShouldSerializeSdtJson always returns
 * true, so a parent object treats any existing user as having content.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace Jalnora.NormeTra
{
	[XmlType(TypeName =  "GAMExternalAuthorizationIn.User" , Namespace = "Jalnora.NormeTra" )]
	[XmlRoot(ElementName = "GAMExternalAuthorizationIn.User" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtGAMExternalAuthorizationIn_User : GxUserType
	{
		/// <summary>
		/// Sets every string field to empty so none of them is null, but leaves the context unset.
		/// </summary>
		public SdtGAMExternalAuthorizationIn_User( )
		{
			/* Constructor for serialization */
			gxTv_SdtGAMExternalAuthorizationIn_User_Guid = "";

			gxTv_SdtGAMExternalAuthorizationIn_User_Namespace = "";

			gxTv_SdtGAMExternalAuthorizationIn_User_Authenticationtypename = "";

			gxTv_SdtGAMExternalAuthorizationIn_User_Name = "";

			gxTv_SdtGAMExternalAuthorizationIn_User_Login = "";

			gxTv_SdtGAMExternalAuthorizationIn_User_Email = "";

			gxTv_SdtGAMExternalAuthorizationIn_User_Externalid = "";

			gxTv_SdtGAMExternalAuthorizationIn_User_Firstname = "";

			gxTv_SdtGAMExternalAuthorizationIn_User_Lastname = "";

			gxTv_SdtGAMExternalAuthorizationIn_User_Gender = "";

		}

		/// <summary>
		/// Clears the same string fields through initialize, which also resets the two scratch
		/// strings used by ToJSON.
		/// </summary>
		public SdtGAMExternalAuthorizationIn_User(IGxContext context)
		{
			this.context = context;
			initialize();
		}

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
		/// Every field is added even when it is empty, so the output always has the same eleven
		/// keys.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("GUID", gxTpr_Guid, false);



			AddObjectProperty("NameSpace", gxTpr_Namespace, false);



			AddObjectProperty("AuthenticationTypeName", gxTpr_Authenticationtypename, false);



			AddObjectProperty("Name", gxTpr_Name, false);



			AddObjectProperty("Login", gxTpr_Login, false);



			AddObjectProperty("Email", gxTpr_Email, false);



			AddObjectProperty("ExternalId", gxTpr_Externalid, false);



			AddObjectProperty("FirstName", gxTpr_Firstname, false);



			AddObjectProperty("LastName", gxTpr_Lastname, false);



			// Each date part is turned into plain digits and then left-padded with the first
			// (width minus length) characters of a zero string. For example, month 3 gives "3",
			// length 1, so one zero is prefixed to make "03". A year of 987 gets one zero to make
			// "0987". An unset birthday is not skipped here.
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTpr_Birthday)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTpr_Birthday)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTpr_Birthday)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("Birthday", sDateCnv, false);


			AddObjectProperty("Gender", gxTpr_Gender, false);
			return;
		}



		[  XmlElement( ElementName = "GUID"   )]
		[  SoapElement( ElementName = "GUID" )]
		public string gxTpr_Guid
		{
			get { 
				return gxTv_SdtGAMExternalAuthorizationIn_User_Guid; 
			}
			set { 
				gxTv_SdtGAMExternalAuthorizationIn_User_Guid = value;
				SetDirty("Guid");
			}
		}



		[  SoapElement( ElementName = "NameSpace" )]
		[  XmlElement( ElementName = "NameSpace"   )]
		public string gxTpr_Namespace
		{
			get { 
				return gxTv_SdtGAMExternalAuthorizationIn_User_Namespace; 
			}
			set { 
				gxTv_SdtGAMExternalAuthorizationIn_User_Namespace = value;
				SetDirty("Namespace");
			}
		}



		[  SoapElement( ElementName = "AuthenticationTypeName" )]
		[  XmlElement( ElementName = "AuthenticationTypeName"   )]
		public string gxTpr_Authenticationtypename
		{
			get { 
				return gxTv_SdtGAMExternalAuthorizationIn_User_Authenticationtypename; 
			}
			set { 
				gxTv_SdtGAMExternalAuthorizationIn_User_Authenticationtypename = value;
				SetDirty("Authenticationtypename");
			}
		}



		[  SoapElement( ElementName = "Name" )]
		[  XmlElement( ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtGAMExternalAuthorizationIn_User_Name; 
			}
			set { 
				gxTv_SdtGAMExternalAuthorizationIn_User_Name = value;
				SetDirty("Name");
			}
		}



		[  SoapElement( ElementName = "Login" )]
		[  XmlElement( ElementName = "Login"   )]
		public string gxTpr_Login
		{
			get { 
				return gxTv_SdtGAMExternalAuthorizationIn_User_Login; 
			}
			set { 
				gxTv_SdtGAMExternalAuthorizationIn_User_Login = value;
				SetDirty("Login");
			}
		}



		[  XmlElement( ElementName = "Email"   )]
		[  SoapElement( ElementName = "Email" )]
		public string gxTpr_Email
		{
			get { 
				return gxTv_SdtGAMExternalAuthorizationIn_User_Email; 
			}
			set { 
				gxTv_SdtGAMExternalAuthorizationIn_User_Email = value;
				SetDirty("Email");
			}
		}



		[  SoapElement( ElementName = "ExternalId" )]
		[  XmlElement( ElementName = "ExternalId"   )]
		public string gxTpr_Externalid
		{
			get { 
				return gxTv_SdtGAMExternalAuthorizationIn_User_Externalid; 
			}
			set { 
				gxTv_SdtGAMExternalAuthorizationIn_User_Externalid = value;
				SetDirty("Externalid");
			}
		}



		[  XmlElement( ElementName = "FirstName"   )]
		[  SoapElement( ElementName = "FirstName" )]
		public string gxTpr_Firstname
		{
			get { 
				return gxTv_SdtGAMExternalAuthorizationIn_User_Firstname; 
			}
			set { 
				gxTv_SdtGAMExternalAuthorizationIn_User_Firstname = value;
				SetDirty("Firstname");
			}
		}



		[  SoapElement( ElementName = "LastName" )]
		[  XmlElement( ElementName = "LastName"   )]
		public string gxTpr_Lastname
		{
			get { 
				return gxTv_SdtGAMExternalAuthorizationIn_User_Lastname; 
			}
			set { 
				gxTv_SdtGAMExternalAuthorizationIn_User_Lastname = value;
				SetDirty("Lastname");
			}
		}



		/// <summary>
		/// This is the XML form of Birthday. DateTime.MinValue maps to null, and IsNullable makes
		/// that a nil element; any other date is written as GxDateString text. The setter parses
		/// text with CToD2 and does not call SetDirty.
		/// </summary>
		[  XmlElement(ElementName="Birthday" , IsNullable=true )]
		[  SoapElement( ElementName = "Birthday" )]
		public string gxTpr_Birthday_Nullable
		{
			get {
				if ( (DateTime.MinValue==gxTv_SdtGAMExternalAuthorizationIn_User_Birthday) )
					return null;
				return new GxDateString(gxTv_SdtGAMExternalAuthorizationIn_User_Birthday).value ;
			}
			set {
				gxTv_SdtGAMExternalAuthorizationIn_User_Birthday = DateTimeUtil.CToD2( value);
			}
		}

		/// <summary>
		/// XmlIgnore keeps the raw date out of XML, which goes through the nullable string property
		/// above. This setter does mark "Birthday" dirty.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public DateTime gxTpr_Birthday
		{
			get {
				return gxTv_SdtGAMExternalAuthorizationIn_User_Birthday ;
			}
			set {
				gxTv_SdtGAMExternalAuthorizationIn_User_Birthday = value;
				SetDirty("Birthday");
			}
		}




		[  XmlElement( ElementName = "Gender"   )]
		[  SoapElement( ElementName = "Gender" )]
		public string gxTpr_Gender
		{
			get { 
				return gxTv_SdtGAMExternalAuthorizationIn_User_Gender; 
			}
			set { 
				gxTv_SdtGAMExternalAuthorizationIn_User_Gender = value;
				SetDirty("Gender");
			}
		}




		/// <summary>
		/// A constant true, so the user always counts as having content once it exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson( )
		{
			return true  ;
		}

		/// <summary>
		/// Resets the strings and scratch buffers but not Birthday.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGAMExternalAuthorizationIn_User_Guid = "";
			gxTv_SdtGAMExternalAuthorizationIn_User_Namespace = "";
			gxTv_SdtGAMExternalAuthorizationIn_User_Authenticationtypename = "";
			gxTv_SdtGAMExternalAuthorizationIn_User_Name = "";
			gxTv_SdtGAMExternalAuthorizationIn_User_Login = "";
			gxTv_SdtGAMExternalAuthorizationIn_User_Email = "";
			gxTv_SdtGAMExternalAuthorizationIn_User_Externalid = "";
			gxTv_SdtGAMExternalAuthorizationIn_User_Firstname = "";
			gxTv_SdtGAMExternalAuthorizationIn_User_Lastname = "";
			gxTv_SdtGAMExternalAuthorizationIn_User_Gender = "";
			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}



		private static Hashtable mapper;
		/// <summary>
		/// These scratch strings are instance state overwritten on each ToJSON call. They hold the
		/// padded digits and the growing date text.
		/// </summary>
		protected string sDateCnv;
		protected string sNumToPad;
		protected string gxTv_SdtGAMExternalAuthorizationIn_User_Guid;
		protected string gxTv_SdtGAMExternalAuthorizationIn_User_Namespace;
		protected string gxTv_SdtGAMExternalAuthorizationIn_User_Authenticationtypename;
		protected string gxTv_SdtGAMExternalAuthorizationIn_User_Name;
		protected string gxTv_SdtGAMExternalAuthorizationIn_User_Login;
		protected string gxTv_SdtGAMExternalAuthorizationIn_User_Email;
		protected string gxTv_SdtGAMExternalAuthorizationIn_User_Externalid;
		protected string gxTv_SdtGAMExternalAuthorizationIn_User_Firstname;
		protected string gxTv_SdtGAMExternalAuthorizationIn_User_Lastname;
		protected DateTime gxTv_SdtGAMExternalAuthorizationIn_User_Birthday;
		protected string gxTv_SdtGAMExternalAuthorizationIn_User_Gender;
	}
}
