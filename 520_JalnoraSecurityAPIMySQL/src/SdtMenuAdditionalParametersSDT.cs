/*
 * Holds six settings for a menu request, four flags, the Levels integer and one URL text, and
 * serializes them to XML, SOAP and JSON under the element names given in the attributes. Each
 * setter stores its value and calls SetDirty with the member's name, and ToJSON writes all six
 * members. initialize, run only by the context constructor, sets the text to an empty string,
 * while the flags and the integer keep their type defaults.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace Jalnora.Security.API.MySQL
{
	[System.Xml.Serialization.XmlRootAttribute(ElementName="MenuAdditionalParametersSDT")]
	[XmlType(TypeName =  "MenuAdditionalParametersSDT" , Namespace = "jalnora.security" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtMenuAdditionalParametersSDT : GxUserType
	{
		public SdtMenuAdditionalParametersSDT( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Only this constructor calls initialize, so an instance made through the parameterless
		/// constructor has a null URL text until it is set.
		/// </summary>
		public SdtMenuAdditionalParametersSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// One table shared by every instance; it starts empty and the shown code never fills it,
		/// so JsonMap yields null for every name.
		/// </summary>
		private static Hashtable mapper;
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
		/// includeState is ignored; all six members are written on every call, in the order listed
		/// here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("IgnoreUserPermissions", gxTv_SdtMenuAdditionalParametersSDT_Ignoreuserpermissions, false);


			AddObjectProperty("Levels", gxTv_SdtMenuAdditionalParametersSDT_Levels, false);


			AddObjectProperty("ReturnOptionsWithoutPermission", gxTv_SdtMenuAdditionalParametersSDT_Returnoptionswithoutpermission, false);


			AddObjectProperty("URLOptionsWithoutPermissions", gxTv_SdtMenuAdditionalParametersSDT_Urloptionswithoutpermissions, false);


			AddObjectProperty("LoadDescriptions", gxTv_SdtMenuAdditionalParametersSDT_Loaddescriptions, false);


			AddObjectProperty("LoadProperties", gxTv_SdtMenuAdditionalParametersSDT_Loadproperties, false);
		}
		#endregion

		#region Properties




		[  XmlElement( ElementName = "IgnoreUserPermissions"   )]
		[  SoapElement( ElementName = "IgnoreUserPermissions" )]
		public bool gxTpr_Ignoreuserpermissions
		{
			get {
				return gxTv_SdtMenuAdditionalParametersSDT_Ignoreuserpermissions; 
			}
			set {
				gxTv_SdtMenuAdditionalParametersSDT_Ignoreuserpermissions = value;
				SetDirty("Ignoreuserpermissions");
			}
		}




		/// <summary>
		/// Plain int with no range check; the REST wrapper exchanges it as text and converts it in
		/// both directions.
		/// </summary>
		[  XmlElement( ElementName = "Levels"   )]
		[  SoapElement( ElementName = "Levels" )]
		public int gxTpr_Levels
		{
			get {
				return gxTv_SdtMenuAdditionalParametersSDT_Levels; 
			}
			set {
				gxTv_SdtMenuAdditionalParametersSDT_Levels = value;
				SetDirty("Levels");
			}
		}




		[ XmlElement(ElementName = "ReturnOptionsWithoutPermission")]
		[  SoapElement( ElementName = "ReturnOptionsWithoutPermission" )]
		public bool gxTpr_Returnoptionswithoutpermission
		{
			get {
				return gxTv_SdtMenuAdditionalParametersSDT_Returnoptionswithoutpermission; 
			}
			set {
				gxTv_SdtMenuAdditionalParametersSDT_Returnoptionswithoutpermission = value;
				SetDirty("Returnoptionswithoutpermission");
			}
		}




		/// <summary>
		/// The only reference-type member, and so the only one initialize has to set.
		/// </summary>
		[  XmlElement( ElementName = "URLOptionsWithoutPermissions"   )]
		[  SoapElement( ElementName = "URLOptionsWithoutPermissions" )]
		public string gxTpr_Urloptionswithoutpermissions
		{
			get {
				return gxTv_SdtMenuAdditionalParametersSDT_Urloptionswithoutpermissions; 
			}
			set {
				gxTv_SdtMenuAdditionalParametersSDT_Urloptionswithoutpermissions = value;
				SetDirty("Urloptionswithoutpermissions");
			}
		}




		[  XmlElement( ElementName = "LoadDescriptions"   )]
		[  SoapElement( ElementName = "LoadDescriptions" )]
		public bool gxTpr_Loaddescriptions
		{
			get {
				return gxTv_SdtMenuAdditionalParametersSDT_Loaddescriptions; 
			}
			set {
				gxTv_SdtMenuAdditionalParametersSDT_Loaddescriptions = value;
				SetDirty("Loaddescriptions");
			}
		}




		[ XmlElement(ElementName = "LoadProperties")]
		[  SoapElement( ElementName = "LoadProperties" )]
		public bool gxTpr_Loadproperties
		{
			get {
				return gxTv_SdtMenuAdditionalParametersSDT_Loadproperties; 
			}
			set {
				gxTv_SdtMenuAdditionalParametersSDT_Loadproperties = value;
				SetDirty("Loadproperties");
			}
		}


		#endregion

		#region Initialization

		/// <summary>
		/// The bool members already default to false and Levels to 0, so a freshly initialized
		/// instance has every flag off and zero levels.
		/// </summary>
		public void initialize()
		{

			gxTv_SdtMenuAdditionalParametersSDT_Urloptionswithoutpermissions = "";

			return  ;
		}



		#endregion

		#region Declaration
		/// <summary>
		/// Backing fields; the dirty marks set by the properties use these names with only the
		/// first letter upper case, such as "Ignoreuserpermissions".
		/// </summary>
		protected bool gxTv_SdtMenuAdditionalParametersSDT_Ignoreuserpermissions;
		protected int gxTv_SdtMenuAdditionalParametersSDT_Levels;
		protected bool gxTv_SdtMenuAdditionalParametersSDT_Returnoptionswithoutpermission;
		protected string gxTv_SdtMenuAdditionalParametersSDT_Urloptionswithoutpermissions;
		protected bool gxTv_SdtMenuAdditionalParametersSDT_Loaddescriptions;
		protected bool gxTv_SdtMenuAdditionalParametersSDT_Loadproperties;
		#endregion
	}
}
