/*
 * Models a tree node with an id, text, leaf flag, icon, class string, an optional
 * SdtSDTMainTreeViewInfo payload and a collection of child nodes of the same type, so nodes nest
 * to any depth. The payload and children are created lazily by their getters and tracked by the _N
 * flags. ToJSON and the ShouldSerialize methods test the fields directly to decide whether "data"
 * and "children" are emitted. SdtModelTreeNode_RESTInterface wraps a node for data contracts,
 * wraps data and children in their own REST types only when they would be serialized, and loads
 * them back on input.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;

namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName = "ModelTreeNode")]
	[XmlType(TypeName = "ModelTreeNode", Namespace = "Jalnora.NormeTra")]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtModelTreeNode : GxUserType
	{
		private static Hashtable mapper;
		protected string gxTv_SdtModelTreeNode_Id;
		protected string gxTv_SdtModelTreeNode_Text;
		protected bool gxTv_SdtModelTreeNode_Leaf;
		protected string gxTv_SdtModelTreeNode_Icon;
		protected string gxTv_SdtModelTreeNode_Cls;
		/// <summary>
		/// The Data_N flag is set true by initialize and by the SetNull method. Children_N is also
		/// set true by those, and cleared by both children setters and by the gxTpr_Children
		/// getter.
		/// </summary>
		protected bool gxTv_SdtModelTreeNode_Data_N;
		protected bool gxTv_SdtModelTreeNode_Children_N;
		/// <summary>
		/// Both start null, so a node has neither payload nor children until a getter or setter
		/// supplies them.
		/// </summary>
		protected SdtSDTMainTreeViewInfo gxTv_SdtModelTreeNode_Data=null ;
		protected GXBaseCollection<SdtModelTreeNode> gxTv_SdtModelTreeNode_Children=null ;
		/// <summary>
		/// Unlike the context constructor, this leaves context unset and both _N flags at false.
		/// </summary>
		public SdtModelTreeNode()
		{
			gxTv_SdtModelTreeNode_Id = "";
			gxTv_SdtModelTreeNode_Text = "";
			gxTv_SdtModelTreeNode_Icon = "";
			gxTv_SdtModelTreeNode_Cls = "";
		}

		public SdtModelTreeNode( IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}

		 public override void ToJSON()
		 {
			 ToJSON(true) ;
			 return;
		 }

		 /// <summary>
		 /// includeState is ignored, and the five scalar properties are always written. Data and
		 /// children are tested on the fields so the lazy getters are not triggered. A non-null but
		 /// empty children collection is still written here, whereas the REST wrapper omits it.
		 /// </summary>
		 public override void ToJSON(bool includeState)
		 {
			AddObjectProperty("id", gxTpr_Id, false);

			AddObjectProperty("text", gxTpr_Text, false);

			AddObjectProperty("leaf", gxTpr_Leaf, false);

			AddObjectProperty("icon", gxTpr_Icon, false);

			AddObjectProperty("cls", gxTpr_Cls, false);
			if (gxTv_SdtModelTreeNode_Data != null)
			{
				AddObjectProperty("data", gxTv_SdtModelTreeNode_Data, false);
			}
			if (gxTv_SdtModelTreeNode_Children != null)
			{
				AddObjectProperty("children", gxTv_SdtModelTreeNode_Children, false);
			}



		 }

		#region Properties

		[SoapElement(ElementName = "id" )]
		[XmlElement(ElementName = "id"   )]
		public string gxTpr_Id
		{
			get { 
				return gxTv_SdtModelTreeNode_Id; 
			}
			set { 
				gxTv_SdtModelTreeNode_Id = value;
				SetDirty("Id");
			}
		}



		[SoapElement(ElementName = "text" )]
		[XmlElement(ElementName = "text"   )]
		public string gxTpr_Text
		{
			get { 
				return gxTv_SdtModelTreeNode_Text; 
			}
			set { 
				gxTv_SdtModelTreeNode_Text = value;
				SetDirty("Text");
			}
		}



		[SoapElement(ElementName = "leaf" )]
		[XmlElement(ElementName = "leaf"   )]
		public bool gxTpr_Leaf
		{
			get { 
				return gxTv_SdtModelTreeNode_Leaf; 
			}
			set { 
				gxTv_SdtModelTreeNode_Leaf = value;
				SetDirty("Leaf");
			}
		}



		[SoapElement(ElementName = "icon" )]
		[XmlElement(ElementName = "icon"   )]
		public string gxTpr_Icon
		{
			get { 
				return gxTv_SdtModelTreeNode_Icon; 
			}
			set { 
				gxTv_SdtModelTreeNode_Icon = value;
				SetDirty("Icon");
			}
		}



		[SoapElement(ElementName = "cls" )]
		[XmlElement(ElementName = "cls"   )]
		public string gxTpr_Cls
		{
			get { 
				return gxTv_SdtModelTreeNode_Cls; 
			}
			set { 
				gxTv_SdtModelTreeNode_Cls = value;
				SetDirty("Cls");
			}
		}



		[SoapElement(ElementName = "data" )]
		[XmlElement(ElementName = "data" )]
		public SdtSDTMainTreeViewInfo gxTpr_Data
		{

			// Reading creates an empty payload. After a single read of gxTpr_Data on a fresh node,
			// ShouldSerializegxTpr_Data_Json returns true and ToJSON includes "data".
			get {
				if ( gxTv_SdtModelTreeNode_Data == null )
				{
					gxTv_SdtModelTreeNode_Data = new SdtSDTMainTreeViewInfo(context);
				}
				return gxTv_SdtModelTreeNode_Data;
			}
			set {
				// Does not change Data_N. Assigning null makes the node's data absent again for
				// serialization.
				gxTv_SdtModelTreeNode_Data = value;
				SetDirty("Data");
			}
		}
		public void gxTv_SdtModelTreeNode_Data_SetNull()
		{
			gxTv_SdtModelTreeNode_Data_N = true;
			gxTv_SdtModelTreeNode_Data = null;
		}

		/// <summary>
		/// Checks only the field, not Data_N, so a payload created by the getter counts as not
		/// null.
		/// </summary>
		public bool gxTv_SdtModelTreeNode_Data_IsNull()
		{
			return (gxTv_SdtModelTreeNode_Data==null) ;
		}

		public bool ShouldSerializegxTpr_Data_Json()
		{
			return (gxTv_SdtModelTreeNode_Data==null)? false : true ;
		}

		/// <summary>
		/// The XML view of the same field that gxTpr_Children uses. Its getter creates the
		/// collection without touching Children_N, and its setter clears the flag but does not call
		/// SetDirty.
		/// </summary>
		[SoapElement(ElementName = "children" )]
		[XmlArray(ElementName = "children"  )]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		public GXBaseCollection<SdtModelTreeNode> gxTpr_Children_GXBaseCollection
		{
			get {
				if ( gxTv_SdtModelTreeNode_Children == null )
				{
					gxTv_SdtModelTreeNode_Children = new GXBaseCollection<SdtModelTreeNode>(context, "ModelTreeNode", "");
				}
				return gxTv_SdtModelTreeNode_Children;
			}
			set{ gxTv_SdtModelTreeNode_Children_N=false;
				gxTv_SdtModelTreeNode_Children = value;
			}
		}

		[SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]
		public GXBaseCollection<SdtModelTreeNode> gxTpr_Children
		{
			// Unlike the XML view, reading here also clears Children_N after creating the
			// collection if needed.
			get {
				if ( gxTv_SdtModelTreeNode_Children == null )
				{
					gxTv_SdtModelTreeNode_Children = new GXBaseCollection<SdtModelTreeNode>(context, "ModelTreeNode", "");
				}
				gxTv_SdtModelTreeNode_Children_N = false;
				return gxTv_SdtModelTreeNode_Children;
			}
			set{ gxTv_SdtModelTreeNode_Children_N=false;
				gxTv_SdtModelTreeNode_Children = value;
				SetDirty("Children");
			}
		}
		public void gxTv_SdtModelTreeNode_Children_SetNull()
		{
			gxTv_SdtModelTreeNode_Children_N = true;
			gxTv_SdtModelTreeNode_Children = null;
		}

		public bool gxTv_SdtModelTreeNode_Children_IsNull()
		{
			return (gxTv_SdtModelTreeNode_Children==null) ;
		}

		public bool ShouldSerializegxTpr_Children_GXBaseCollection_Json()
		{
			// A node whose collection was created but holds 0 items returns false here, so the
			// REST wrapper drops "children" for it.
			return (gxTv_SdtModelTreeNode_Children==null)||(gxTv_SdtModelTreeNode_Children.Count == 0)? false : true ;
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#endregion

		public void initialize()
		{
			gxTv_SdtModelTreeNode_Id = "";
			gxTv_SdtModelTreeNode_Text = "";
			gxTv_SdtModelTreeNode_Icon = "";
			gxTv_SdtModelTreeNode_Cls = "";
			gxTv_SdtModelTreeNode_Data_N = true;
			gxTv_SdtModelTreeNode_Children_N = true;
			return  ;
		}
	}
	[DataContract(Name = @"ModelTreeNode", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtModelTreeNode_RESTInterface : GxGenericCollectionItem<SdtModelTreeNode>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtModelTreeNode_RESTInterface() : base()
		{	
		}

		public SdtModelTreeNode_RESTInterface( SdtModelTreeNode psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Id);
			}
			set { 
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="text", Order=1)]
		public  string gxTpr_Text
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Text);
			}
			set { 
				sdt.gxTpr_Text = value;
			}
		}

		[DataMember(Name="leaf", Order=2)]
		public bool gxTpr_Leaf
		{
			get { 
				return sdt.gxTpr_Leaf;
			}
			set { 
				sdt.gxTpr_Leaf = value;
			}
		}

		[DataMember(Name="icon", Order=3)]
		public  string gxTpr_Icon
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Icon);
			}
			set { 
				sdt.gxTpr_Icon = value;
			}
		}

		[DataMember(Name="cls", Order=4)]
		public  string gxTpr_Cls
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Cls);
			}
			set { 
				sdt.gxTpr_Cls = value;
			}
		}

		/// <summary>
		/// Returning null together with EmitDefaultValue = false leaves "data" out. The check runs
		/// before sdt.gxTpr_Data, so reading this never creates a payload.
		/// </summary>
		[DataMember(Name="data", Order=5, EmitDefaultValue = false)]
		public SdtSDTMainTreeViewInfo_RESTInterface gxTpr_Data
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Data_Json()) return new SdtSDTMainTreeViewInfo_RESTInterface( sdt.gxTpr_Data); else return null;
			}
			set { 
				// Stores the object that value.sdt returns, so the node and the incoming wrapper
				// refer to the same payload.
				sdt.gxTpr_Data = value.sdt;
			}
		}

		[DataMember(Name="children", Order=6, EmitDefaultValue = false)]
		public GxGenericCollection<SdtModelTreeNode_RESTInterface> gxTpr_Children
		{
			get { 
				// Each read builds a new wrapper collection over the node's children, or returns
				// null when there are none.
				if (sdt.ShouldSerializegxTpr_Children_GXBaseCollection_Json()) return new GxGenericCollection<SdtModelTreeNode_RESTInterface>((IGxCollection)(sdt.gxTpr_Children)); else return null;
			}
			set { 
				// Goes through sdt.gxTpr_Children, which creates the collection if it is null
				// before LoadCollection fills it.
				value.LoadCollection((IGxCollection)(sdt.gxTpr_Children));
			}
		}

		#endregion

		public SdtModelTreeNode sdt
		{
			get { 
				return (SdtModelTreeNode)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization bypasses constructors, so this gives the forwarding
		/// setters a node to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtModelTreeNode() ;
			}
		}
	}
}
