/*
 * Models one node of a property tree. A node holds an id, a description, a value, two flags, an
 * optional editor object, a UI provider and cls string, an expanded flag, and a child list of the
 * same node type, so nodes nest to any depth. Each setter calls SetDirty with the property name,
 * except the XML-facing children setter. The editor and children are created with the node's
 * context on first read through their getters. ToJSON writes the node under fixed keys and passes
 * each child node to AddObjectProperty in turn. SdtgxuiPropertiesTree_PropertyNode_RESTInterface
 * wraps a node for data-contract REST traffic. It wraps the editor and every child in their own
 * REST types and drops the editor or children when there is nothing to send.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName = "PropertyNode")]
	[XmlType(TypeName = "PropertyNode" , Namespace = "Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtgxuiPropertiesTree_PropertyNode : GxUserType
	{
		/// <summary>
		/// Created empty on the first JsonMap call. No member adds entries, so JsonMap returns null
		/// for any key.
		/// </summary>
		private static Hashtable mapper;
        protected string gxTv_SdtgxuiPropertiesTree_PropertyNode_Propid;
        protected string gxTv_SdtgxuiPropertiesTree_PropertyNode_Propdsc;
        protected string gxTv_SdtgxuiPropertiesTree_PropertyNode_Propval;
        protected bool gxTv_SdtgxuiPropertiesTree_PropertyNode_Propdef;
        protected bool gxTv_SdtgxuiPropertiesTree_PropertyNode_Leaf;
		/// <summary>
		/// Null flag for the editor. It is set by initialize and Editor_SetNull, and cleared by the
		/// editor getter and setter. Editor_IsNull checks the reference instead.
		/// </summary>
		protected bool gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor_N;
        protected string gxTv_SdtgxuiPropertiesTree_PropertyNode_Uiprovider;
        protected string gxTv_SdtgxuiPropertiesTree_PropertyNode_Cls;
        protected bool gxTv_SdtgxuiPropertiesTree_PropertyNode_Expanded;
		/// <summary>
		/// Null flag for children, handled the same way. The XML-facing getter leaves it unchanged.
		/// </summary>
		protected bool gxTv_SdtgxuiPropertiesTree_PropertyNode_Children_N;
		/// <summary>
		/// Null until read or assigned, so ToJSON and the REST wrapper can skip an editor that was
		/// never touched.
		/// </summary>
		protected SdtgxuiPropertiesTree_PropertyNode_editor gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor=null ;
		/// <summary>
		/// Holds nodes of this same type, which makes the tree recursive.
		/// </summary>
		protected GXBaseCollection<SdtgxuiPropertiesTree_PropertyNode> gxTv_SdtgxuiPropertiesTree_PropertyNode_Children=null ;
		/// <summary>
		/// Used by the REST wrapper's checkSdt. It sets no context, so an editor or child list
		/// created later from this node gets a null context.
		/// </summary>
		public SdtgxuiPropertiesTree_PropertyNode()
		{
			gxTv_SdtgxuiPropertiesTree_PropertyNode_Propid = "";
			gxTv_SdtgxuiPropertiesTree_PropertyNode_Propdsc = "";
			gxTv_SdtgxuiPropertiesTree_PropertyNode_Propval = "";
			gxTv_SdtgxuiPropertiesTree_PropertyNode_Uiprovider = "";
			gxTv_SdtgxuiPropertiesTree_PropertyNode_Cls = "";
		}

		/// <summary>
		/// The stored context is passed to the editor and children created on demand.
		/// </summary>
		public SdtgxuiPropertiesTree_PropertyNode(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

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

		/// <summary>
		/// includeState is not used. Editor and children are read from the fields, not the getters,
		/// because the getters would create empty objects and always emit "editor" and "children".
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("propId", gxTpr_Propid, false);

			AddObjectProperty("propDsc", gxTpr_Propdsc, false);

			AddObjectProperty("propVal", gxTpr_Propval, false);

			AddObjectProperty("propDef", gxTpr_Propdef, false);

			AddObjectProperty("leaf", gxTpr_Leaf, false);
			if (gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor != null)
			{
				AddObjectProperty("editor", gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor, false);
			}

			AddObjectProperty("uiProvider", gxTpr_Uiprovider, false);

			AddObjectProperty("cls", gxTpr_Cls, false);

			AddObjectProperty("expanded", gxTpr_Expanded, false);
			if (gxTv_SdtgxuiPropertiesTree_PropertyNode_Children != null)
			{
				AddObjectProperty("children", gxTv_SdtgxuiPropertiesTree_PropertyNode_Children, false);
			}
			return;
		}

		[  XmlElement(ElementName="propId")]
		[  SoapElement(ElementName="propId")]
		public string gxTpr_Propid
		{
			get {
				return gxTv_SdtgxuiPropertiesTree_PropertyNode_Propid; 
			}
			set {
				gxTv_SdtgxuiPropertiesTree_PropertyNode_Propid = value;
				SetDirty("Propid");
			}
		}

		[  XmlElement(ElementName="propDsc")]
		[  SoapElement(ElementName="propDsc")]
		public string gxTpr_Propdsc
		{
			get {
				return gxTv_SdtgxuiPropertiesTree_PropertyNode_Propdsc; 
			}
			set {
				gxTv_SdtgxuiPropertiesTree_PropertyNode_Propdsc = value;
				SetDirty("Propdsc");
			}
		}

		[  XmlElement(ElementName="propVal")]
		[  SoapElement(ElementName="propVal")]
		public string gxTpr_Propval
		{
			get {
				return gxTv_SdtgxuiPropertiesTree_PropertyNode_Propval; 
			}
			set {
				gxTv_SdtgxuiPropertiesTree_PropertyNode_Propval = value;
				SetDirty("Propval");
			}
		}

		[  XmlElement(ElementName="propDef")]
		[  SoapElement(ElementName="propDef")]
		public bool gxTpr_Propdef
		{
			get {
				return gxTv_SdtgxuiPropertiesTree_PropertyNode_Propdef; 
			}
			set {
				gxTv_SdtgxuiPropertiesTree_PropertyNode_Propdef = value;
				SetDirty("Propdef");
			}
		}

		[  XmlElement(ElementName="leaf")]
		[  SoapElement(ElementName="leaf")]
		public bool gxTpr_Leaf
		{
			get {
				return gxTv_SdtgxuiPropertiesTree_PropertyNode_Leaf; 
			}
			set {
				gxTv_SdtgxuiPropertiesTree_PropertyNode_Leaf = value;
				SetDirty("Leaf");
			}
		}

		/// <summary>
		/// Reading creates a new editor with this node's context if none exists and marks it
		/// non-null. Code that only wants to check for an editor should use Editor_IsNull.
		/// </summary>
		[  XmlElement(ElementName="editor")]
		[  SoapElement(ElementName="editor" )]
		public SdtgxuiPropertiesTree_PropertyNode_editor gxTpr_Editor
		{
			get {
				if ( gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor == null )
				{
					gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor = new SdtgxuiPropertiesTree_PropertyNode_editor(context);
				}
				gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor_N = false;
				return gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor;
			}
			set {
				gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor_N = false;
				gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor = value;
				SetDirty("Editor");
			}
		}

		public void gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor_SetNull()
		{
			gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor_N = true;
			gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor = null;
		}

		public bool gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor_IsNull()
		{
			return (gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor==null) ;
		}
		/// <summary>
		/// The editor's ShouldSerializeSdtJson returns true, so in practice this depends only on
		/// whether an editor object exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Editor_Json()
		{
			return  (gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor != null) && ( gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor.ShouldSerializeSdtJson()) ;

		}
		[  XmlElement(ElementName="uiProvider")]
		[  SoapElement(ElementName="uiProvider")]
		public string gxTpr_Uiprovider
		{
			get {
				return gxTv_SdtgxuiPropertiesTree_PropertyNode_Uiprovider; 
			}
			set {
				gxTv_SdtgxuiPropertiesTree_PropertyNode_Uiprovider = value;
				SetDirty("Uiprovider");
			}
		}

		[  XmlElement(ElementName="cls")]
		[  SoapElement(ElementName="cls")]
		public string gxTpr_Cls
		{
			get {
				return gxTv_SdtgxuiPropertiesTree_PropertyNode_Cls; 
			}
			set {
				gxTv_SdtgxuiPropertiesTree_PropertyNode_Cls = value;
				SetDirty("Cls");
			}
		}

		[  XmlElement(ElementName="expanded")]
		[  SoapElement(ElementName="expanded")]
		public bool gxTpr_Expanded
		{
			get {
				return gxTv_SdtgxuiPropertiesTree_PropertyNode_Expanded; 
			}
			set {
				gxTv_SdtgxuiPropertiesTree_PropertyNode_Expanded = value;
				SetDirty("Expanded");
			}
		}

		/// <summary>
		/// XML view. Its getter creates the list without clearing Children_N, and its setter does
		/// not call SetDirty.
		/// </summary>
		[  XmlArray(ElementName="children")]
		[  XmlArrayItem(ElementName="PropertyNode", IsNullable=false)]
		[  SoapElement(ElementName="children" )]
		public GXBaseCollection<SdtgxuiPropertiesTree_PropertyNode> gxTpr_Children_GXBaseCollection
		{
			get {
				if ( gxTv_SdtgxuiPropertiesTree_PropertyNode_Children == null )
				{
					gxTv_SdtgxuiPropertiesTree_PropertyNode_Children = new GXBaseCollection<SdtgxuiPropertiesTree_PropertyNode>( context, "gxuiPropertiesTree", "");
				}
				return gxTv_SdtgxuiPropertiesTree_PropertyNode_Children;
			}
			set {
				gxTv_SdtgxuiPropertiesTree_PropertyNode_Children_N = false;
				gxTv_SdtgxuiPropertiesTree_PropertyNode_Children = value;
			}
		}

		/// <summary>
		/// Code-facing view. Any read creates the list if needed and clears Children_N.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public GXBaseCollection<SdtgxuiPropertiesTree_PropertyNode> gxTpr_Children
		{
			get {
				if ( gxTv_SdtgxuiPropertiesTree_PropertyNode_Children == null )
				{
					gxTv_SdtgxuiPropertiesTree_PropertyNode_Children = new GXBaseCollection<SdtgxuiPropertiesTree_PropertyNode>( context, "gxuiPropertiesTree", "");
				}
				gxTv_SdtgxuiPropertiesTree_PropertyNode_Children_N = false;
				return gxTv_SdtgxuiPropertiesTree_PropertyNode_Children;
			}
			set {
				gxTv_SdtgxuiPropertiesTree_PropertyNode_Children_N = false;
				gxTv_SdtgxuiPropertiesTree_PropertyNode_Children = value;
				SetDirty("Children");
			}

		}
		/// <summary>
		/// The next getter call creates a fresh empty list.
		/// </summary>
		public void gxTv_SdtgxuiPropertiesTree_PropertyNode_Children_SetNull()
		{
			gxTv_SdtgxuiPropertiesTree_PropertyNode_Children_N = true;
			gxTv_SdtgxuiPropertiesTree_PropertyNode_Children = null;
		}

		public bool gxTv_SdtgxuiPropertiesTree_PropertyNode_Children_IsNull()
		{
			return (gxTv_SdtgxuiPropertiesTree_PropertyNode_Children==null) ;
		}
		/// <summary>
		/// An existing but empty list gives false. With two children it gives true, and REST output
		/// sends both.
		/// </summary>
		public bool ShouldSerializegxTpr_Children_GXBaseCollection_Json()
		{
			return (gxTv_SdtgxuiPropertiesTree_PropertyNode_Children != null) && (gxTv_SdtgxuiPropertiesTree_PropertyNode_Children.Count > 0) ;

		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		/// <summary>
		/// Propdef, Leaf and Expanded are not reset and stay false from field defaults.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtgxuiPropertiesTree_PropertyNode_Propid = "";
			gxTv_SdtgxuiPropertiesTree_PropertyNode_Propdsc = "";
			gxTv_SdtgxuiPropertiesTree_PropertyNode_Propval = "";
			gxTv_SdtgxuiPropertiesTree_PropertyNode_Editor_N = true;
			gxTv_SdtgxuiPropertiesTree_PropertyNode_Uiprovider = "";
			gxTv_SdtgxuiPropertiesTree_PropertyNode_Cls = "";
			gxTv_SdtgxuiPropertiesTree_PropertyNode_Children_N = true;
		}
	}
	[DataContract(Name = @"PropertyNode", Namespace = "Jalnora.NormeTra")]
	public class SdtgxuiPropertiesTree_PropertyNode_RESTInterface : GxGenericCollectionItem<SdtgxuiPropertiesTree_PropertyNode>, IRequiresSessionState
    {	
		public SdtgxuiPropertiesTree_PropertyNode_RESTInterface() : base()
		{	
		}

		public SdtgxuiPropertiesTree_PropertyNode_RESTInterface( SdtgxuiPropertiesTree_PropertyNode psdt ) : base(psdt)
		{	
		}
        [DataMember(Name="propId", Order=0)]
        public  string gxTpr_Propid
		{
			get { 
				// Text is sent right-trimmed but stored exactly as received.
				return StringUtil.RTrim( sdt.gxTpr_Propid);
			}
			set { 
                sdt.gxTpr_Propid = value;
			}
		}

        [DataMember(Name="propDsc", Order=1)]
        public  string gxTpr_Propdsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Propdsc);
			}
			set { 
                sdt.gxTpr_Propdsc = value;
			}
		}

        [DataMember(Name="propVal", Order=2)]
        public  string gxTpr_Propval
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Propval);
			}
			set { 
                sdt.gxTpr_Propval = value;
			}
		}

        /// <summary>
        /// Booleans pass through unchanged in both directions.
        /// </summary>
        [DataMember(Name="propDef", Order=3)]
        public  bool gxTpr_Propdef
		{
			get { 
				return sdt.gxTpr_Propdef;
			}
			set { 
                sdt.gxTpr_Propdef = value;
			}
		}

        [DataMember(Name="leaf", Order=4)]
        public  bool gxTpr_Leaf
		{
			get { 
				return sdt.gxTpr_Leaf;
			}
			set { 
                sdt.gxTpr_Leaf = value;
			}
		}

        /// <summary>
        /// Sent only when ShouldSerializegxTpr_Editor_Json is true. Otherwise null plus
        /// EmitDefaultValue=false removes the key.
        /// </summary>
        [DataMember(Name="editor", Order=5, EmitDefaultValue=false)]
        public  SdtgxuiPropertiesTree_PropertyNode_editor_RESTInterface gxTpr_Editor
		{
			get {
                if (sdt.ShouldSerializegxTpr_Editor_Json())
                    return new SdtgxuiPropertiesTree_PropertyNode_editor_RESTInterface(sdt.gxTpr_Editor);
                else
                    return null;
			}
			set {
                // Stores the incoming wrapper's own instance as this node's editor, so the two
                // wrappers share one object.
                sdt.gxTpr_Editor = value.sdt;
			}
		}

        [DataMember(Name="uiProvider", Order=6)]
        public  string gxTpr_Uiprovider
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Uiprovider);
			}
			set { 
                sdt.gxTpr_Uiprovider = value;
			}
		}

        [DataMember(Name="cls", Order=7)]
        public  string gxTpr_Cls
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Cls);
			}
			set { 
                sdt.gxTpr_Cls = value;
			}
		}

        [DataMember(Name="expanded", Order=8)]
        public  bool gxTpr_Expanded
		{
			get { 
				return sdt.gxTpr_Expanded;
			}
			set { 
                sdt.gxTpr_Expanded = value;
			}
		}

        /// <summary>
        /// Each child is wrapped in this same REST type, so the whole subtree is serialized
        /// recursively. The key is omitted when there are no children.
        /// </summary>
        [DataMember(Name="children", Order=9, EmitDefaultValue=false)]
		public GxGenericCollection<SdtgxuiPropertiesTree_PropertyNode_RESTInterface> gxTpr_Children
		{
			get {
                if (sdt.ShouldSerializegxTpr_Children_GXBaseCollection_Json())
                    return new GxGenericCollection<SdtgxuiPropertiesTree_PropertyNode_RESTInterface>(sdt.gxTpr_Children);
                else
                    return null;
			}
			set {
                // Loads incoming children into sdt.gxTpr_Children, creating the list if needed and
                // clearing Children_N.
                value.LoadCollection(sdt.gxTpr_Children);
			}
		}

		public SdtgxuiPropertiesTree_PropertyNode sdt
		{
			get { 
				return (SdtgxuiPropertiesTree_PropertyNode)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Constructors are not run during data-contract deserialization, so a node is created here
		/// before the member setters write into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtgxuiPropertiesTree_PropertyNode() ;
			}
		}
	}
}
