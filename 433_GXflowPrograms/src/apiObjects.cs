/*
 * Defines serializable data objects and the REST wrappers around them. The GxUserType subclasses
 * (SdtChameleonFilterEnum_Item, SdtChameleonState and SdtChameleonState_Column) keep their values
 * in protected fields. Each property setter marks its property with SetDirty, and each object
 * writes itself to JSON through AddObjectProperty. Each _RESTInterface class holds one such object
 * in the inherited Sdt slot and exposes its properties under DataContract names. Strings are
 * right-trimmed when read through a wrapper and passed through unchanged when written. Nested
 * members are emitted only when the inner object's ShouldSerialize… check allows it, and
 * OnDeserializing hooks create the inner object before any setter runs.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
   /// <summary>
   /// REST-facing contract for one SdtActionGroupItem, using the "default" JSON style. Every
   /// property below reads from and writes to the wrapped sdt instead of keeping its own state.
   /// </summary>
   [DataContract(Name = @"ActionGroupItem", Namespace = "GXflow_Stable")]
    [GeneXus.Utils.GxJsonSerialization("default")]
   public class SdtActionGroupItem_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtActionGroupItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtActionGroupItem_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing item; the base class stores it, and the sdt property reads it back.
      /// </summary>
      public SdtActionGroupItem_RESTInterface( SdtActionGroupItem psdt ) : base(psdt)
      {
      }

   [DataMember(Name = "Id", Order=0)]
   public  string gxTpr_Id
   {
      get {
         // Trailing spaces are removed on read, so a stored "Edit   " is sent as "Edit". The
         // setter stores input unchanged, so a value written and read back can differ.
         return StringUtil.RTrim( sdt.gxTpr_Id) ;
      }

      set {
         sdt.gxTpr_Id = value;
      }
   }

   [DataMember(Name = "Caption", Order=1)]
   public  string gxTpr_Caption
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Caption) ;
      }

      set {
         sdt.gxTpr_Caption = value;
      }
   }

   [DataMember(Name = "Link", Order=2)]
   public  string gxTpr_Link
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Link) ;
      }

      set {
         sdt.gxTpr_Link = value;
      }
   }

   [DataMember(Name = "EventName", Order=3)]
   public  string gxTpr_Eventname
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Eventname) ;
      }

      set {
         sdt.gxTpr_Eventname = value;
      }
   }

   [DataMember(Name = "Class", Order=4)]
   public  string gxTpr_Class
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Class) ;
      }

      set {
         sdt.gxTpr_Class = value;
      }
   }

   [DataMember(Name = "TooltipText", Order=5)]
   public  string gxTpr_Tooltiptext
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Tooltiptext) ;
      }

      set {
         sdt.gxTpr_Tooltiptext = value;
      }
   }

   /// <summary>
   /// With EmitDefaultValue=false, a null from the getter leaves Children out of the serialized
   /// output entirely.
   /// </summary>
   [DataMember(Name = "Children", Order=6 , EmitDefaultValue=false)]
   public GeneXus.Utils.GxGenericCollection<SdtActionGroupItem_RESTInterface> gxTpr_Children
   {
      get {
         // Returns null unless the wrapped item reports that its children should be serialized.
         // Otherwise it builds a new wrapper collection over sdt.gxTpr_Children on every read.
         if (sdt.ShouldSerializegxTpr_Children_GXBaseCollection_Json())
            return new GeneXus.Utils.GxGenericCollection<SdtActionGroupItem_RESTInterface>(sdt.gxTpr_Children);
         else return null;
      }

      set {
         // Loads the incoming items into the wrapped item's Children collection. The incoming
         // value must be non-null, since LoadCollection is called on it directly.
         value.LoadCollection(sdt.gxTpr_Children);
      }
   }

   #pragma warning disable 169
   /// <summary>
   /// DataContractSerializer builds instances without running constructors. This hook runs before
   /// any member is set and allocates the inner object, so the property setters above have a
   /// target.
   /// </summary>
   [OnDeserializing]
   private void checkSdt( StreamingContext ctx )
   {
      if (sdt == null )
      {
         sdt = new SdtActionGroupItem();
      }
   }
   #pragma warning restore 169

   /// <summary>
   /// Typed view over the inherited Sdt slot. The getter's cast throws InvalidCastException if Sdt
   /// holds some other GxUserType.
   /// </summary>
   public SdtActionGroupItem sdt
   {
      get {
         return (SdtActionGroupItem)Sdt;
      }

      set {
         Sdt = (GeneXus.Utils.GxUserType)value;
      }
   }

   }
   /// <summary>
   /// Description/value pair, serialized to XML as an "Item" element in the GXflow_Stable
   /// namespace.
   /// </summary>
   [XmlRoot(ElementName="Item")]
   [XmlType(TypeName="Item" , Namespace="GXflow_Stable" )]
   [Serializable]
   [XmlSerializerFormatAttribute]
   public class SdtChameleonFilterEnum_Item : GxUserType
   {
      /// <summary>
      /// Static, so one table is shared by every instance of this class. It is created on the first
      /// JsonMap call.
      /// </summary>
      static System.Collections.Hashtable mapper;
      /// <summary>
      /// Static backing for TypeInfo, excluded from XML and SOAP output; setting it on one instance
      /// changes it for all.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      static GeneXus.Utils.GXTypeInfo _typeProps;
      protected String gxTv_SdtChameleonFilterEnum_Item_Description ;
      protected String gxTv_SdtChameleonFilterEnum_Item_Value ;

      /// <summary>
      /// Sets both strings to empty but leaves context unset. The context overload stores the
      /// context first and then calls initialize, which performs the same reset.
      /// </summary>
      public SdtChameleonFilterEnum_Item( )
      {
         gxTv_SdtChameleonFilterEnum_Item_Description = "";
         gxTv_SdtChameleonFilterEnum_Item_Value = "";
      }

      public SdtChameleonFilterEnum_Item(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Hashtable returns null for a missing key, so any name not in the table maps to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Writes Description and then Value. Both are written even when they are empty strings.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Description", gxTpr_Description, false);

         AddObjectProperty("Value", gxTpr_Value, false);
         return  ;
      }
      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtChameleonFilterEnum_Item_Description ;
         }

         set {
            gxTv_SdtChameleonFilterEnum_Item_Description = value;
            // Records "Description" as changed on every assignment, even when the new value equals
            // the old one.
            SetDirty("Description");
         }
      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtChameleonFilterEnum_Item_Value ;
         }

         set {
            gxTv_SdtChameleonFilterEnum_Item_Value = value;
            SetDirty("Value");
         }
      }

      /// <summary>
      /// Always true, so this item is written whenever its container writes it. Nested members
      /// further down use conditional checks instead.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      override protected GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }
      }

      /// <summary>
      /// Resets both fields to empty strings; called from the context constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtChameleonFilterEnum_Item_Description = "";
         gxTv_SdtChameleonFilterEnum_Item_Value = "";
         return  ;
      }
   }

   #region GxStubs
   #pragma warning disable 169
   /// <summary>
   /// REST contract for SdtChameleonFilterEnum_Item, using the "wrapped" JSON style instead of
   /// "default".
   /// </summary>
   [DataContract(Name = @"Item", Namespace = "GXflow_Stable")]
   [GeneXus.Utils.GxJsonSerialization("wrapped")]
   public class SdtChameleonFilterEnum_Item_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtChameleonFilterEnum_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtChameleonFilterEnum_Item_RESTInterface():base()
      {
      }

      public SdtChameleonFilterEnum_Item_RESTInterface( SdtChameleonFilterEnum_Item psdt ):base(psdt)
      {
      }

      [DataMember(Name="Description", Order=0)]
      #region Description
      public  string gxTpr_Description
      {
         get {
            // Right-trims on read; the setter below stores input unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Description) ;
         }

         set {
            sdt.gxTpr_Description = value;
         }

      }
      #endregion

      [DataMember(Name="Value", Order=1)]
      #region Value
      public  string gxTpr_Value
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Value) ;
         }

         set {
            sdt.gxTpr_Value = value;
         }

      }
      #endregion

      #region checkSdt
      /// <summary>
      /// Runs before deserialized members are assigned, so gxTpr_Description and gxTpr_Value always
      /// have an inner object to write into.
      /// </summary>
      [OnDeserializing]private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtChameleonFilterEnum_Item ();
         }
      }
      #endregion

      #region Sdt
      /// <summary>
      /// The getter casts the base Sdt slot, so Sdt must hold a SdtChameleonFilterEnum_Item.
      /// </summary>
      public SdtChameleonFilterEnum_Item sdt
      {
         get {
            return ( SdtChameleonFilterEnum_Item )Sdt ;
         }

         set {
            Sdt = value ;
         }

      }
      #endregion
   }
   #pragma warning restore 169
   #endregion

   /// <summary>
   /// Sort column name, sort direction and a lazily created list of column entries.
   /// </summary>
   [XmlRoot(ElementName="ChameleonState")]
   [XmlType(TypeName="ChameleonState" , Namespace="GXflow_Stable" )]
   [Serializable]
   [XmlSerializerFormatAttribute]
   public class SdtChameleonState : GxUserType
   {
      static System.Collections.Hashtable mapper;
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      static GeneXus.Utils.GXTypeInfo _typeProps;
      protected String gxTv_SdtChameleonState_Sortcolumnname ;
      protected String gxTv_SdtChameleonState_Sortdirection ;
      /// <summary>
      /// Null flag for Columns. It is set by initialize and SetNull and cleared by the setter;
      /// IsNull ignores it and checks only the reference.
      /// </summary>
      protected bool gxTv_SdtChameleonState_Columns_N;
      /// <summary>
      /// Remains null until gxTpr_Columns is read or assigned.
      /// </summary>
      protected GXBaseCollection<SdtChameleonState_Column> gxTv_SdtChameleonState_Columns=null ;

      public SdtChameleonState( )
      {
         gxTv_SdtChameleonState_Sortcolumnname = "";
         gxTv_SdtChameleonState_Sortdirection = "";
      }

      public SdtChameleonState(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("SortColumnName", gxTpr_Sortcolumnname, false);

         AddObjectProperty("SortDirection", gxTpr_Sortdirection, false);

         // Columns is left out of the JSON while the field is null. A collection that exists but
         // is empty is still written.
         if ( ( gxTv_SdtChameleonState_Columns != null ) )
         {
            AddObjectProperty("Columns", gxTv_SdtChameleonState_Columns, false);
         }
         return  ;
      }
      [SoapElement(ElementName="SortColumnName")]
      [XmlElement(ElementName="SortColumnName")]
      public string gxTpr_Sortcolumnname
      {
         get {
            return gxTv_SdtChameleonState_Sortcolumnname ;
         }

         set {
            gxTv_SdtChameleonState_Sortcolumnname = value;
            SetDirty("Sortcolumnname");
         }
      }

      [SoapElement(ElementName="SortDirection")]
      [XmlElement(ElementName="SortDirection")]
      public string gxTpr_Sortdirection
      {
         get {
            return gxTv_SdtChameleonState_Sortdirection ;
         }

         set {
            gxTv_SdtChameleonState_Sortdirection = value;
            SetDirty("Sortdirection");
         }
      }

      [SoapElement(ElementName="Columns" )]
      [XmlArrayAttribute(ElementName="Columns"  )]
      [XmlArrayItemAttribute(ElementName="Column" , IsNullable=false )]
      public GXBaseCollection<SdtChameleonState_Column> gxTpr_Columns
      {
         get {
            // Creates the collection on first read, bound to the current context under the item
            // type name "ChameleonState.Column". It also calls SetDirty("Columns") on every read,
            // even when nothing changes, and does not touch the null flag.
            if ( gxTv_SdtChameleonState_Columns == null )
            {
               gxTv_SdtChameleonState_Columns = new GXBaseCollection<SdtChameleonState_Column>( context, "ChameleonState.Column", "");
            }
            SetDirty("Columns");
            return gxTv_SdtChameleonState_Columns ;
         }

         set {
            gxTv_SdtChameleonState_Columns_N = false;
            gxTv_SdtChameleonState_Columns = value;
            SetDirty("Columns");
         }
      }

      /// <summary>
      /// Drops the collection and sets the null flag. The next read of gxTpr_Columns creates a new
      /// empty collection.
      /// </summary>
      public void gxTv_SdtChameleonState_Columns_SetNull( )
      {
         gxTv_SdtChameleonState_Columns_N = true;
         gxTv_SdtChameleonState_Columns = null;
         return  ;
      }

      /// <summary>
      /// True only while the field reference is null, whatever the _N flag says.
      /// </summary>
      public bool gxTv_SdtChameleonState_Columns_IsNull( )
      {
         if ( gxTv_SdtChameleonState_Columns == null )
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Columns_GxSimpleCollection_Json()
      {
         // Requires both a collection and at least one element. With zero columns this returns
         // false, so the REST wrapper reports null and omits Columns, while ToJSON still writes an
         // empty Columns list.
         if ( ( gxTv_SdtChameleonState_Columns != null ) && ( gxTv_SdtChameleonState_Columns.Count > 0 ) )
         {
            return true ;
         }
         return false;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      override protected GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }
      }

      /// <summary>
      /// Marks Columns as null but leaves the field null, so the collection is still created
      /// lazily.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtChameleonState_Sortcolumnname = "";
         gxTv_SdtChameleonState_Sortdirection = "";
         gxTv_SdtChameleonState_Columns_N = true;
         return  ;
      }
   }

   #region GxStubs
   #pragma warning disable 169
   /// <summary>
   /// REST contract for SdtChameleonState, using the "default" JSON style.
   /// </summary>
   [DataContract(Name = @"ChameleonState", Namespace = "GXflow_Stable")]
   [GeneXus.Utils.GxJsonSerialization("default")]
   public class SdtChameleonState_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtChameleonState>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtChameleonState_RESTInterface():base()
      {
      }

      public SdtChameleonState_RESTInterface( SdtChameleonState psdt ):base(psdt)
      {
      }

      [DataMember(Name="SortColumnName", Order=0)]
      #region SortColumnName
      public  string gxTpr_Sortcolumnname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Sortcolumnname) ;
         }

         set {
            sdt.gxTpr_Sortcolumnname = value;
         }

      }
      #endregion

      [DataMember(Name="SortDirection", Order=1)]
      #region SortDirection
      public  string gxTpr_Sortdirection
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Sortdirection) ;
         }

         set {
            sdt.gxTpr_Sortdirection = value;
         }

      }
      #endregion

      [DataMember(Name="Columns", Order=2, EmitDefaultValue=false)]
      #region Columns

      public  GeneXus.Utils.GxGenericCollection<SdtChameleonState_Column_RESTInterface> gxTpr_Columns
      {
         get {
            // sdt.gxTpr_Columns is reached only when the collection already exists and has items,
            // so this read never creates one. It does still call SetDirty("Columns").
            if (sdt.ShouldSerializegxTpr_Columns_GxSimpleCollection_Json())
               return new GeneXus.Utils.GxGenericCollection<SdtChameleonState_Column_RESTInterface>(sdt.gxTpr_Columns);
            else
               return null;
         }

         set {
            // Reading sdt.gxTpr_Columns here creates the collection if it is missing, then
            // LoadCollection fills it from the incoming items. The value must be non-null.
            value.LoadCollection(sdt.gxTpr_Columns);
         }

      }
      #endregion

      #region checkSdt
      /// <summary>
      /// Creates the inner state before deserialization assigns SortColumnName, SortDirection or
      /// Columns.
      /// </summary>
      [OnDeserializing]private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtChameleonState ();
         }
      }
      #endregion

      #region Sdt
      public SdtChameleonState sdt
      {
         get {
            return ( SdtChameleonState )Sdt ;
         }

         set {
            Sdt = value ;
         }

      }
      #endregion
   }
   #pragma warning restore 169
   #endregion

   /// <summary>
   /// One column entry: name, hidden flag, size text, order number and an optional filter.
   /// </summary>
   [XmlRoot(ElementName="ChameleonState.Column")]
   [XmlType(TypeName="ChameleonState.Column" , Namespace="GXflow_Stable" )]
   [Serializable]
   [XmlSerializerFormatAttribute]
   public class SdtChameleonState_Column : GxUserType
   {
      static System.Collections.Hashtable mapper;
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      static GeneXus.Utils.GXTypeInfo _typeProps;
      protected String gxTv_SdtChameleonState_Column_Name ;
      /// <summary>
      /// Hidden and Order are not set by either constructor, so they keep the language defaults of
      /// false and 0.
      /// </summary>
      protected bool gxTv_SdtChameleonState_Column_Hidden ;
      protected String gxTv_SdtChameleonState_Column_Size ;
      protected int gxTv_SdtChameleonState_Column_Order ;
      protected bool gxTv_SdtChameleonState_Column_Filter_N;
      /// <summary>
      /// Null until gxTpr_Filter is read or assigned; the _N flag above records an explicit null.
      /// </summary>
      protected SdtChameleonState_Column_Filter gxTv_SdtChameleonState_Column_Filter=null ;

      public SdtChameleonState_Column( )
      {
         gxTv_SdtChameleonState_Column_Name = "";
         gxTv_SdtChameleonState_Column_Size = "";
      }

      public SdtChameleonState_Column(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Name", gxTpr_Name, false);

         AddObjectProperty("Hidden", gxTpr_Hidden, false);

         AddObjectProperty("Size", gxTpr_Size, false);

         AddObjectProperty("Order", gxTpr_Order, false);

         // The filter is written only after it has been allocated, either by reading gxTpr_Filter
         // or by assigning it.
         if ( ( gxTv_SdtChameleonState_Column_Filter != null ) )
         {
            AddObjectProperty("Filter", gxTv_SdtChameleonState_Column_Filter, false);
         }
         return  ;
      }
      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtChameleonState_Column_Name ;
         }

         set {
            gxTv_SdtChameleonState_Column_Name = value;
            SetDirty("Name");
         }
      }

      [SoapElement(ElementName="Hidden")]
      [XmlElement(ElementName="Hidden")]
      public bool gxTpr_Hidden
      {
         get {
            return gxTv_SdtChameleonState_Column_Hidden ;
         }

         set {
            gxTv_SdtChameleonState_Column_Hidden = value;
            SetDirty("Hidden");
         }
      }

      [SoapElement(ElementName="Size")]
      [XmlElement(ElementName="Size")]
      public string gxTpr_Size
      {
         get {
            return gxTv_SdtChameleonState_Column_Size ;
         }

         set {
            gxTv_SdtChameleonState_Column_Size = value;
            SetDirty("Size");
         }
      }

      [SoapElement(ElementName="Order")]
      [XmlElement(ElementName="Order")]
      public int gxTpr_Order
      {
         get {
            return gxTv_SdtChameleonState_Column_Order ;
         }

         set {
            gxTv_SdtChameleonState_Column_Order = value;
            SetDirty("Order");
         }
      }

      [SoapElement(ElementName="Filter" )]
      [XmlElement(ElementName="Filter"  )]
      public SdtChameleonState_Column_Filter gxTpr_Filter
      {
         get {
            // Reading creates a filter bound to the current context and clears the null flag. A
            // read alone therefore makes ToJSON include Filter and makes IsNull return false.
            if ( gxTv_SdtChameleonState_Column_Filter == null )
            {
               gxTv_SdtChameleonState_Column_Filter = new SdtChameleonState_Column_Filter(context);
            }
            gxTv_SdtChameleonState_Column_Filter_N = false;
            SetDirty("Filter");
            return gxTv_SdtChameleonState_Column_Filter ;
         }

         set {
            gxTv_SdtChameleonState_Column_Filter_N = false;
            gxTv_SdtChameleonState_Column_Filter = value;
            SetDirty("Filter");
         }
      }

      /// <summary>
      /// Discards the filter and sets the null flag; a later read of gxTpr_Filter creates a new
      /// one.
      /// </summary>
      public void gxTv_SdtChameleonState_Column_Filter_SetNull( )
      {
         gxTv_SdtChameleonState_Column_Filter_N = true;
         gxTv_SdtChameleonState_Column_Filter = null;
         return  ;
      }

      public bool gxTv_SdtChameleonState_Column_Filter_IsNull( )
      {
         if ( gxTv_SdtChameleonState_Column_Filter == null )
         {
            return true ;
         }
         return false ;
      }

      public bool ShouldSerializegxTpr_Filter_Json()
      {
         // Defers to the filter's own ShouldSerializeSdtJson, and returns false when no filter has
         // been allocated.
         if ( gxTv_SdtChameleonState_Column_Filter != null )
         {
            return gxTv_SdtChameleonState_Column_Filter.ShouldSerializeSdtJson();
         }
         return false;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      override protected GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }
      }

      /// <summary>
      /// Resets the two strings and marks Filter as null. Hidden and Order are left unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtChameleonState_Column_Name = "";
         gxTv_SdtChameleonState_Column_Size = "";
         gxTv_SdtChameleonState_Column_Filter_N = true;
         return  ;
      }
   }

   #region GxStubs
   #pragma warning disable 169
   /// <summary>
   /// REST contract for one SdtChameleonState_Column, using the "wrapped" JSON style.
   /// </summary>
   [DataContract(Name = @"ChameleonState.Column", Namespace = "GXflow_Stable")]
   [GeneXus.Utils.GxJsonSerialization("wrapped")]
   public class SdtChameleonState_Column_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtChameleonState_Column>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtChameleonState_Column_RESTInterface():base()
      {
      }

      public SdtChameleonState_Column_RESTInterface( SdtChameleonState_Column psdt ):base(psdt)
      {
      }

      [DataMember(Name="Name", Order=0)]
      #region Name
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = value;
         }

      }
      #endregion

      [DataMember(Name="Hidden", Order=1)]
      #region Hidden
      public  bool gxTpr_Hidden
      {
         get {
            // Booleans and integers pass through without trimming; only string properties are
            // right-trimmed on read.
            return sdt.gxTpr_Hidden ;
         }

         set {
            sdt.gxTpr_Hidden = value;
         }

      }
      #endregion

      [DataMember(Name="Size", Order=2)]
      #region Size
      public  string gxTpr_Size
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Size) ;
         }

         set {
            sdt.gxTpr_Size = value;
         }

      }
      #endregion

      [DataMember(Name="Order", Order=3)]
      #region Order
      public  int gxTpr_Order
      {
         get {
            return sdt.gxTpr_Order ;
         }

         set {
            sdt.gxTpr_Order = (int)(value);
         }

      }
      #endregion

      [DataMember(Name="Filter", Order=4, EmitDefaultValue=false)]
      #region Filter

      public  SdtChameleonState_Column_Filter_RESTInterface gxTpr_Filter
      {
         get {
            // sdt.gxTpr_Filter is reached only after the check has found an existing filter, so no
            // new filter is created here, though the read still clears the null flag and marks
            // Filter dirty.
            if (sdt.ShouldSerializegxTpr_Filter_Json())
               return new SdtChameleonState_Column_Filter_RESTInterface( sdt.gxTpr_Filter );
            else
               return null;
         }

         set {
            // Stores the incoming wrapper's inner filter object directly. The value must be
            // non-null, because value.sdt is read without a check.
            sdt.gxTpr_Filter=  value.sdt ;
         }

      }
      #endregion

      #region checkSdt
      /// <summary>
      /// Creates the inner column before deserialization assigns Name, Hidden, Size, Order or
      /// Filter.
      /// </summary>
      [OnDeserializing]private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtChameleonState_Column ();
         }
      }
      #endregion

      #region Sdt
      /// <summary>
      /// The getter casts the base Sdt slot, so it must hold a SdtChameleonState_Column.
      /// </summary>
      public SdtChameleonState_Column sdt
      {
         get {
            return ( SdtChameleonState_Column )Sdt ;
         }

         set {
            Sdt = value ;
         }

      }
      #endregion
   }
   #pragma warning restore 169
   #endregion

}
