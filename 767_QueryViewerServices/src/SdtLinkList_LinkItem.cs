using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;

namespace QueryViewer.Services
{
	/// <summary>
	/// One link of a LinkList: the Caption shown and the URL it opens.
	/// </summary>
	[XmlRoot(ElementName = "LinkList.LinkItem")]
	[XmlType(TypeName = "LinkList.LinkItem" , Namespace = "QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]	public class SdtLinkList_LinkItem : GxUserType
	{
		public SdtLinkList_LinkItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtLinkList_LinkItem_Caption = "";
			gxTv_SdtLinkList_LinkItem_Url = "";

		}

		public SdtLinkList_LinkItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		static Hashtable mapper;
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Caption", gxTpr_Caption, false);
			AddObjectProperty("URL", gxTpr_Url, false);
			return;
		}

		[SoapElement(ElementName="Caption" )]
		[XmlElement(ElementName="Caption"   )]
		public string gxTpr_Caption
		{
			get {
				return gxTv_SdtLinkList_LinkItem_Caption; 
			}
			set {
				gxTv_SdtLinkList_LinkItem_Caption = value;
				SetDirty("Caption");
			}
		}

		[SoapElement(ElementName="URL" )]
		[XmlElement(ElementName="URL"   )]
		public string gxTpr_Url
		{
			get {
				return gxTv_SdtLinkList_LinkItem_Url; 
			}
			set {
				gxTv_SdtLinkList_LinkItem_Url = value;
				SetDirty("Url");
			}
		}

		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtLinkList_LinkItem_Caption = "";
			gxTv_SdtLinkList_LinkItem_Url = "";
			return  ;
		}

		protected string gxTv_SdtLinkList_LinkItem_Caption;
		 
		protected string gxTv_SdtLinkList_LinkItem_Url;
		 

		#endregion
	}
}
