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
	[XmlType(TypeName = "SysConnCfgJsonStructureSDT" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "SysConnCfgJsonStructureSDT" )]
	[Serializable]
	public class SdtSysConnCfgJsonStructureSDT : GxUserType
	{
		public SdtSysConnCfgJsonStructureSDT( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSysConnCfgJsonStructureSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Language", gxTv_SdtSysConnCfgJsonStructureSDT_Language, false);
			AddObjectProperty("Properties", gxTv_SdtSysConnCfgJsonStructureSDT_Properties, false);
			AddObjectProperty("Type", gxTv_SdtSysConnCfgJsonStructureSDT_Type, false);
		}

		[SoapElement(ElementName = "Language" )]
		[XmlElement(ElementName = "Language"   )]
		public string gxTpr_Language
		{
			get {
				return gxTv_SdtSysConnCfgJsonStructureSDT_Language ;
			}
			set {
				gxTv_SdtSysConnCfgJsonStructureSDT_Language = value;
				SetDirty("Language");
			}
		}

		[SoapElement(ElementName = "Properties" )]
		[XmlArray(ElementName = "Properties"  )]
		[XmlArrayItemAttribute(typeof( SdtSysConnCfgJsonStructureSDT_Property ), ElementName = "SysConnCfgJsonStructureSDT.Property" , IsNullable = false )]
		public GXBaseCollection<SdtSysConnCfgJsonStructureSDT_Property> gxTpr_Properties
		{
			get {
				return gxTv_SdtSysConnCfgJsonStructureSDT_Properties ;
			}
			set {
				gxTv_SdtSysConnCfgJsonStructureSDT_Properties = value;
				SetDirty("Properties");
			}
		}

		[SoapElement(ElementName = "Type" )]
		[XmlElement(ElementName = "Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtSysConnCfgJsonStructureSDT_Type ;
			}
			set {
				gxTv_SdtSysConnCfgJsonStructureSDT_Type = value;
				SetDirty("Type");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSysConnCfgJsonStructureSDT_Language = "";
			gxTv_SdtSysConnCfgJsonStructureSDT_Properties = new GXBaseCollection<SdtSysConnCfgJsonStructureSDT_Property>(context, "SysConnCfgJsonStructureSDT.Property", "GAM");
			gxTv_SdtSysConnCfgJsonStructureSDT_Type = "";
		}

		protected string gxTv_SdtSysConnCfgJsonStructureSDT_Language ;
		protected GXBaseCollection<SdtSysConnCfgJsonStructureSDT_Property> gxTv_SdtSysConnCfgJsonStructureSDT_Properties ;
		protected string gxTv_SdtSysConnCfgJsonStructureSDT_Type ;
	}
}
