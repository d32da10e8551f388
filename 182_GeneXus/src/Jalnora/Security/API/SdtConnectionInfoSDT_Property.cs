// Written from its callers (110 GAMConnectionInfo.cs, 110 GAMConnectionInfoProperties.cs, 182 gamgetconnectionsfromfile.cs, 182 gamgetconnectionsfromfile.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "ConnectionInfoSDT.Property" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "ConnectionInfoSDT.Property" )]
	[Serializable]
	public class SdtConnectionInfoSDT_Property : GxUserType
	{
		public SdtConnectionInfoSDT_Property( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtConnectionInfoSDT_Property( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtConnectionInfoSDT_Property_Id, false);
			AddObjectProperty("Value", gxTv_SdtConnectionInfoSDT_Property_Value, false);
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtConnectionInfoSDT_Property_Id ;
			}
			set {
				gxTv_SdtConnectionInfoSDT_Property_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "Value" )]
		[XmlElement(ElementName = "Value"   )]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtConnectionInfoSDT_Property_Value ;
			}
			set {
				gxTv_SdtConnectionInfoSDT_Property_Value = value;
				SetDirty("Value");
			}
		}

		public void initialize( )
		{
			gxTv_SdtConnectionInfoSDT_Property_Id = "";
			gxTv_SdtConnectionInfoSDT_Property_Value = "";
		}

		protected string gxTv_SdtConnectionInfoSDT_Property_Id ;
		protected string gxTv_SdtConnectionInfoSDT_Property_Value ;
	}
}
