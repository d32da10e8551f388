/*
 * Holds a sub-item node with four strings (id, text, icon, target), two flags (isOpen,
 * hasSubItems) and an optional nested collection of
 * SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem elements. SdtTreeviewItems_TreeviewItem_SubItem
 * owns the data and tracks the collection's null state in two ways: through the field itself and
 * through a separate _N flag. SdtTreeviewItems_TreeviewItem_SubItem_RESTInterface wraps one
 * instance and forwards each REST member to it. The two JSON paths treat an empty collection
 * differently: ToJSON writes the collection whenever it exists, while the REST wrapper omits it
 * unless it holds at least one element.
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
   [XmlRoot(ElementName = "TreeviewItems.TreeviewItem.SubItem")]
	[XmlType(TypeName =  "TreeviewItems.TreeviewItem.SubItem" , Namespace = "GeneXusUnanimo" )]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtTreeviewItems_TreeviewItem_SubItem : GxUserType
	{
		private static Hashtable mapper;

		/// <summary>
		/// The strings start empty and the two flags start false. The nested collection stays null,
		/// and unlike initialize, this constructor leaves the _N flag at false.
		/// </summary>
		public SdtTreeviewItems_TreeviewItem_SubItem () : base()
		{
			gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Id = "";

			gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Text = "";

			gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Icon = "";

			gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Target = "";

		}

		/// <summary>
		/// The context is stored first because the collection getter passes it on when it creates
		/// the nested collection.
		/// </summary>
		public SdtTreeviewItems_TreeviewItem_SubItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Creates the shared static mapper on first use. No entry is ever added in this class, so
		/// any non-null key maps to null.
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
		/// Emits the six scalar properties in a fixed order, then the nested collection only if it
		/// exists. The backing field is tested instead of gxTpr_Treeviewsubsubitems because that
		/// getter would create an empty collection and call SetDirty. A collection that exists but
		/// is empty is still written; for example, one created by a caller that only read the
		/// property.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);

			AddObjectProperty("text", gxTpr_Text, false);

			AddObjectProperty("icon", gxTpr_Icon, false);

			AddObjectProperty("target", gxTpr_Target, false);

			AddObjectProperty("isOpen", gxTpr_Isopen, false);

			AddObjectProperty("hasSubItems", gxTpr_Hassubitems, false);

			if (gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems != null)
			{
				AddObjectProperty("TreeviewSubSubItems", gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems, false);
			}
		}


		[  SoapElement( ElementName = "id" )]
		[  XmlElement( ElementName = "id"   )]
		public string gxTpr_Id
		{
			get { 
				return gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Id; 
			}
			set { 
				gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Id = value;
				SetDirty("Id");
			}
		}



		[  SoapElement( ElementName = "text" )]
		[  XmlElement( ElementName = "text"   )]
		public string gxTpr_Text
		{
			get { 
				return gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Text; 
			}
			set { 
				gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Text = value;
				SetDirty("Text");
			}
		}



		[  SoapElement( ElementName = "icon" )]
		[  XmlElement( ElementName = "icon"   )]
		public string gxTpr_Icon
		{
			get { 
				return gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Icon; 
			}
			set { 
				gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Icon = value;
				SetDirty("Icon");
			}
		}



		[  SoapElement( ElementName = "target" )]
		[  XmlElement( ElementName = "target"   )]
		public string gxTpr_Target
		{
			get { 
				return gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Target; 
			}
			set { 
				gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Target = value;
				SetDirty("Target");
			}
		}



		/// <summary>
		/// Neither constructor sets the booleans, so isOpen and hasSubItems start false.
		/// </summary>
		[  SoapElement( ElementName = "isOpen" )]
		[  XmlElement( ElementName = "isOpen"   )]
		public bool gxTpr_Isopen
		{
			get { 
				return gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Isopen; 
			}
			set { 
				gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Isopen = value;
				SetDirty("Isopen");
			}
		}



		[  SoapElement( ElementName = "hasSubItems" )]
		[  XmlElement( ElementName = "hasSubItems"   )]
		public bool gxTpr_Hassubitems
		{
			get { 
				return gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Hassubitems; 
			}
			set { 
				gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Hassubitems = value;
				SetDirty("Hassubitems");
			}
		}


        #region GxSimpleCollections
        [SoapElement(ElementName = "TreeviewSubSubItems")]
		[XmlArray(ElementName = "TreeviewSubSubItems"  )]
		[XmlArrayItem(ElementName="SubSubItem", IsNullable=false )]
		public GXBaseCollection<SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem> gxTpr_Treeviewsubsubitems
		{
			// Creates the collection on first read, tagged with the element type name, so callers
			// can add to it without a null check. SetDirty runs on every read, not only on
			// assignment, and a read leaves the _N flag unchanged.
			get {
				if ( gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems == null )
				{
					gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems = new GXBaseCollection<SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem>(context, "TreeviewItems.TreeviewItem.SubItem.SubSubItem", "");
				}
				SetDirty("Treeviewsubsubitems");
				return gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems;
			}
			set {
				// Clears _N before storing, which marks the collection as explicitly assigned.
				// Even a null value assigned here leaves _N false.
				gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems_N = false;
				gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems=value;
				SetDirty("Treeviewsubsubitems");
			}
		}

		/// <summary>
		/// Resets both markers together, setting _N to true and the field to null. The next read of
		/// gxTpr_Treeviewsubsubitems then builds a new empty collection.
		/// </summary>
		public void gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems_SetNull()
		{
			gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems_N = true;
			gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems = null;
		}

		/// <summary>
		/// Tests only the field, not the _N flag. A collection created by a read therefore counts
		/// as non-null even while _N is still true.
		/// </summary>
		public bool gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems_IsNull()
		{
			return gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems == null;
		}
		/// <summary>
		/// True only for a non-null collection with Count above zero. The REST wrapper relies on
		/// this to decide whether to emit the member.
		/// </summary>
		public bool ShouldSerializegxTpr_Treeviewsubsubitems_GxSimpleCollection_Json()
		{
			return gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems != null && gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems.Count > 0;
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

		protected string gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Id;

		protected string gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Text;

		protected string gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Icon;

		protected string gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Target;

		protected bool gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Isopen;

		protected bool gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Hassubitems;

        #region Collections
        /// <summary>
        /// Set true by initialize and by the SetNull method, and set false by the collection
        /// setter.
        /// </summary>
        protected bool gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems_N;

		/// <summary>
		/// Starts null; the getter fills it lazily, or the setter replaces it.
		/// </summary>
		protected GXBaseCollection<SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem> gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems = null ;
        #endregion
    #endregion

    #region Initialization

		public void initialize()
		{
			gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Id = "";

			gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Text = "";

			gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Icon = "";

			gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Target = "";

			gxTv_SdtTreeviewItems_TreeviewItem_SubItem_Treeviewsubsubitems_N = true;
			return  ;		
		}


		#endregion
	}



	/// <summary>
	/// REST view of a sub-item. It keeps no values itself, and DataMember Order fixes the wire
	/// sequence from 0 to 6.
	/// </summary>
	[DataContract(Name = @"TreeviewItems.TreeviewItem.SubItem", Namespace = "GeneXusUnanimo")]
	[GxJsonSerialization("wrapped")]
	public class SdtTreeviewItems_TreeviewItem_SubItem_RESTInterface : GxGenericCollectionItem<SdtTreeviewItems_TreeviewItem_SubItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTreeviewItems_TreeviewItem_SubItem_RESTInterface() : base()
		{	
		}

		public SdtTreeviewItems_TreeviewItem_SubItem_RESTInterface(SdtTreeviewItems_TreeviewItem_SubItem psdt) : base(psdt)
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
		/// Returns a new wrapper collection over the item's elements only when there is at least
		/// one; otherwise it returns null, which EmitDefaultValue=false leaves out. Example: a
		/// sub-item whose collection exists with Count 0 produces no TreeviewSubSubItems member
		/// here, while ToJSON still writes it.
		/// </summary>
		[DataMember(Name = "TreeviewSubSubItems", Order = 6, EmitDefaultValue = false )]
		public GxGenericCollection<SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_RESTInterface> gxTpr_Treeviewsubsubitems
		{
			get { 
						if (sdt.ShouldSerializegxTpr_Treeviewsubsubitems_GxSimpleCollection_Json())
						{
							return new GxGenericCollection<SdtTreeviewItems_TreeviewItem_SubItem_SubSubItem_RESTInterface>(sdt.gxTpr_Treeviewsubsubitems);
						}
						else
						{
							return null;
						}					

			}
			// Loads the incoming elements into the item's collection, which the item's getter
			// creates if it is absent. value must not be null, since LoadCollection is called on
			// it.
			set { 
						value.LoadCollection(sdt.gxTpr_Treeviewsubsubitems);
			}
		}
	

		#endregion

		/// <summary>
		/// Typed access to the wrapped sub-item, which the base class stores as Sdt.
		/// </summary>
		public SdtTreeviewItems_TreeviewItem_SubItem sdt
		{
			get { 
				return (SdtTreeviewItems_TreeviewItem_SubItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Deserialization builds this wrapper without running a constructor. Attaching an empty
		/// sub-item here gives the forwarding setters a target before any member is read in.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtTreeviewItems_TreeviewItem_SubItem() ;
			}
		}
	}
}
