// Written from its callers (182 gamapi.2.cs, 182 gamvalidconnecioninrepository.cs, 182 gamgetconnectionsrv.cs, 182 gamsetconnectionsrv.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "CacheConnectionSrv" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "CacheConnectionSrv" )]
	[Serializable]
	public class SdtCacheConnectionSrv : GxUserType
	{
		public SdtCacheConnectionSrv( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtCacheConnectionSrv( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Challenge", gxTv_SdtCacheConnectionSrv_Challenge, false);
			AddObjectProperty("Date", gxTv_SdtCacheConnectionSrv_Date, false);
			AddObjectProperty("Expire", gxTv_SdtCacheConnectionSrv_Expire, false);
			AddObjectProperty("Key", gxTv_SdtCacheConnectionSrv_Key, false);
			AddObjectProperty("Language", gxTv_SdtCacheConnectionSrv_Language, false);
			AddObjectProperty("Name", gxTv_SdtCacheConnectionSrv_Name, false);
			AddObjectProperty("Server", gxTv_SdtCacheConnectionSrv_Server, false);
			AddObjectProperty("SpecifyServer", gxTv_SdtCacheConnectionSrv_Specifyserver, false);
			AddObjectProperty("UserName", gxTv_SdtCacheConnectionSrv_Username, false);
			AddObjectProperty("UserPassword", gxTv_SdtCacheConnectionSrv_Userpassword, false);
		}

		[SoapElement(ElementName = "Challenge" )]
		[XmlElement(ElementName = "Challenge"   )]
		public string gxTpr_Challenge
		{
			get {
				return gxTv_SdtCacheConnectionSrv_Challenge ;
			}
			set {
				gxTv_SdtCacheConnectionSrv_Challenge = value;
				SetDirty("Challenge");
			}
		}

		[SoapElement(ElementName = "Date" )]
		[XmlElement(ElementName = "Date"   )]
		public DateTime gxTpr_Date
		{
			get {
				return gxTv_SdtCacheConnectionSrv_Date ;
			}
			set {
				gxTv_SdtCacheConnectionSrv_Date = value;
				SetDirty("Date");
			}
		}

		[SoapElement(ElementName = "Expire" )]
		[XmlElement(ElementName = "Expire"   )]
		public int gxTpr_Expire
		{
			get {
				return gxTv_SdtCacheConnectionSrv_Expire ;
			}
			set {
				gxTv_SdtCacheConnectionSrv_Expire = value;
				SetDirty("Expire");
			}
		}

		[SoapElement(ElementName = "Key" )]
		[XmlElement(ElementName = "Key"   )]
		public string gxTpr_Key
		{
			get {
				return gxTv_SdtCacheConnectionSrv_Key ;
			}
			set {
				gxTv_SdtCacheConnectionSrv_Key = value;
				SetDirty("Key");
			}
		}

		[SoapElement(ElementName = "Language" )]
		[XmlElement(ElementName = "Language"   )]
		public string gxTpr_Language
		{
			get {
				return gxTv_SdtCacheConnectionSrv_Language ;
			}
			set {
				gxTv_SdtCacheConnectionSrv_Language = value;
				SetDirty("Language");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtCacheConnectionSrv_Name ;
			}
			set {
				gxTv_SdtCacheConnectionSrv_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Server" )]
		[XmlElement(ElementName = "Server"   )]
		public string gxTpr_Server
		{
			get {
				return gxTv_SdtCacheConnectionSrv_Server ;
			}
			set {
				gxTv_SdtCacheConnectionSrv_Server = value;
				SetDirty("Server");
			}
		}

		[SoapElement(ElementName = "SpecifyServer" )]
		[XmlElement(ElementName = "SpecifyServer"   )]
		public bool gxTpr_Specifyserver
		{
			get {
				return gxTv_SdtCacheConnectionSrv_Specifyserver ;
			}
			set {
				gxTv_SdtCacheConnectionSrv_Specifyserver = value;
				SetDirty("Specifyserver");
			}
		}

		[SoapElement(ElementName = "UserName" )]
		[XmlElement(ElementName = "UserName"   )]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtCacheConnectionSrv_Username ;
			}
			set {
				gxTv_SdtCacheConnectionSrv_Username = value;
				SetDirty("Username");
			}
		}

		[SoapElement(ElementName = "UserPassword" )]
		[XmlElement(ElementName = "UserPassword"   )]
		public string gxTpr_Userpassword
		{
			get {
				return gxTv_SdtCacheConnectionSrv_Userpassword ;
			}
			set {
				gxTv_SdtCacheConnectionSrv_Userpassword = value;
				SetDirty("Userpassword");
			}
		}

		public void initialize( )
		{
			gxTv_SdtCacheConnectionSrv_Challenge = "";
			gxTv_SdtCacheConnectionSrv_Date = DateTime.MinValue;
			gxTv_SdtCacheConnectionSrv_Expire = 0;
			gxTv_SdtCacheConnectionSrv_Key = "";
			gxTv_SdtCacheConnectionSrv_Language = "";
			gxTv_SdtCacheConnectionSrv_Name = "";
			gxTv_SdtCacheConnectionSrv_Server = "";
			gxTv_SdtCacheConnectionSrv_Specifyserver = false;
			gxTv_SdtCacheConnectionSrv_Username = "";
			gxTv_SdtCacheConnectionSrv_Userpassword = "";
		}

		protected string gxTv_SdtCacheConnectionSrv_Challenge ;
		protected DateTime gxTv_SdtCacheConnectionSrv_Date ;
		protected int gxTv_SdtCacheConnectionSrv_Expire ;
		protected string gxTv_SdtCacheConnectionSrv_Key ;
		protected string gxTv_SdtCacheConnectionSrv_Language ;
		protected string gxTv_SdtCacheConnectionSrv_Name ;
		protected string gxTv_SdtCacheConnectionSrv_Server ;
		protected bool gxTv_SdtCacheConnectionSrv_Specifyserver ;
		protected string gxTv_SdtCacheConnectionSrv_Username ;
		protected string gxTv_SdtCacheConnectionSrv_Userpassword ;
	}
}
