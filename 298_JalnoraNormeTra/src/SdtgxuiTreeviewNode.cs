/*
 * Represents one node of a tree view, with text fields for id, label, icon and styling, a leaf
 * flag, an optional SdtSDTMainTreeViewInfo payload and a list of child nodes of the same type, so
 * a whole tree nests through the children list. The data and children fields start null and are
 * created on demand by their getters, while ToJSON reads the fields directly so that absent parts
 * are not created just by serializing. The _N flags are set true by initialize and by the SetNull
 * methods; only the children flag is cleared again, when the list is assigned or read through
 * gxTpr_Children.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Security;
using System.Web.Services.Protocols;
namespace Jalnora.NormeTra
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="gxuiTreeviewNode" )]
	[XmlType(TypeName="gxuiTreeviewNode" , Namespace="gxui" )]
	[Serializable]
	public class SdtgxuiTreeviewNode : GxUserType
	{
		/// <summary>
		/// Used by serializers; it blanks the strings but, unlike the context constructor, does not
		/// call initialize, so both _N flags stay false.
		/// </summary>
		public SdtgxuiTreeviewNode( )
		{
			/* Constructor for serialization */
			gxTv_SdtgxuiTreeviewNode_Id = "";

			gxTv_SdtgxuiTreeviewNode_Text = "";

			gxTv_SdtgxuiTreeviewNode_Icon = "";

			gxTv_SdtgxuiTreeviewNode_Cls = "";

			gxTv_SdtgxuiTreeviewNode_Iconcls = "";

			gxTv_SdtgxuiTreeviewNode_Qtip = "";

		}

		public SdtgxuiTreeviewNode(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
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
		}

		/// <summary>
		/// Keys are lowercase except iconCls, and leaf is written between data and children. data
		/// and children are emitted whenever their fields are non-null, so an existing but empty
		/// children list is still written even though
		/// ShouldSerializegxTpr_Children_GXBaseCollection_Json would return false for it.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);


			AddObjectProperty("text", gxTpr_Text, false);


			AddObjectProperty("icon", gxTpr_Icon, false);


			AddObjectProperty("cls", gxTpr_Cls, false);


			AddObjectProperty("iconCls", gxTpr_Iconcls, false);


			AddObjectProperty("qtip", gxTpr_Qtip, false);

			if (gxTv_SdtgxuiTreeviewNode_Data != null)
			{
				AddObjectProperty("data", gxTv_SdtgxuiTreeviewNode_Data, false);
			}

			AddObjectProperty("leaf", gxTpr_Leaf, false);
			if (gxTv_SdtgxuiTreeviewNode_Children != null)
			{
				AddObjectProperty("children", gxTv_SdtgxuiTreeviewNode_Children, false);
			}
		}
		#endregion

		[SoapElement(ElementName="id")]
		[XmlElement(ElementName="id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtgxuiTreeviewNode_Id; 
			}
			set {
				gxTv_SdtgxuiTreeviewNode_Id = value;
				SetDirty("Id");
			}
		}




		[SoapElement(ElementName="text")]
		[XmlElement(ElementName="text")]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtgxuiTreeviewNode_Text; 
			}
			set {
				gxTv_SdtgxuiTreeviewNode_Text = value;
				SetDirty("Text");
			}
		}




		[SoapElement(ElementName="icon")]
		[XmlElement(ElementName="icon")]
		public string gxTpr_Icon
		{
			get {
				return gxTv_SdtgxuiTreeviewNode_Icon; 
			}
			set {
				gxTv_SdtgxuiTreeviewNode_Icon = value;
				SetDirty("Icon");
			}
		}




		[SoapElement(ElementName="cls")]
		[XmlElement(ElementName="cls")]
		public string gxTpr_Cls
		{
			get {
				return gxTv_SdtgxuiTreeviewNode_Cls; 
			}
			set {
				gxTv_SdtgxuiTreeviewNode_Cls = value;
				SetDirty("Cls");
			}
		}




		[SoapElement(ElementName="iconCls")]
		[XmlElement(ElementName="iconCls")]
		public string gxTpr_Iconcls
		{
			get {
				return gxTv_SdtgxuiTreeviewNode_Iconcls; 
			}
			set {
				gxTv_SdtgxuiTreeviewNode_Iconcls = value;
				SetDirty("Iconcls");
			}
		}




		[SoapElement(ElementName="qtip")]
		[XmlElement(ElementName="qtip")]
		public string gxTpr_Qtip
		{
			get {
				return gxTv_SdtgxuiTreeviewNode_Qtip; 
			}
			set {
				gxTv_SdtgxuiTreeviewNode_Qtip = value;
				SetDirty("Qtip");
			}
		}




		[SoapElement(ElementName="data")]
		[XmlElement(ElementName="data")]
		public SdtSDTMainTreeViewInfo gxTpr_Data
		{
			// Reading this never returns null: the first read creates an empty payload with the
			// current context, after which ShouldSerializegxTpr_Data_Json is true and ToJSON
			// writes data.
			get {
				if ( gxTv_SdtgxuiTreeviewNode_Data == null )
				{
					gxTv_SdtgxuiTreeviewNode_Data = new SdtSDTMainTreeViewInfo(context);
				}
				return gxTv_SdtgxuiTreeviewNode_Data; 
			}
			set {
				gxTv_SdtgxuiTreeviewNode_Data = value;
				SetDirty("Data");
			}
		}

		/// <summary>
		/// Clears the payload and marks it null; the next read of gxTpr_Data creates a fresh one.
		/// </summary>
		public void gxTv_SdtgxuiTreeviewNode_Data_SetNull()
		{
			gxTv_SdtgxuiTreeviewNode_Data_N = true;
			gxTv_SdtgxuiTreeviewNode_Data = null;
		}

		/// <summary>
		/// Tests the field, not the Data_N flag.
		/// </summary>
		public bool gxTv_SdtgxuiTreeviewNode_Data_IsNull()
		{
			return gxTv_SdtgxuiTreeviewNode_Data == null;
		}

		public bool ShouldSerializegxTpr_Data_Json()
		{
			return gxTv_SdtgxuiTreeviewNode_Data != null ;
		}
		[SoapElement(ElementName="leaf")]
		[XmlElement(ElementName="leaf")]
		public bool gxTpr_Leaf
		{
			get {
				return gxTv_SdtgxuiTreeviewNode_Leaf; 
			}
			set {
				gxTv_SdtgxuiTreeviewNode_Leaf = value;
				SetDirty("Leaf");
			}
		}




		/// <summary>
		/// XML-facing view of the same children field as gxTpr_Children; its getter creates the
		/// list without touching Children_N, and its setter does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="children" )]
		[XmlArray(ElementName="children"  )]
		[XmlArrayItem(ElementName="Item"  , IsNullable=false )]
		public GXBaseCollection<SdtgxuiTreeviewNode> gxTpr_Children_GXBaseCollection
		{
			get {
				if ( gxTv_SdtgxuiTreeviewNode_Children == null )
				{
					gxTv_SdtgxuiTreeviewNode_Children = new GXBaseCollection<SdtgxuiTreeviewNode>(context, "gxuiTreeviewNode", "");
				}
				return gxTv_SdtgxuiTreeviewNode_Children; 
			}
			set {
				gxTv_SdtgxuiTreeviewNode_Children_N = false;
				gxTv_SdtgxuiTreeviewNode_Children=value;
			}
		}

		[ SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtgxuiTreeviewNode> gxTpr_Children
		{
			// Creating or returning the list clears Children_N, so merely reading this property,
			// for example to add a child, marks children as present.
			get {
				if ( gxTv_SdtgxuiTreeviewNode_Children == null )
				{
					gxTv_SdtgxuiTreeviewNode_Children = new GXBaseCollection<SdtgxuiTreeviewNode>(context, "gxuiTreeviewNode", "");
				}
				gxTv_SdtgxuiTreeviewNode_Children_N = false;
				return gxTv_SdtgxuiTreeviewNode_Children; 
			}
			set {
				gxTv_SdtgxuiTreeviewNode_Children_N = false;
				gxTv_SdtgxuiTreeviewNode_Children=value;
				SetDirty("Children");
			}
		}

		public void gxTv_SdtgxuiTreeviewNode_Children_SetNull()
		{
			gxTv_SdtgxuiTreeviewNode_Children_N = true;
			gxTv_SdtgxuiTreeviewNode_Children = null;
		}

		public bool gxTv_SdtgxuiTreeviewNode_Children_IsNull()
		{
			return gxTv_SdtgxuiTreeviewNode_Children == null;
		}

		/// <summary>
		/// Requires at least one child: after gxTpr_Children is read once on a new node, the list
		/// exists with Count 0 and this returns false.
		/// </summary>
		public bool ShouldSerializegxTpr_Children_GXBaseCollection_Json()
		{
			return gxTv_SdtgxuiTreeviewNode_Children != null && gxTv_SdtgxuiTreeviewNode_Children.Count > 0 ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Initialization

		/// <summary>
		/// Blanks the text fields and sets both _N flags true; Leaf keeps its value and the data
		/// and children fields are not cleared.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtgxuiTreeviewNode_Id = "";
			gxTv_SdtgxuiTreeviewNode_Text = "";
			gxTv_SdtgxuiTreeviewNode_Icon = "";
			gxTv_SdtgxuiTreeviewNode_Cls = "";
			gxTv_SdtgxuiTreeviewNode_Iconcls = "";
			gxTv_SdtgxuiTreeviewNode_Qtip = "";
			gxTv_SdtgxuiTreeviewNode_Data_N=true;


			gxTv_SdtgxuiTreeviewNode_Children_N=true;
			return  ;
		}
		#endregion

		#region Declaration

		protected string gxTv_SdtgxuiTreeviewNode_Id ;
		protected string gxTv_SdtgxuiTreeviewNode_Text ;
		protected string gxTv_SdtgxuiTreeviewNode_Icon ;
		protected string gxTv_SdtgxuiTreeviewNode_Cls ;
		protected string gxTv_SdtgxuiTreeviewNode_Iconcls ;
		protected string gxTv_SdtgxuiTreeviewNode_Qtip ;
		protected bool gxTv_SdtgxuiTreeviewNode_Data_N;
		protected bool gxTv_SdtgxuiTreeviewNode_Leaf ;
		protected bool gxTv_SdtgxuiTreeviewNode_Children_N;
		/// <summary>
		/// Stays null until the gxTpr_Data getter or setter assigns it.
		/// </summary>
		protected SdtSDTMainTreeViewInfo gxTv_SdtgxuiTreeviewNode_Data=null ;
		protected GXBaseCollection<SdtgxuiTreeviewNode> gxTv_SdtgxuiTreeviewNode_Children=null ;
		#endregion
	}
}
