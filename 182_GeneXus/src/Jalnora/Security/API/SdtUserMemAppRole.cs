// Written from its callers (182 importrepository.3.cs, 182 importrepository.5.cs, 182 importrepository.cs): the members they read and write, with the types they give them.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "UserMemAppRole" , Namespace = "GAM" )]
	[XmlRoot(ElementName = "UserMemAppRole" )]
	[Serializable]
	public class SdtUserMemAppRole : GxUserType
	{
		public SdtUserMemAppRole( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtUserMemAppRole( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Prop", gxTv_SdtUserMemAppRole_Prop, false);
			AddObjectProperty("Rest", gxTv_SdtUserMemAppRole_Rest, false);
		}

		[SoapElement(ElementName = "Prop" )]
		[XmlArray(ElementName = "Prop"  )]
		[XmlArrayItemAttribute(typeof( SdtUserMemAppRole_Property ), ElementName = "UserMemAppRole.Property" , IsNullable = false )]
		public GXBaseCollection<SdtUserMemAppRole_Property> gxTpr_Prop
		{
			get {
				return gxTv_SdtUserMemAppRole_Prop ;
			}
			set {
				gxTv_SdtUserMemAppRole_Prop = value;
				SetDirty("Prop");
			}
		}

		[SoapElement(ElementName = "Rest" )]
		[XmlArray(ElementName = "Rest"  )]
		[XmlArrayItemAttribute(typeof( SdtUserMemAppRole_Rest ), ElementName = "UserMemAppRole.Rest" , IsNullable = false )]
		public GXBaseCollection<SdtUserMemAppRole_Rest> gxTpr_Rest
		{
			get {
				return gxTv_SdtUserMemAppRole_Rest ;
			}
			set {
				gxTv_SdtUserMemAppRole_Rest = value;
				SetDirty("Rest");
			}
		}

		public void initialize( )
		{
			gxTv_SdtUserMemAppRole_Prop = new GXBaseCollection<SdtUserMemAppRole_Property>(context, "UserMemAppRole.Property", "GAM");
			gxTv_SdtUserMemAppRole_Rest = new GXBaseCollection<SdtUserMemAppRole_Rest>(context, "UserMemAppRole.Rest", "GAM");
		}

		protected GXBaseCollection<SdtUserMemAppRole_Property> gxTv_SdtUserMemAppRole_Prop ;
		protected GXBaseCollection<SdtUserMemAppRole_Rest> gxTv_SdtUserMemAppRole_Rest ;
	}
}
