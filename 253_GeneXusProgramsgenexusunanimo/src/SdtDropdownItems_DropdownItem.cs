// Written from its callers (345's wfdropdownitems and 316's gam_getbackendmenu), which fill a
// GXBaseCollection of it ("DropdownItem", "GeneXusUnanimo") with an item's id and title; no part
// holds it. The element names follow the members' own, as no file gives them.
using System;
using System.Xml.Serialization;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.genexusunanimo {
	[XmlRoot(ElementName = "DropdownItem")]
	[XmlType(TypeName =  "DropdownItem" , Namespace = "GeneXusUnanimo" )]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtDropdownItems_DropdownItem : GxUserType
	{
		private static Hashtable mapper;

		public SdtDropdownItems_DropdownItem () : base()
		{
			initialize();
		}

		public SdtDropdownItems_DropdownItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override	string JsonMap(string value) 
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return mapper[value] as string;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);

			AddObjectProperty("title", gxTpr_Title, false);
		}

		[  SoapElement( ElementName = "id" )]
		[  XmlElement( ElementName = "id"   )]
		public string gxTpr_Id
		{
			get { 
				return gxTv_SdtDropdownItems_DropdownItem_Id; 
			}
			set { 
				gxTv_SdtDropdownItems_DropdownItem_Id = value;
				SetDirty("Id");
			}
		}

		[  SoapElement( ElementName = "title" )]
		[  XmlElement( ElementName = "title"   )]
		public string gxTpr_Title
		{
			get { 
				return gxTv_SdtDropdownItems_DropdownItem_Title; 
			}
			set { 
				gxTv_SdtDropdownItems_DropdownItem_Title = value;
				SetDirty("Title");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected string gxTv_SdtDropdownItems_DropdownItem_Id;

		protected string gxTv_SdtDropdownItems_DropdownItem_Title;

		#endregion

		#region Initialization

		public void initialize()
		{
			gxTv_SdtDropdownItems_DropdownItem_Id = "";

			gxTv_SdtDropdownItems_DropdownItem_Title = "";
			return  ;		
		}

		#endregion
	}
}
