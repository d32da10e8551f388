/*
 * Holds a serializable dictionary made of two type-name strings, a list of string keys and a
 * collection of Sdtgxpl_KeyValuePair entries. It is exposed to XML/SOAP, to the GeneXus JSON
 * writer and, through Sdtgxpl_Dictionary_RESTInterface, to a DataContract REST layer. Code-facing
 * gxTpr_ properties record changes with SetDirty and clear the matching _N null flag, while the
 * *_GxSimpleCollection and *_GXBaseCollection properties serve the XML serializer without dirty
 * tracking. The REST wrapper keeps a Sdtgxpl_Dictionary in its base Sdt slot, forwards every
 * member to it, and asks the ShouldSerialize..._Json checks whether to emit a collection.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Xml;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
using GeneXus.Application;
using System.Runtime.Serialization;


namespace QueryViewer.Services
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName="gxpl_Dictionary")]
   [XmlType(TypeName="gxpl_Dictionary" , Namespace="QueryViewerServices" )]
   [Serializable]
   public class Sdtgxpl_Dictionary : GxUserType
   {
      /// <summary>
      /// Serializer constructor: it only blanks the two strings, so context is not assigned and
      /// both _N flags keep their default false, unlike the context constructor, which runs
      /// initialize.
      /// </summary>
      public Sdtgxpl_Dictionary( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_Dictionary_Keysgxtype = "";

         gxTv_Sdtgxpl_Dictionary_Valuesgxtype = "";

      }

      /// <summary>
      /// Context is stored first because the Entries getters pass it to the GXBaseCollection they
      /// create on first read.
      /// </summary>
      public Sdtgxpl_Dictionary( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by all instances and created lazily; nothing in this class adds entries, so JsonMap
      /// returns null for every name.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Delegates with includeState true; the overload below writes the same properties whatever
      /// that flag is.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// Writes both type strings unconditionally and each collection only when its field is
      /// non-null. Reading the fields instead of gxTpr_Keys or gxTpr_Entries means serializing
      /// never creates empty collections or calls SetDirty. A non-null empty collection is still
      /// written here, unlike the REST check, which needs Count &gt; 0.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("KeysGXType", gxTpr_Keysgxtype, false);


         AddObjectProperty("ValuesGXType", gxTpr_Valuesgxtype, false);


         if ( gxTv_Sdtgxpl_Dictionary_Keys != null )
         {
            AddObjectProperty("Keys", gxTv_Sdtgxpl_Dictionary_Keys, false);
         }
         if ( gxTv_Sdtgxpl_Dictionary_Entries != null )
         {
            AddObjectProperty("Entries", gxTv_Sdtgxpl_Dictionary_Entries, false);
         }
         return;
      }


      [SoapElement(ElementName="KeysGXType" )]
      [XmlElement(ElementName="KeysGXType"   )]
      public string gxTpr_Keysgxtype
      {
         get {
            return gxTv_Sdtgxpl_Dictionary_Keysgxtype ;
         }

         set {
            gxTv_Sdtgxpl_Dictionary_Keysgxtype = (string)(value);
            SetDirty("Keysgxtype");
         }

      }

      [SoapElement(ElementName="ValuesGXType" )]
      [XmlElement(ElementName="ValuesGXType"   )]
      public string gxTpr_Valuesgxtype
      {
         get {
            return gxTv_Sdtgxpl_Dictionary_Valuesgxtype ;
         }

         set {
            gxTv_Sdtgxpl_Dictionary_Valuesgxtype = (string)(value);
            SetDirty("Valuesgxtype");
         }

      }

      /// <summary>
      /// XML/SOAP view of Keys, one Item element per key. The getter creates the list when missing
      /// but leaves the null flag and dirty state alone; the setter clears the null flag without
      /// calling SetDirty.
      /// </summary>
      [SoapElement(ElementName="Keys" )]
      [XmlArray(ElementName="Keys"  )]
      [XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Keys_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_Dictionary_Keys == null )
            {
               gxTv_Sdtgxpl_Dictionary_Keys = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_Dictionary_Keys ;
         }

         set {
            gxTv_Sdtgxpl_Dictionary_Keys_N = false;
            gxTv_Sdtgxpl_Dictionary_Keys = value;
         }

      }

      /// <summary>
      /// Code-facing view of Keys, hidden from XML. Even a read clears the null flag and records
      /// Keys as dirty, since the caller may change the returned list in place.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Keys
      {
         get {
            if ( gxTv_Sdtgxpl_Dictionary_Keys == null )
            {
               gxTv_Sdtgxpl_Dictionary_Keys = new GxSimpleCollection<string>();
            }
            gxTv_Sdtgxpl_Dictionary_Keys_N = false;
            SetDirty("Keys");
            return gxTv_Sdtgxpl_Dictionary_Keys ;
         }

         set {
            gxTv_Sdtgxpl_Dictionary_Keys_N = false;
            gxTv_Sdtgxpl_Dictionary_Keys = value;
            SetDirty("Keys");
         }

      }

      /// <summary>
      /// Drops the list and sets the flag; the next read of either Keys property builds a fresh
      /// empty list.
      /// </summary>
      public void gxTv_Sdtgxpl_Dictionary_Keys_SetNull( )
      {
         gxTv_Sdtgxpl_Dictionary_Keys_N = true;
         gxTv_Sdtgxpl_Dictionary_Keys = null;
         return  ;
      }

      /// <summary>
      /// Tests the field only, not the _N flag, so once any Keys getter has run this is false even
      /// if no key was added.
      /// </summary>
      public bool gxTv_Sdtgxpl_Dictionary_Keys_IsNull( )
      {
         return (gxTv_Sdtgxpl_Dictionary_Keys==null) ;
      }

      /// <summary>
      /// True only for a list with at least one key; an empty list gives false, so the REST getter
      /// returns null and the Keys member is omitted.
      /// </summary>
      public bool ShouldSerializegxTpr_Keys_GxSimpleCollection_Json()
      {
         return ((gxTv_Sdtgxpl_Dictionary_Keys!=null)&&(gxTv_Sdtgxpl_Dictionary_Keys.Count>0)) ;
      }

      /// <summary>
      /// XML/SOAP view of Entries, one Item element per pair, behaving like the Keys XML property;
      /// the collection is built with the context and the gxpl_KeyValuePair type name.
      /// </summary>
      [SoapElement(ElementName="Entries" )]
      [XmlArray(ElementName="Entries"  )]
      [XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
      public GXBaseCollection<Sdtgxpl_KeyValuePair> gxTpr_Entries_GXBaseCollection
      {
         get {
            if ( gxTv_Sdtgxpl_Dictionary_Entries == null )
            {
               gxTv_Sdtgxpl_Dictionary_Entries = new GXBaseCollection<Sdtgxpl_KeyValuePair>( context, "gxpl_KeyValuePair", "");
            }
            return gxTv_Sdtgxpl_Dictionary_Entries ;
         }

         set {
            gxTv_Sdtgxpl_Dictionary_Entries_N = false;
            gxTv_Sdtgxpl_Dictionary_Entries = value;
         }

      }

      /// <summary>
      /// Code-facing view of Entries; as with gxTpr_Keys, a read clears the null flag and records
      /// Entries as dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Sdtgxpl_KeyValuePair> gxTpr_Entries
      {
         get {
            if ( gxTv_Sdtgxpl_Dictionary_Entries == null )
            {
               gxTv_Sdtgxpl_Dictionary_Entries = new GXBaseCollection<Sdtgxpl_KeyValuePair>( context, "gxpl_KeyValuePair", "");
            }
            gxTv_Sdtgxpl_Dictionary_Entries_N = false;
            SetDirty("Entries");
            return gxTv_Sdtgxpl_Dictionary_Entries ;
         }

         set {
            gxTv_Sdtgxpl_Dictionary_Entries_N = false;
            gxTv_Sdtgxpl_Dictionary_Entries = value;
            SetDirty("Entries");
         }

      }

      public void gxTv_Sdtgxpl_Dictionary_Entries_SetNull( )
      {
         gxTv_Sdtgxpl_Dictionary_Entries_N = true;
         gxTv_Sdtgxpl_Dictionary_Entries = null;
         return  ;
      }

      public bool gxTv_Sdtgxpl_Dictionary_Entries_IsNull( )
      {
         return (gxTv_Sdtgxpl_Dictionary_Entries==null) ;
      }

      /// <summary>
      /// Same rule as for Keys: non-null and holding at least one entry.
      /// </summary>
      public bool ShouldSerializegxTpr_Entries_GXBaseCollection_Json()
      {
         return ((gxTv_Sdtgxpl_Dictionary_Entries!=null)&&(gxTv_Sdtgxpl_Dictionary_Entries.Count>0)) ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }


      /// <summary>
      /// Backed by a static field, so type information set through one instance is seen by every
      /// instance of this class.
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

      /// <summary>
      /// Resets the strings and sets both null flags without clearing collections already present.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_Dictionary_Keysgxtype = "";
         gxTv_Sdtgxpl_Dictionary_Valuesgxtype = "";
         gxTv_Sdtgxpl_Dictionary_Keys_N = true;
         gxTv_Sdtgxpl_Dictionary_Entries_N = true;
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      protected string gxTv_Sdtgxpl_Dictionary_Keysgxtype;

      protected string gxTv_Sdtgxpl_Dictionary_Valuesgxtype;

      protected bool gxTv_Sdtgxpl_Dictionary_Keys_N;
      protected bool gxTv_Sdtgxpl_Dictionary_Entries_N;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_Dictionary_Keys=null ;
      protected GXBaseCollection<Sdtgxpl_KeyValuePair> gxTv_Sdtgxpl_Dictionary_Entries=null ;
   }


    /// <summary>
    /// DataContract wrapper for REST JSON. Order fixes the member sequence as KeysGXType,
    /// ValuesGXType, Keys, Entries, and EmitDefaultValue=false drops a collection member whose
    /// getter returns null.
    /// </summary>
    [DataContract(Name = @"gxpl_Dictionary", Namespace = "QueryViewerServices")]
    [GxJsonSerialization( "default" )]
    public class Sdtgxpl_Dictionary_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Dictionary>, System.Web.SessionState.IRequiresSessionState
    {
       public Sdtgxpl_Dictionary_RESTInterface( ) : base()
       {
       }

       public Sdtgxpl_Dictionary_RESTInterface( Sdtgxpl_Dictionary psdt ) : base(psdt)
       {
       }

       [DataMember( Name = "KeysGXType" , Order = 0 )]


       public string gxTpr_Keysgxtype
       {
          // Trailing blanks are trimmed on output only: "int  " is sent as "int", while the setter
          // stores the value as given.
          get {
             return StringUtil.RTrim( sdt.gxTpr_Keysgxtype) ;
          }

          set {
             sdt.gxTpr_Keysgxtype = value;
          }

       }

       [DataMember( Name = "ValuesGXType" , Order = 1 )]


       public string gxTpr_Valuesgxtype
       {
          get {
             return StringUtil.RTrim( sdt.gxTpr_Valuesgxtype) ;
          }

          set {
             sdt.gxTpr_Valuesgxtype = value;
          }

       }

       /// <summary>
       /// Returning null for a missing or empty list lets EmitDefaultValue omit it; an emitted list
       /// is read through gxTpr_Keys, which also marks Keys dirty.
       /// </summary>
       [DataMember( Name = "Keys" , Order = 2 , EmitDefaultValue=false )]
       public GxSimpleCollection<string> gxTpr_Keys
       {
          get {
             if ( sdt.ShouldSerializegxTpr_Keys_GxSimpleCollection_Json() ) return sdt.gxTpr_Keys ;
             return null;
          }

          set {
             sdt.gxTpr_Keys = value;
          }

       }

       [DataMember( Name = "Entries" , Order = 3 , EmitDefaultValue=false )]
       public GxGenericCollection<Sdtgxpl_KeyValuePair_RESTInterface> gxTpr_Entries
       {
          // Each read wraps the current entries in a new GxGenericCollection of REST items, so the
          // output reflects the SDT at that moment.
          get {
             if ( sdt.ShouldSerializegxTpr_Entries_GXBaseCollection_Json() ) return new GxGenericCollection<Sdtgxpl_KeyValuePair_RESTInterface>(sdt.gxTpr_Entries);
             return null;
          }

          // Loads the incoming items into the SDT's Entries collection, which gxTpr_Entries
          // creates on demand; a null value throws NullReferenceException.
          set {
              value.LoadCollection(sdt.gxTpr_Entries);
          }

       }


       #region Original Implementation from smart device templates, on WCF interface compatibility we need an explicit cast

       /// <summary>
       /// Typed view of the base Sdt slot that every member above forwards to.
       /// </summary>
       public Sdtgxpl_Dictionary sdt
       {
           get
           {
              return (Sdtgxpl_Dictionary)Sdt;
           }

         set
         {
            Sdt = value;
         }
       }
       /// <summary>
       /// DataContract deserialization does not run constructors, so this creates the wrapped SDT
       /// before any member setter forwards to it. The new instance comes from the parameterless
       /// constructor and so has no context.
       /// </summary>
       [OnDeserializing]
       void checkSdt( StreamingContext ctx )
       {
          if ( sdt == null )
          {
             sdt = new Sdtgxpl_Dictionary() ;
          }
       }
       #endregion
    }

}
