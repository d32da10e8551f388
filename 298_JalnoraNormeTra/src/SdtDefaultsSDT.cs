/*
 * Holds eleven text settings, including addresses, a folder, tool and database entries, credential
 * text and three option values. The record can be written as XML, SOAP or JSON through the base
 * user type. Each setting is a plain string that starts as "", and each setter records the change
 * with SetDirty. The option values are also strings and are not parsed here, so callers decide
 * what they mean. No data-contract wrapper is defined alongside this type.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
namespace Jalnora.NormeTra{
		[XmlRoot(ElementName="DefaultsSDT")]
		[XmlType(TypeName="DefaultsSDT" , Namespace="Jalnora.NormeTra" )]
  [Serializable]
	[XmlSerializerFormat]
	public class SdtDefaultsSDT : GxUserType
	{
		/// <summary>
		/// The table starts empty and nothing here adds to it, so JsonMap returns null for any key.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// All eleven fields start as "", so no getter returns null on a fresh instance.
		/// </summary>
		public SdtDefaultsSDT( )
		{
			gxTv_SdtDefaultsSDT_Url = "";
			
			gxTv_SdtDefaultsSDT_Serverurl = "";
			
			gxTv_SdtDefaultsSDT_Folder = "";
			
			gxTv_SdtDefaultsSDT_Credentials = "";
			
			gxTv_SdtDefaultsSDT_Genexus = "";
			
			gxTv_SdtDefaultsSDT_Msbuild = "";
			
			gxTv_SdtDefaultsSDT_Sqlserver = "";
			
			gxTv_SdtDefaultsSDT_Sqlservercredentials = "";
			
			gxTv_SdtDefaultsSDT_Forcerebuild = "";
			
			gxTv_SdtDefaultsSDT_Runtests = "";
			
			gxTv_SdtDefaultsSDT_Deploytocloud = "";
			
		}

		/// <summary>
		/// Stores the context, then applies the same defaults through initialize.
		/// </summary>
		public SdtDefaultsSDT(IGxContext context)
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
			return (string)mapper[value];
		}
		public override void ToJSON()
		{
			ToJSON(true) ;
		}
		/// <summary>
		/// Writes all eleven keys on every call, including empty ones, in the same order as the
		/// fields are declared.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("url", gxTpr_Url, false);

			AddObjectProperty("serverurl", gxTpr_Serverurl, false);

			AddObjectProperty("folder", gxTpr_Folder, false);

			AddObjectProperty("credentials", gxTpr_Credentials, false);

			AddObjectProperty("genexus", gxTpr_Genexus, false);

			AddObjectProperty("msbuild", gxTpr_Msbuild, false);

			AddObjectProperty("sqlserver", gxTpr_Sqlserver, false);

			AddObjectProperty("sqlservercredentials", gxTpr_Sqlservercredentials, false);

			AddObjectProperty("forcerebuild", gxTpr_Forcerebuild, false);

			AddObjectProperty("runtests", gxTpr_Runtests, false);

			AddObjectProperty("deploytocloud", gxTpr_Deploytocloud, false);
		}

		/// <summary>
		/// Like every setting here, the value is stored as given. Nothing checks its form.
		/// </summary>
		[SoapElement(ElementName="url")]
		[XmlElement(ElementName="url")]
		public string gxTpr_Url
		{
			get {
				return gxTv_SdtDefaultsSDT_Url; 
			}
			set {
				gxTv_SdtDefaultsSDT_Url = value;
				SetDirty("Url");
			}
		}



		[SoapElement(ElementName="serverurl")]
		[XmlElement(ElementName="serverurl")]
		public string gxTpr_Serverurl
		{
			get {
				return gxTv_SdtDefaultsSDT_Serverurl; 
			}
			set {
				gxTv_SdtDefaultsSDT_Serverurl = value;
				SetDirty("Serverurl");
			}
		}



		[SoapElement(ElementName="folder")]
		[XmlElement(ElementName="folder")]
		public string gxTpr_Folder
		{
			get {
				return gxTv_SdtDefaultsSDT_Folder; 
			}
			set {
				gxTv_SdtDefaultsSDT_Folder = value;
				SetDirty("Folder");
			}
		}



		/// <summary>
		/// The credentials are kept as a single string. Nothing in this class splits or checks it.
		/// </summary>
		[SoapElement(ElementName="credentials")]
		[XmlElement(ElementName="credentials")]
		public string gxTpr_Credentials
		{
			get {
				return gxTv_SdtDefaultsSDT_Credentials; 
			}
			set {
				gxTv_SdtDefaultsSDT_Credentials = value;
				SetDirty("Credentials");
			}
		}



		[SoapElement(ElementName="genexus")]
		[XmlElement(ElementName="genexus")]
		public string gxTpr_Genexus
		{
			get {
				return gxTv_SdtDefaultsSDT_Genexus; 
			}
			set {
				gxTv_SdtDefaultsSDT_Genexus = value;
				SetDirty("Genexus");
			}
		}



		[SoapElement(ElementName="msbuild")]
		[XmlElement(ElementName="msbuild")]
		public string gxTpr_Msbuild
		{
			get {
				return gxTv_SdtDefaultsSDT_Msbuild; 
			}
			set {
				gxTv_SdtDefaultsSDT_Msbuild = value;
				SetDirty("Msbuild");
			}
		}



		[SoapElement(ElementName="sqlserver")]
		[XmlElement(ElementName="sqlserver")]
		public string gxTpr_Sqlserver
		{
			get {
				return gxTv_SdtDefaultsSDT_Sqlserver; 
			}
			set {
				gxTv_SdtDefaultsSDT_Sqlserver = value;
				SetDirty("Sqlserver");
			}
		}



		/// <summary>
		/// A separate string from the general credentials. The two are set and serialized
		/// independently.
		/// </summary>
		[SoapElement(ElementName="sqlservercredentials")]
		[XmlElement(ElementName="sqlservercredentials")]
		public string gxTpr_Sqlservercredentials
		{
			get {
				return gxTv_SdtDefaultsSDT_Sqlservercredentials; 
			}
			set {
				gxTv_SdtDefaultsSDT_Sqlservercredentials = value;
				SetDirty("Sqlservercredentials");
			}
		}



		/// <summary>
		/// This is a string, not a bool. Text such as "true", "1" or "" is stored and emitted
		/// exactly as given.
		/// </summary>
		[SoapElement(ElementName="forcerebuild")]
		[XmlElement(ElementName="forcerebuild")]
		public string gxTpr_Forcerebuild
		{
			get {
				return gxTv_SdtDefaultsSDT_Forcerebuild; 
			}
			set {
				gxTv_SdtDefaultsSDT_Forcerebuild = value;
				SetDirty("Forcerebuild");
			}
		}



		[SoapElement(ElementName="runtests")]
		[XmlElement(ElementName="runtests")]
		public string gxTpr_Runtests
		{
			get {
				return gxTv_SdtDefaultsSDT_Runtests; 
			}
			set {
				gxTv_SdtDefaultsSDT_Runtests = value;
				SetDirty("Runtests");
			}
		}



		/// <summary>
		/// Like forcerebuild and runtests, this is free text with no parsing in this class.
		/// </summary>
		[SoapElement(ElementName="deploytocloud")]
		[XmlElement(ElementName="deploytocloud")]
		public string gxTpr_Deploytocloud
		{
			get {
				return gxTv_SdtDefaultsSDT_Deploytocloud; 
			}
			set {
				gxTv_SdtDefaultsSDT_Deploytocloud = value;
				SetDirty("Deploytocloud");
			}
		}






		/// <summary>
		/// Always returns true, so the JSON path never skips this object.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		  }

		/// <summary>
		/// Must stay in step with the parameterless constructor. A field added to one but not the
		/// other would start as null on one construction path.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtDefaultsSDT_Url = "";
			
			gxTv_SdtDefaultsSDT_Serverurl = "";
			
			gxTv_SdtDefaultsSDT_Folder = "";
			
			gxTv_SdtDefaultsSDT_Credentials = "";
			
			gxTv_SdtDefaultsSDT_Genexus = "";
			
			gxTv_SdtDefaultsSDT_Msbuild = "";
			
			gxTv_SdtDefaultsSDT_Sqlserver = "";
			
			gxTv_SdtDefaultsSDT_Sqlservercredentials = "";
			
			gxTv_SdtDefaultsSDT_Forcerebuild = "";
			
			gxTv_SdtDefaultsSDT_Runtests = "";
			
			gxTv_SdtDefaultsSDT_Deploytocloud = "";
			
			
			
			
			return  ;
		}


		/// <summary>
		/// Every field is written only through its gxTpr_ setter, which also calls SetDirty.
		/// </summary>
		protected string gxTv_SdtDefaultsSDT_Url;
		protected string gxTv_SdtDefaultsSDT_Serverurl;
		protected string gxTv_SdtDefaultsSDT_Folder;
		protected string gxTv_SdtDefaultsSDT_Credentials;
		protected string gxTv_SdtDefaultsSDT_Genexus;
		protected string gxTv_SdtDefaultsSDT_Msbuild;
		protected string gxTv_SdtDefaultsSDT_Sqlserver;
		protected string gxTv_SdtDefaultsSDT_Sqlservercredentials;
		protected string gxTv_SdtDefaultsSDT_Forcerebuild;
		protected string gxTv_SdtDefaultsSDT_Runtests;
		protected string gxTv_SdtDefaultsSDT_Deploytocloud;
	}
}
