// Written from its callers (182 gamcreaterepositoryfrompackage.cs, 182 gamgetfileconnectiongam.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "SysConnCfgJsonStructureSDT.Property" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "SysConnCfgJsonStructureSDT.Property" )]
	[Serializable]
	public class SdtSysConnCfgJsonStructureSDT_Property : GxUserType
	{
		public SdtSysConnCfgJsonStructureSDT_Property( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSysConnCfgJsonStructureSDT_Property( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtSysConnCfgJsonStructureSDT_Property_Id, false);
			AddObjectProperty("Value", gxTv_SdtSysConnCfgJsonStructureSDT_Property_Value, false);
		}

		[SoapElement(ElementName = "Id" )]
		[XmlElement(ElementName = "Id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtSysConnCfgJsonStructureSDT_Property_Id ;
			}
			set {
				gxTv_SdtSysConnCfgJsonStructureSDT_Property_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName = "Value" )]
		[XmlElement(ElementName = "Value"   )]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtSysConnCfgJsonStructureSDT_Property_Value ;
			}
			set {
				gxTv_SdtSysConnCfgJsonStructureSDT_Property_Value = value;
				SetDirty("Value");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSysConnCfgJsonStructureSDT_Property_Id = "";
			gxTv_SdtSysConnCfgJsonStructureSDT_Property_Value = "";
		}

		protected string gxTv_SdtSysConnCfgJsonStructureSDT_Property_Id ;
		protected string gxTv_SdtSysConnCfgJsonStructureSDT_Property_Value ;
	}
}
