// Written from its callers (182 AgamApi.3.cs, 182 RepositoryConnectionGetKeys.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "SystemConnectionSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "SystemConnectionSDT" )]
	[Serializable]
	public class SdtSystemConnectionSDT : GxUserType
	{
		public SdtSystemConnectionSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSystemConnectionSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Key", gxTv_SdtSystemConnectionSDT_Key, false);
		}

		[SoapElement(ElementName = "Key" )]
		[XmlElement(ElementName = "Key"   )]
		public string gxTpr_Key
		{
			get {
				return gxTv_SdtSystemConnectionSDT_Key ;
			}
			set {
				gxTv_SdtSystemConnectionSDT_Key = value;
				SetDirty("Key");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSystemConnectionSDT_Key = "";
		}

		protected string gxTv_SdtSystemConnectionSDT_Key ;
	}
}
