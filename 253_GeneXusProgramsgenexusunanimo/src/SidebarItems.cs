/*
 * Defines a two-level sidebar menu model: sidebar items that can hold sub items, and sub items
 * that can hold sub-sub items. Each data class keeps string and flag fields and calls SetDirty
 * with the property name on every write. Each one creates its child collection the first time it
 * is read, and writes itself as JSON through ToJSON. Each data class has a REST wrapper that
 * exposes the same values as ordered DataContract members, passing every read and write through to
 * the wrapped object. The wrappers create an empty inner object before deserialization starts, so
 * incoming values have somewhere to land.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Programs.genexusunanimo;
namespace GeneXus.Programs.genexusunanimo
{
   /// <summary>
   /// Sub item of a sidebar entry. The XML and SOAP element names come from the attributes on each
   /// property, not from the C# names, so renaming a property does not change the wire format.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="SidebarItems.SidebarItem.SubItem")]
   [XmlType(TypeName="SidebarItems.SidebarItem.SubItem" , Namespace="GeneXusUnanimo" )]
   [Serializable]
   public class SdtSidebarItems_SidebarItem_SubItem : GxUserType
   {
      /// <summary>
      /// This is static, so every instance shares one table. JsonMap creates it on its first call,
      /// and a missing key yields null because the Hashtable indexer returns null instead of
      /// throwing.
      /// </summary>
      static System.Collections.Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps ;
      /// <summary>
      /// Unlike the context constructor, this one leaves context unset and does not run initialize,
      /// so the collection's null flag keeps its default of false.
      /// </summary>
      public SdtSidebarItems_SidebarItem_SubItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSidebarItems_SidebarItem_SubItem_Id = "";
         gxTv_SdtSidebarItems_SidebarItem_SubItem_Title = "";
         gxTv_SdtSidebarItems_SidebarItem_SubItem_Target = "";
      }

      /// <summary>
      /// The context is stored before initialize runs. The collection getter passes this same
      /// context when it lazily creates the sub-sub item collection.
      /// </summary>
      public SdtSidebarItems_SidebarItem_SubItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Looks up a JSON name in the shared static table and returns null when there is no entry.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Always asks for state to be included; the overload below does not read that argument.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Properties are emitted as id, title, target, hasSubItems, then the collection. The
      /// collection is checked through its backing field rather than its property, because reading
      /// the property would create an empty collection and mark it dirty. A non-null but empty
      /// collection is still written here.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("id", gxTpr_Id, false);


         AddObjectProperty("title", gxTpr_Title, false);


         AddObjectProperty("target", gxTpr_Target, false);


         AddObjectProperty("hasSubItems", gxTpr_Hassubitems, false);
         if ( gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems != null )
         {
            AddObjectProperty("SidebarSubSubItems", gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems, false);
         }
         return  ;
      }



      /// <summary>
      /// Each setter stores the value and then records the property as dirty. Assigning the same
      /// value again still marks it dirty.
      /// </summary>
      [XmlElement(ElementName="id")]
      [SoapElement(ElementName="id" )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtSidebarItems_SidebarItem_SubItem_Id ;
         }

         set {
            gxTv_SdtSidebarItems_SidebarItem_SubItem_Id = value;
            SetDirty("Id");
         }

      }

      [XmlElement(ElementName="title")]
      [SoapElement(ElementName="title" )]
      public string gxTpr_Title
      {
         get {
            return gxTv_SdtSidebarItems_SidebarItem_SubItem_Title ;
         }

         set {
            gxTv_SdtSidebarItems_SidebarItem_SubItem_Title = value;
            SetDirty("Title");
         }

      }

      [XmlElement(ElementName="target")]
      [SoapElement(ElementName="target" )]
      public string gxTpr_Target
      {
         get {
            return gxTv_SdtSidebarItems_SidebarItem_SubItem_Target ;
         }

         set {
            gxTv_SdtSidebarItems_SidebarItem_SubItem_Target = value;
            SetDirty("Target");
         }

      }

      /// <summary>
      /// This flag is stored on its own; nothing here keeps it in step with whether the collection
      /// actually has items.
      /// </summary>
      [XmlElement(ElementName="hasSubItems")]
      [SoapElement(ElementName="hasSubItems" )]
      public bool gxTpr_Hassubitems
      {
         get {
            return gxTv_SdtSidebarItems_SidebarItem_SubItem_Hassubitems ;
         }

         set {
            gxTv_SdtSidebarItems_SidebarItem_SubItem_Hassubitems = value;
            SetDirty("Hassubitems");
         }

      }

      [XmlArray(ElementName="SidebarSubSubItems"  )]
      [XmlArrayItem(ElementName="SubSubItem", IsNullable=false )]
      [SoapElement(ElementName="SidebarSubSubItems" )]
      public GXBaseCollection<SdtSidebarItems_SidebarItem_SubItem_SubSubItem> gxTpr_Sidebarsubsubitems
      {
         // Even a plain read marks the collection dirty, and the first read creates an empty
         // collection. The instance returned is the stored one, so adding items to it changes this
         // object directly.
         get {
            if ( gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems == null )
            {
               gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems = new GXBaseCollection<SdtSidebarItems_SidebarItem_SubItem_SubSubItem>( context, "SidebarItems.SidebarItem.SubItem.SubSubItem", "");
            }
            SetDirty("Sidebarsubsubitems");
            return gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems ;
         }

         // Clears the null flag even when the assigned value is null. In that case the next read
         // builds a fresh empty collection.
         set {
            gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems_N = false;
            gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems = value;
            SetDirty("Sidebarsubsubitems");
         }

      }

      /// <summary>
      /// Sets the null flag and drops the collection. A later read of gxTpr_Sidebarsubsubitems
      /// creates a new empty collection and marks it dirty again.
      /// </summary>
      public void gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems_SetNull( )
      {
         gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems_N = true;
         gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems = null;
      }

      /// <summary>
      /// Tests only the backing field, not the _N flag. It therefore reports true after the setter
      /// receives null, even though that setter cleared the flag.
      /// </summary>
      public bool gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems_IsNull( )
      {
         return (gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems==null) ;
      }

      /// <summary>
      /// Returns true only for a collection that exists and holds at least one item. For example,
      /// zero items gives false, so the REST wrapper returns null and the member is left out.
      /// ToJSON, by contrast, writes the same empty collection.
      /// </summary>
      public bool ShouldSerializegxTpr_Sidebarsubsubitems_GxSimpleCollection_Json( )
      {
         return gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems != null && gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems.Count > 0;
      }




      /// <summary>
      /// Returns true unconditionally, so this object is always serialized as JSON.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      #endregion



      #region GxUnknownProperties
      /// <summary>
      /// Reads and writes the static _typeProps, so the value is shared by every instance rather
      /// than kept per object.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }
      #endregion

      /// <summary>
      /// Resets the three strings to empty and marks the collection as null. The hasSubItems flag
      /// and any existing collection reference are left untouched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSidebarItems_SidebarItem_SubItem_Id = "";
         gxTv_SdtSidebarItems_SidebarItem_SubItem_Title = "";
         gxTv_SdtSidebarItems_SidebarItem_SubItem_Target = "";
         gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems_N = true;
         return  ;
      }



      #region Declaration

      protected string gxTv_SdtSidebarItems_SidebarItem_SubItem_Id;
      protected string gxTv_SdtSidebarItems_SidebarItem_SubItem_Title;
      protected string gxTv_SdtSidebarItems_SidebarItem_SubItem_Target;
      protected bool gxTv_SdtSidebarItems_SidebarItem_SubItem_Hassubitems;
      /// <summary>
      /// Null flag for the sub-sub item collection. It is set by initialize and SetNull, and
      /// cleared by the collection setter.
      /// </summary>
      protected bool gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems_N;

      protected GXBaseCollection<SdtSidebarItems_SidebarItem_SubItem_SubSubItem> gxTv_SdtSidebarItems_SidebarItem_SubItem_Sidebarsubsubitems=null ;
      #endregion
   }

   /// <summary>
   /// REST-facing wrapper around one sub item. The DataContract name and namespace match the XML
   /// type of the wrapped class.
   /// </summary>
   [DataContract(Name = @"SidebarItems.SidebarItem.SubItem", Namespace = "GeneXusUnanimo")]
   [GxJsonSerialization("wrapped")]
   public class SdtSidebarItems_SidebarItem_SubItem_RESTInterface : GxGenericCollectionItem<SdtSidebarItems_SidebarItem_SubItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSidebarItems_SidebarItem_SubItem_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing sub item, so writes made through this wrapper change that same object.
      /// </summary>
      public SdtSidebarItems_SidebarItem_SubItem_RESTInterface( SdtSidebarItems_SidebarItem_SubItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// The Order values 0 to 4 fix the member order in the output. Each accessor forwards
      /// straight to the wrapped object, so its setters still trigger SetDirty there.
      /// </summary>
      [DataMember(Name="id", Order=0)]
      public  string gxTpr_Id
      {
         get {
            return sdt.gxTpr_Id ;
         }

         set {
            sdt.gxTpr_Id = value;
         }

      }

      [DataMember(Name="title", Order=1)]
      public  string gxTpr_Title
      {
         get {
            return sdt.gxTpr_Title ;
         }

         set {
            sdt.gxTpr_Title = value;
         }

      }

      [DataMember(Name="target", Order=2)]
      public  string gxTpr_Target
      {
         get {
            return sdt.gxTpr_Target ;
         }

         set {
            sdt.gxTpr_Target = value;
         }

      }

      [DataMember(Name="hasSubItems", Order=3)]
      public bool gxTpr_Hassubitems
      {
         get {
            return sdt.gxTpr_Hassubitems ;
         }

         set {
            sdt.gxTpr_Hassubitems = value;
         }

      }

      /// <summary>
      /// Because EmitDefaultValue is false and the getter returns null for an empty collection, the
      /// member only appears when there are sub-sub items. Each read builds a new wrapper
      /// collection over the wrapped object's items.
      /// </summary>
      [DataMember(Name="SidebarSubSubItems", Order=4, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSidebarItems_SidebarItem_SubItem_SubSubItem_RESTInterface> gxTpr_Sidebarsubsubitems
      {
         get {
            if (sdt.ShouldSerializegxTpr_Sidebarsubsubitems_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtSidebarItems_SidebarItem_SubItem_SubSubItem_RESTInterface>(sdt.gxTpr_Sidebarsubsubitems);
            else
               return null ;
         }

         set {
            // Loads the incoming items into the wrapped object's collection. That getter creates
            // the collection if needed and marks it dirty.
            value.LoadCollection(sdt.gxTpr_Sidebarsubsubitems);
         }

      }


      #endregion

      /// <summary>
      /// Casts the base class's untyped Sdt value to this wrapper's concrete item type.
      /// </summary>
      public SdtSidebarItems_SidebarItem_SubItem sdt
      {
         get {
            return (SdtSidebarItems_SidebarItem_SubItem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before any member is assigned during deserialization. The DataContract serializer
      /// does not call constructors, so without this step sdt would be null and every property
      /// setter would fail.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSidebarItems_SidebarItem_SubItem();
         }
      }
   }
   /// <summary>
   /// Top-level sidebar entry. It has the same shape as the sub item, plus an icon, an activeItem
   /// string, and a collection of sub items instead of sub-sub items.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="SidebarItem")]
   [XmlType(TypeName="SidebarItem" , Namespace="GeneXusUnanimo" )]
   [Serializable]
   public class SdtSidebarItems_SidebarItem : GxUserType
   {
      /// <summary>
      /// Shared static JSON name table, created on the first JsonMap call and shared by all sidebar
      /// items.
      /// </summary>
      static System.Collections.Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps ;
      /// <summary>
      /// Sets all four strings plus activeItem to empty, but skips initialize, so the sub-item
      /// collection's null flag stays false.
      /// </summary>
      public SdtSidebarItems_SidebarItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSidebarItems_SidebarItem_Id = "";
         gxTv_SdtSidebarItems_SidebarItem_Title = "";
         gxTv_SdtSidebarItems_SidebarItem_Icon = "";
         gxTv_SdtSidebarItems_SidebarItem_Target = "";
         gxTv_SdtSidebarItems_SidebarItem_Activeitem = "";
      }

      /// <summary>
      /// Stores the context so it can be passed on when the sub-item collection is created lazily.
      /// </summary>
      public SdtSidebarItems_SidebarItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits id, title, icon, target, hasSubItems, the sub items only if the field is non-null,
      /// and activeItem last. Reading the field directly avoids creating an empty collection while
      /// writing JSON.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("id", gxTpr_Id, false);


         AddObjectProperty("title", gxTpr_Title, false);


         AddObjectProperty("icon", gxTpr_Icon, false);


         AddObjectProperty("target", gxTpr_Target, false);


         AddObjectProperty("hasSubItems", gxTpr_Hassubitems, false);
         if ( gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems != null )
         {
            AddObjectProperty("SidebarSubItems", gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems, false);
         }

         AddObjectProperty("activeItem", gxTpr_Activeitem, false);
         return  ;
      }



      [XmlElement(ElementName="id")]
      [SoapElement(ElementName="id" )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtSidebarItems_SidebarItem_Id ;
         }

         set {
            gxTv_SdtSidebarItems_SidebarItem_Id = value;
            SetDirty("Id");
         }

      }

      [XmlElement(ElementName="title")]
      [SoapElement(ElementName="title" )]
      public string gxTpr_Title
      {
         get {
            return gxTv_SdtSidebarItems_SidebarItem_Title ;
         }

         set {
            gxTv_SdtSidebarItems_SidebarItem_Title = value;
            SetDirty("Title");
         }

      }

      [XmlElement(ElementName="icon")]
      [SoapElement(ElementName="icon" )]
      public string gxTpr_Icon
      {
         get {
            return gxTv_SdtSidebarItems_SidebarItem_Icon ;
         }

         set {
            gxTv_SdtSidebarItems_SidebarItem_Icon = value;
            SetDirty("Icon");
         }

      }

      [XmlElement(ElementName="target")]
      [SoapElement(ElementName="target" )]
      public string gxTpr_Target
      {
         get {
            return gxTv_SdtSidebarItems_SidebarItem_Target ;
         }

         set {
            gxTv_SdtSidebarItems_SidebarItem_Target = value;
            SetDirty("Target");
         }

      }

      /// <summary>
      /// This flag is independent of the collection; setting it does not create or clear any sub
      /// items.
      /// </summary>
      [XmlElement(ElementName="hasSubItems")]
      [SoapElement(ElementName="hasSubItems" )]
      public bool gxTpr_Hassubitems
      {
         get {
            return gxTv_SdtSidebarItems_SidebarItem_Hassubitems ;
         }

         set {
            gxTv_SdtSidebarItems_SidebarItem_Hassubitems = value;
            SetDirty("Hassubitems");
         }

      }

      [XmlArray(ElementName="SidebarSubItems"  )]
      [XmlArrayItem(ElementName="SubItem", IsNullable=false )]
      [SoapElement(ElementName="SidebarSubItems" )]
      public GXBaseCollection<SdtSidebarItems_SidebarItem_SubItem> gxTpr_Sidebarsubitems
      {
         // Creates the sub-item collection on first read, using the sub item's type name. Every
         // read, including this one, marks the property dirty.
         get {
            if ( gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems == null )
            {
               gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems = new GXBaseCollection<SdtSidebarItems_SidebarItem_SubItem>( context, "SidebarItems.SidebarItem.SubItem", "");
            }
            SetDirty("Sidebarsubitems");
            return gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems ;
         }

         // Clears the null flag and stores whatever is passed, including null.
         set {
            gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems_N = false;
            gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems = value;
            SetDirty("Sidebarsubitems");
         }

      }

      /// <summary>
      /// Marks the collection as null and drops it. The next read of gxTpr_Sidebarsubitems rebuilds
      /// an empty one.
      /// </summary>
      public void gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems_SetNull( )
      {
         gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems_N = true;
         gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems = null;
      }

      /// <summary>
      /// Checks only whether the backing field is null; the _N flag is not consulted.
      /// </summary>
      public bool gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems_IsNull( )
      {
         return (gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems==null) ;
      }

      /// <summary>
      /// False when there is no collection or it has zero items. The REST wrapper relies on this to
      /// leave out an empty SidebarSubItems member.
      /// </summary>
      public bool ShouldSerializegxTpr_Sidebarsubitems_GxSimpleCollection_Json( )
      {
         return gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems != null && gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems.Count > 0;
      }

      /// <summary>
      /// Plain string that is serialized last in ToJSON. Nothing in this class compares it with the
      /// ids of the items.
      /// </summary>
      [XmlElement(ElementName="activeItem")]
      [SoapElement(ElementName="activeItem" )]
      public string gxTpr_Activeitem
      {
         get {
            return gxTv_SdtSidebarItems_SidebarItem_Activeitem ;
         }

         set {
            gxTv_SdtSidebarItems_SidebarItem_Activeitem = value;
            SetDirty("Activeitem");
         }

      }



      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      #endregion



      #region GxUnknownProperties
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }
      #endregion

      /// <summary>
      /// Resets the strings and sets the collection's null flag, in declaration order. hasSubItems
      /// keeps its current value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSidebarItems_SidebarItem_Id = "";
         gxTv_SdtSidebarItems_SidebarItem_Title = "";
         gxTv_SdtSidebarItems_SidebarItem_Icon = "";
         gxTv_SdtSidebarItems_SidebarItem_Target = "";
         gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems_N = true;
         gxTv_SdtSidebarItems_SidebarItem_Activeitem = "";
         return  ;
      }



      #region Declaration

      protected string gxTv_SdtSidebarItems_SidebarItem_Id;
      protected string gxTv_SdtSidebarItems_SidebarItem_Title;
      protected string gxTv_SdtSidebarItems_SidebarItem_Icon;
      protected string gxTv_SdtSidebarItems_SidebarItem_Target;
      protected bool gxTv_SdtSidebarItems_SidebarItem_Hassubitems;
      /// <summary>
      /// Null flag for the sub-item collection, set by initialize and SetNull and cleared by the
      /// setter.
      /// </summary>
      protected bool gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems_N;
      protected string gxTv_SdtSidebarItems_SidebarItem_Activeitem;
      protected GXBaseCollection<SdtSidebarItems_SidebarItem_SubItem> gxTv_SdtSidebarItems_SidebarItem_Sidebarsubitems=null ;
      #endregion
   }

   /// <summary>
   /// REST-facing wrapper around one sidebar item, with members ordered 0 to 6.
   /// </summary>
   [DataContract(Name = @"SidebarItem", Namespace = "GeneXusUnanimo")]
   [GxJsonSerialization("wrapped")]
   public class SdtSidebarItems_SidebarItem_RESTInterface : GxGenericCollectionItem<SdtSidebarItems_SidebarItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSidebarItems_SidebarItem_RESTInterface( ) : base()
      {
      }

      public SdtSidebarItems_SidebarItem_RESTInterface( SdtSidebarItems_SidebarItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="id", Order=0)]
      public  string gxTpr_Id
      {
         get {
            return sdt.gxTpr_Id ;
         }

         set {
            sdt.gxTpr_Id = value;
         }

      }

      [DataMember(Name="title", Order=1)]
      public  string gxTpr_Title
      {
         get {
            return sdt.gxTpr_Title ;
         }

         set {
            sdt.gxTpr_Title = value;
         }

      }

      [DataMember(Name="icon", Order=2)]
      public  string gxTpr_Icon
      {
         get {
            return sdt.gxTpr_Icon ;
         }

         set {
            sdt.gxTpr_Icon = value;
         }

      }

      [DataMember(Name="target", Order=3)]
      public  string gxTpr_Target
      {
         get {
            return sdt.gxTpr_Target ;
         }

         set {
            sdt.gxTpr_Target = value;
         }

      }

      [DataMember(Name="hasSubItems", Order=4)]
      public bool gxTpr_Hassubitems
      {
         get {
            return sdt.gxTpr_Hassubitems ;
         }

         set {
            sdt.gxTpr_Hassubitems = value;
         }

      }

      /// <summary>
      /// Builds a new wrapper collection over the item's sub items only when at least one exists.
      /// Otherwise it returns null, which EmitDefaultValue=false leaves out of the output.
      /// </summary>
      [DataMember(Name="SidebarSubItems", Order=5, EmitDefaultValue=false)]
      public GxGenericCollection<SdtSidebarItems_SidebarItem_SubItem_RESTInterface> gxTpr_Sidebarsubitems
      {
         get {
            if (sdt.ShouldSerializegxTpr_Sidebarsubitems_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtSidebarItems_SidebarItem_SubItem_RESTInterface>(sdt.gxTpr_Sidebarsubitems);
            else
               return null ;
         }

         set {
            // Fills the wrapped item's sub-item collection from the incoming wrapper collection,
            // creating it first if needed.
            value.LoadCollection(sdt.gxTpr_Sidebarsubitems);
         }

      }

      /// <summary>
      /// Order 6 places activeItem after the sub-item collection, the same position ToJSON gives
      /// it.
      /// </summary>
      [DataMember(Name="activeItem", Order=6)]
      public  string gxTpr_Activeitem
      {
         get {
            return sdt.gxTpr_Activeitem ;
         }

         set {
            sdt.gxTpr_Activeitem = value;
         }

      }


      #endregion

      public SdtSidebarItems_SidebarItem sdt
      {
         get {
            return (SdtSidebarItems_SidebarItem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Ensures a wrapped object exists before the serializer assigns members, because
      /// constructors are not run during DataContract deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSidebarItems_SidebarItem();
         }
      }
   }
}
