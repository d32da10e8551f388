/*
 * Holds one quick reply: a Text string and an optional collection of property items, serialized as
 * QuickRepliesMessage.RepliesItem. The collection is null until the first read of
 * gxTpr_Properties, which creates it with the current context and marks it dirty. A null flag
 * tracks SetNull and the setter, but IsNull and the serialization checks test only the reference.
 * ToJSON and the REST wrapper decide in different ways whether to emit Properties.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Reflection;

namespace GeneXus.Programs.zalvovex.message
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="QuickRepliesMessage.RepliesItem")]
	[XmlType(TypeName="QuickRepliesMessage.RepliesItem", Namespace="ZalvoVex")]
	[Serializable]
	public class SdtQuickRepliesMessage_RepliesItem : GxUserType
	{
		public SdtQuickRepliesMessage_RepliesItem( )
		{
			/* Constructor Properties */
			gxTv_SdtQuickRepliesMessage_RepliesItem_Text = "";

		}

		public SdtQuickRepliesMessage_RepliesItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region Json
		/// <summary>
		/// Static and lazily created; no code in this class adds entries, so JsonMap returns null
		/// for every key.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Text", gxTpr_Text, false);

			// Emits Properties for any non-null collection, including an empty one created by a
			// read of gxTpr_Properties.
			if (gxTv_SdtQuickRepliesMessage_RepliesItem_Properties != null)
			{
				AddObjectProperty("Properties", gxTv_SdtQuickRepliesMessage_RepliesItem_Properties, false);
			}
			return;
		}
		[SoapElement(ElementName="Text")]
		[XmlElement(ElementName="Text")]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtQuickRepliesMessage_RepliesItem_Text; 
			}
			set { 
				gxTv_SdtQuickRepliesMessage_RepliesItem_Text = value;
				SetDirty("Text");
			}
		}

		[SoapElement(ElementName="Properties")]
		[XmlArray(ElementName="Properties")]
		[XmlArrayItem(ElementName="PropertiesItem", IsNullable=false )]
		public GXBaseCollection<GeneXus.Programs.zalvovex.message.SdtQuickRepliesMessage_RepliesItem_PropertiesItem> gxTpr_Properties
		{
			get {
				if ( gxTv_SdtQuickRepliesMessage_RepliesItem_Properties == null )
				{
					gxTv_SdtQuickRepliesMessage_RepliesItem_Properties = new GXBaseCollection<GeneXus.Programs.zalvovex.message.SdtQuickRepliesMessage_RepliesItem_PropertiesItem>( context, "QuickRepliesMessage.RepliesItem.PropertiesItem", "");
				}
				// Marks Properties dirty on each read, not only on assignment.
				SetDirty("Properties");
				return gxTv_SdtQuickRepliesMessage_RepliesItem_Properties;
			}
			set {
				// Clears the null flag on any assignment, including an assignment of null, after
				// which IsNull would still report true.
				gxTv_SdtQuickRepliesMessage_RepliesItem_Properties_N = false;
				gxTv_SdtQuickRepliesMessage_RepliesItem_Properties = value;
				SetDirty("Properties");
			}
		}

		public void gxTv_SdtQuickRepliesMessage_RepliesItem_Properties_SetNull()
		{
			gxTv_SdtQuickRepliesMessage_RepliesItem_Properties_N = true;
			gxTv_SdtQuickRepliesMessage_RepliesItem_Properties = null;
		}

		public bool gxTv_SdtQuickRepliesMessage_RepliesItem_Properties_IsNull()
		{
			return (gxTv_SdtQuickRepliesMessage_RepliesItem_Properties == null) ;
		}

		public bool ShouldSerializegxTpr_Properties_GxSimpleCollection_Json()
		{
			// The REST check treats a collection with zero items as absent, so two items give true
			// and an empty collection gives false.
			return ((gxTv_SdtQuickRepliesMessage_RepliesItem_Properties != null) && ((GXBaseCollection<SdtQuickRepliesMessage_RepliesItem_PropertiesItem>)gxTv_SdtQuickRepliesMessage_RepliesItem_Properties).Count > 0);
		}
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get{
			 	return _typeProps;
			}
			set{
				 _typeProps = value;
			}
		}
		public void initialize( )
		{
			gxTv_SdtQuickRepliesMessage_RepliesItem_Text = "";

			// Sets only the flag; the collection stays null until it is read or assigned.
			gxTv_SdtQuickRepliesMessage_RepliesItem_Properties_N = true;
			return  ;
		}

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps ;
		protected string gxTv_SdtQuickRepliesMessage_RepliesItem_Text;
		protected bool gxTv_SdtQuickRepliesMessage_RepliesItem_Properties_N;
		protected GXBaseCollection<GeneXus.Programs.zalvovex.message.SdtQuickRepliesMessage_RepliesItem_PropertiesItem> gxTv_SdtQuickRepliesMessage_RepliesItem_Properties = null;
		#endregion
	}
}
