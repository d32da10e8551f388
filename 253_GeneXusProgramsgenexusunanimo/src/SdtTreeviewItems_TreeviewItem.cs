/*
 * Holds a top-level tree item with four strings (id, text, icon, target), two flags (isOpen,
 * hasSubItems) and an optional collection of SdtTreeviewItems_TreeviewItem_SubItem elements, which
 * in turn can hold sub-sub-items, giving three levels of nesting. SdtTreeviewItems_TreeviewItem
 * stores the data, creates the child collection on first read, and marks its null state through
 * both the field and an _N flag. SdtTreeviewItems_TreeviewItem_RESTInterface wraps one item for
 * data-contract serialization and converts the children into their own REST wrappers. ToJSON and
 * the REST wrapper disagree on empty children: ToJSON writes any existing collection, while the
 * wrapper needs at least one element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.WebControls;
using System.Web;

namespace GeneXus.Programs.genexusunanimo {
   [XmlRoot(ElementName = "TreeviewItem")]
	[XmlType(TypeName =  "TreeviewItem" , Namespace = "GeneXusUnanimo" )]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtTreeviewItems_TreeviewItem : GxUserType
	{
		private static Hashtable mapper;

		/// <summary>
		/// Strings begin empty and both flags false. The child collection is left null, and _N
		/// stays false here, whereas initialize sets it true.
		/// </summary>
		public SdtTreeviewItems_TreeviewItem () : base()
		{
			gxTv_SdtTreeviewItems_TreeviewItem_Id = "";

			gxTv_SdtTreeviewItems_TreeviewItem_Text = "";

			gxTv_SdtTreeviewItems_TreeviewItem_Icon = "";

			gxTv_SdtTreeviewItems_TreeviewItem_Target = "";

		}

		/// <summary>
		/// Keeps the context for the child collection, which the getter constructs with it, then
		/// resets the fields through initialize.
		/// </summary>
		public SdtTreeviewItems_TreeviewItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The static mapper is created empty on first call and never filled in this class, so a
		/// non-null key returns null.
		/// </summary>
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

		/// <summary>
		/// Scalars come first in a fixed order, followed by TreeviewSubItems only when the field is
		/// non-null. Reading the field directly avoids the getter, which would create an empty
		/// collection and mark it dirty. An empty but existing collection is still emitted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);

			AddObjectProperty("text", gxTpr_Text, false);

			AddObjectProperty("icon", gxTpr_Icon, false);

			AddObjectProperty("target", gxTpr_Target, false);

			AddObjectProperty("isOpen", gxTpr_Isopen, false);

			AddObjectProperty("hasSubItems", gxTpr_Hassubitems, false);

			if (gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems != null)
			{
				AddObjectProperty("TreeviewSubItems", gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems, false);
			}
		}


		[  SoapElement( ElementName = "id" )]
		[  XmlElement( ElementName = "id"   )]
		public string gxTpr_Id
		{
			get { 
				return gxTv_SdtTreeviewItems_TreeviewItem_Id; 
			}
			set { 
				gxTv_SdtTreeviewItems_TreeviewItem_Id = value;
				SetDirty("Id");
			}
		}



		[  SoapElement( ElementName = "text" )]
		[  XmlElement( ElementName = "text"   )]
		public string gxTpr_Text
		{
			get { 
				return gxTv_SdtTreeviewItems_TreeviewItem_Text; 
			}
			set { 
				gxTv_SdtTreeviewItems_TreeviewItem_Text = value;
				SetDirty("Text");
			}
		}



		[  SoapElement( ElementName = "icon" )]
		[  XmlElement( ElementName = "icon"   )]
		public string gxTpr_Icon
		{
			get { 
				return gxTv_SdtTreeviewItems_TreeviewItem_Icon; 
			}
			set { 
				gxTv_SdtTreeviewItems_TreeviewItem_Icon = value;
				SetDirty("Icon");
			}
		}



		[  SoapElement( ElementName = "target" )]
		[  XmlElement( ElementName = "target"   )]
		public string gxTpr_Target
		{
			get { 
				return gxTv_SdtTreeviewItems_TreeviewItem_Target; 
			}
			set { 
				gxTv_SdtTreeviewItems_TreeviewItem_Target = value;
				SetDirty("Target");
			}
		}



		/// <summary>
		/// Booleans keep their default of false until a setter assigns them.
		/// </summary>
		[  SoapElement( ElementName = "isOpen" )]
		[  XmlElement( ElementName = "isOpen"   )]
		public bool gxTpr_Isopen
		{
			get { 
				return gxTv_SdtTreeviewItems_TreeviewItem_Isopen; 
			}
			set { 
				gxTv_SdtTreeviewItems_TreeviewItem_Isopen = value;
				SetDirty("Isopen");
			}
		}



		[  SoapElement( ElementName = "hasSubItems" )]
		[  XmlElement( ElementName = "hasSubItems"   )]
		public bool gxTpr_Hassubitems
		{
			get { 
				return gxTv_SdtTreeviewItems_TreeviewItem_Hassubitems; 
			}
			set { 
				gxTv_SdtTreeviewItems_TreeviewItem_Hassubitems = value;
				SetDirty("Hassubitems");
			}
		}


        #region GxSimpleCollections
        [SoapElement(ElementName = "TreeviewSubItems")]
		[XmlArray(ElementName = "TreeviewSubItems"  )]
		[XmlArrayItem(ElementName="SubItem", IsNullable=false )]
		public GXBaseCollection<SdtTreeviewItems_TreeviewItem_SubItem> gxTpr_Treeviewsubitems
		{
			// First access builds an empty collection tagged with the child element type name.
			// SetDirty runs on every access, including plain reads, while _N is left as it was.
			get {
				if ( gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems == null )
				{
					gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems = new GXBaseCollection<SdtTreeviewItems_TreeviewItem_SubItem>(context, "TreeviewItems.TreeviewItem.SubItem", "");
				}
				SetDirty("Treeviewsubitems");
				return gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems;
			}
			set {
				// Marks the collection as assigned by clearing _N, even when the assigned value is
				// null.
				gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems_N = false;
				gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems=value;
				SetDirty("Treeviewsubitems");
			}
		}

		/// <summary>
		/// Sets _N true and drops the collection. A later read of gxTpr_Treeviewsubitems starts
		/// again from a new empty collection.
		/// </summary>
		public void gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems_SetNull()
		{
			gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems_N = true;
			gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems = null;
		}

		/// <summary>
		/// Checks the field alone. After a read has created the collection, this returns false even
		/// though _N may still be true.
		/// </summary>
		public bool gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems_IsNull()
		{
			return gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems == null;
		}
		/// <summary>
		/// Requires both a collection and at least one element. For example, with two children it
		/// returns true, and with zero children or none it returns false.
		/// </summary>
		public bool ShouldSerializegxTpr_Treeviewsubitems_GxSimpleCollection_Json()
		{
			return gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems != null && gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems.Count > 0;
		}
		#endregion
	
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

		protected string gxTv_SdtTreeviewItems_TreeviewItem_Id;

		protected string gxTv_SdtTreeviewItems_TreeviewItem_Text;

		protected string gxTv_SdtTreeviewItems_TreeviewItem_Icon;

		protected string gxTv_SdtTreeviewItems_TreeviewItem_Target;

		protected bool gxTv_SdtTreeviewItems_TreeviewItem_Isopen;

		protected bool gxTv_SdtTreeviewItems_TreeviewItem_Hassubitems;

        #region Collections
        /// <summary>
        /// Becomes true through initialize or the SetNull method, and false whenever the setter
        /// runs.
        /// </summary>
        protected bool gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems_N;

		/// <summary>
		/// Null until the getter creates it or the setter assigns one.
		/// </summary>
		protected GXBaseCollection<SdtTreeviewItems_TreeviewItem_SubItem> gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems = null ;
        #endregion
    #endregion

    #region Initialization

		public void initialize()
		{
			gxTv_SdtTreeviewItems_TreeviewItem_Id = "";

			gxTv_SdtTreeviewItems_TreeviewItem_Text = "";

			gxTv_SdtTreeviewItems_TreeviewItem_Icon = "";

			gxTv_SdtTreeviewItems_TreeviewItem_Target = "";

			gxTv_SdtTreeviewItems_TreeviewItem_Treeviewsubitems_N = true;
			return  ;		
		}


		#endregion
	}



	/// <summary>
	/// REST view of a tree item. Each scalar member forwards to the wrapped item, in the order 0 to
	/// 6 fixed by DataMember.
	/// </summary>
	[DataContract(Name = @"TreeviewItem", Namespace = "GeneXusUnanimo")]
	[GxJsonSerialization("wrapped")]
	public class SdtTreeviewItems_TreeviewItem_RESTInterface : GxGenericCollectionItem<SdtTreeviewItems_TreeviewItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTreeviewItems_TreeviewItem_RESTInterface() : base()
		{	
		}

		public SdtTreeviewItems_TreeviewItem_RESTInterface(SdtTreeviewItems_TreeviewItem psdt) : base(psdt)
		{	
		}

		#region Rest Properties 
		[DataMember(Name = "id", Order = 0)]
		public System.String gxTpr_Id
		{
			get { 
						return sdt.gxTpr_Id;

			}
			set { 
						sdt.gxTpr_Id = value;
			}
		}
	

		[DataMember(Name = "text", Order = 1)]
		public System.String gxTpr_Text
		{
			get { 
						return sdt.gxTpr_Text;

			}
			set { 
						sdt.gxTpr_Text = value;
			}
		}
	

		[DataMember(Name = "icon", Order = 2)]
		public System.String gxTpr_Icon
		{
			get { 
						return sdt.gxTpr_Icon;

			}
			set { 
						sdt.gxTpr_Icon = value;
			}
		}
	

		[DataMember(Name = "target", Order = 3)]
		public System.String gxTpr_Target
		{
			get { 
						return sdt.gxTpr_Target;

			}
			set { 
						sdt.gxTpr_Target = value;
			}
		}
	

		[DataMember(Name = "isOpen", Order = 4)]
		public bool gxTpr_Isopen
		{
			get { 
						return sdt.gxTpr_Isopen;

			}
			set { 
						sdt.gxTpr_Isopen = value;
			}
		}
	

		[DataMember(Name = "hasSubItems", Order = 5)]
		public bool gxTpr_Hassubitems
		{
			get { 
						return sdt.gxTpr_Hassubitems;

			}
			set { 
						sdt.gxTpr_Hassubitems = value;
			}
		}
	

		/// <summary>
		/// Wraps the children in a new GxGenericCollection of sub-item REST wrappers only when
		/// there is at least one. Null is returned otherwise, and EmitDefaultValue=false drops the
		/// member from the output.
		/// </summary>
		[DataMember(Name = "TreeviewSubItems", Order = 6, EmitDefaultValue = false )]
		public GxGenericCollection<SdtTreeviewItems_TreeviewItem_SubItem_RESTInterface> gxTpr_Treeviewsubitems
		{
			get { 
						if (sdt.ShouldSerializegxTpr_Treeviewsubitems_GxSimpleCollection_Json())
						{
							return new GxGenericCollection<SdtTreeviewItems_TreeviewItem_SubItem_RESTInterface>(sdt.gxTpr_Treeviewsubitems);
						}
						else
						{
							return null;
						}					

			}
			// Copies the incoming children into the item's collection, creating it through the
			// getter if needed. A null value fails, since LoadCollection is called on it.
			set { 
						value.LoadCollection(sdt.gxTpr_Treeviewsubitems);
			}
		}
	

		#endregion

		/// <summary>
		/// Casts the base class's Sdt to the concrete item type.
		/// </summary>
		public SdtTreeviewItems_TreeviewItem sdt
		{
			get { 
				return (SdtTreeviewItems_TreeviewItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Deserialization skips constructors, so the wrapper gets an empty tree item here before
		/// member values are forwarded into it.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtTreeviewItems_TreeviewItem() ;
			}
		}
	}
}
