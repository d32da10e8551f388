// Written from its callers (182 UserRoleGetAllProperties.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "PropertyFilterSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "PropertyFilterSDT" )]
	[Serializable]
	public class SdtPropertyFilterSDT : GxUserType
	{
		public SdtPropertyFilterSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtPropertyFilterSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtPropertyFilterSDT_Id, false);
			AddObjectProperty("Token", gxTv_SdtPropertyFilterSDT_Token, false);
			AddObjectProperty("Value", gxTv_SdtPropertyFilterSDT_Value, false);
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtPropertyFilterSDT_Id ;
			}
			set {
				gxTv_SdtPropertyFilterSDT_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "Token" )]
		[XmlElement(ElementName = "Token"   )]
		public string gxTpr_Token
		{
			get {
				return gxTv_SdtPropertyFilterSDT_Token ;
			}
			set {
				gxTv_SdtPropertyFilterSDT_Token = value;
				SetDirty("Token");
			}
		}

		[SoapElement(ElementName = "Value" )]
		[XmlElement(ElementName = "Value"   )]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtPropertyFilterSDT_Value ;
			}
			set {
				gxTv_SdtPropertyFilterSDT_Value = value;
				SetDirty("Value");
			}
		}

		public void initialize( )
		{
			gxTv_SdtPropertyFilterSDT_Id = "";
			gxTv_SdtPropertyFilterSDT_Token = "";
			gxTv_SdtPropertyFilterSDT_Value = "";
		}

		protected string gxTv_SdtPropertyFilterSDT_Id ;
		protected string gxTv_SdtPropertyFilterSDT_Token ;
		protected string gxTv_SdtPropertyFilterSDT_Value ;
	}
}
