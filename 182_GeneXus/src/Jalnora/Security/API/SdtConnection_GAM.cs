// Written from its callers (182 generateconnectiongamxml.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "Connection.GAM" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "Connection.GAM" )]
	[Serializable]
	public class SdtConnection_GAM : GxUserType
	{
		public SdtConnection_GAM( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtConnection_GAM( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Key", gxTv_SdtConnection_GAM_Key, false);
		}

		[SoapElement(ElementName = "Key" )]
		[XmlElement(ElementName = "Key"   )]
		public string gxTpr_Key
		{
			get {
				return gxTv_SdtConnection_GAM_Key ;
			}
			set {
				gxTv_SdtConnection_GAM_Key = value;
				SetDirty("Key");
			}
		}

		public void initialize( )
		{
			gxTv_SdtConnection_GAM_Key = "";
		}

		protected string gxTv_SdtConnection_GAM_Key ;
	}
}
