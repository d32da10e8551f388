// Written from its callers (110 GAMConnectionInfo.cs, 110 Jalnora.Security.cs, 182 AgamApi.3.cs, 182 gamgetconnectionsfromfile.cs, …): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "ConnectionInfoSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "ConnectionInfoSDT" )]
	[Serializable]
	public class SdtConnectionInfoSDT : GxUserType
	{
		public SdtConnectionInfoSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtConnectionInfoSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Language", gxTv_SdtConnectionInfoSDT_Language, false);
			AddObjectProperty("Name", gxTv_SdtConnectionInfoSDT_Name, false);
			AddObjectProperty("Properties", gxTv_SdtConnectionInfoSDT_Properties, false);
			AddObjectProperty("RepositoryGUID", gxTv_SdtConnectionInfoSDT_Repositoryguid, false);
			AddObjectProperty("RepositoryName", gxTv_SdtConnectionInfoSDT_Repositoryname, false);
			AddObjectProperty("RepositoryNameSpace", gxTv_SdtConnectionInfoSDT_Repositorynamespace, false);
			AddObjectProperty("Type", gxTv_SdtConnectionInfoSDT_Type, false);
			AddObjectProperty("UserName", gxTv_SdtConnectionInfoSDT_Username, false);
			AddObjectProperty("UserPassword", gxTv_SdtConnectionInfoSDT_Userpassword, false);
		}

		[SoapElement(ElementName = "Language" )]
		[XmlElement(ElementName = "Language"   )]
		public string gxTpr_Language
		{
			get {
				return gxTv_SdtConnectionInfoSDT_Language ;
			}
			set {
				gxTv_SdtConnectionInfoSDT_Language = value;
				SetDirty("Language");
			}
		}

		[SoapElement(ElementName = "Name" )]
		[XmlElement(ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtConnectionInfoSDT_Name ;
			}
			set {
				gxTv_SdtConnectionInfoSDT_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName = "Properties" )]
		[XmlArray(ElementName = "Properties"  )]
		[XmlArrayItemAttribute(typeof( SdtConnectionInfoSDT_Property ), ElementName = "ConnectionInfoSDT.Property" , IsNullable = false )]
		public GXBaseCollection<SdtConnectionInfoSDT_Property> gxTpr_Properties
		{
			get {
				return gxTv_SdtConnectionInfoSDT_Properties ;
			}
			set {
				gxTv_SdtConnectionInfoSDT_Properties = value;
				SetDirty("Properties");
			}
		}

		[SoapElement(ElementName = "RepositoryGUID" )]
		[XmlElement(ElementName = "RepositoryGUID"   )]
		public string gxTpr_Repositoryguid
		{
			get {
				return gxTv_SdtConnectionInfoSDT_Repositoryguid ;
			}
			set {
				gxTv_SdtConnectionInfoSDT_Repositoryguid = value;
				SetDirty("Repositoryguid");
			}
		}

		[SoapElement(ElementName = "RepositoryName" )]
		[XmlElement(ElementName = "RepositoryName"   )]
		public string gxTpr_Repositoryname
		{
			get {
				return gxTv_SdtConnectionInfoSDT_Repositoryname ;
			}
			set {
				gxTv_SdtConnectionInfoSDT_Repositoryname = value;
				SetDirty("Repositoryname");
			}
		}

		[SoapElement(ElementName = "RepositoryNameSpace" )]
		[XmlElement(ElementName = "RepositoryNameSpace"   )]
		public string gxTpr_Repositorynamespace
		{
			get {
				return gxTv_SdtConnectionInfoSDT_Repositorynamespace ;
			}
			set {
				gxTv_SdtConnectionInfoSDT_Repositorynamespace = value;
				SetDirty("Repositorynamespace");
			}
		}

		[SoapElement(ElementName = "Type" )]
		[XmlElement(ElementName = "Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtConnectionInfoSDT_Type ;
			}
			set {
				gxTv_SdtConnectionInfoSDT_Type = value;
				SetDirty("Type");
			}
		}

		[SoapElement(ElementName = "UserName" )]
		[XmlElement(ElementName = "UserName"   )]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtConnectionInfoSDT_Username ;
			}
			set {
				gxTv_SdtConnectionInfoSDT_Username = value;
				SetDirty("Username");
			}
		}

		[SoapElement(ElementName = "UserPassword" )]
		[XmlElement(ElementName = "UserPassword"   )]
		public string gxTpr_Userpassword
		{
			get {
				return gxTv_SdtConnectionInfoSDT_Userpassword ;
			}
			set {
				gxTv_SdtConnectionInfoSDT_Userpassword = value;
				SetDirty("Userpassword");
			}
		}

		public void initialize( )
		{
			gxTv_SdtConnectionInfoSDT_Language = "";
			gxTv_SdtConnectionInfoSDT_Name = "";
			gxTv_SdtConnectionInfoSDT_Properties = new GXBaseCollection<SdtConnectionInfoSDT_Property>(context, "ConnectionInfoSDT.Property", "GAM");
			gxTv_SdtConnectionInfoSDT_Repositoryguid = "";
			gxTv_SdtConnectionInfoSDT_Repositoryname = "";
			gxTv_SdtConnectionInfoSDT_Repositorynamespace = "";
			gxTv_SdtConnectionInfoSDT_Type = "";
			gxTv_SdtConnectionInfoSDT_Username = "";
			gxTv_SdtConnectionInfoSDT_Userpassword = "";
		}

		protected string gxTv_SdtConnectionInfoSDT_Language ;
		protected string gxTv_SdtConnectionInfoSDT_Name ;
		protected GXBaseCollection<SdtConnectionInfoSDT_Property> gxTv_SdtConnectionInfoSDT_Properties ;
		protected string gxTv_SdtConnectionInfoSDT_Repositoryguid ;
		protected string gxTv_SdtConnectionInfoSDT_Repositoryname ;
		protected string gxTv_SdtConnectionInfoSDT_Repositorynamespace ;
		protected string gxTv_SdtConnectionInfoSDT_Type ;
		protected string gxTv_SdtConnectionInfoSDT_Username ;
		protected string gxTv_SdtConnectionInfoSDT_Userpassword ;
	}
}
