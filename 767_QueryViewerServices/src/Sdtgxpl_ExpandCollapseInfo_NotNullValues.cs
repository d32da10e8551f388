/*
 * Records which non-null values of a field are expanded or collapsed: two lists of string values
 * plus a DefaultAction string. It is serialized to XML/SOAP, to GeneXus JSON and, through
 * Sdtgxpl_ExpandCollapseInfo_NotNullValues_RESTInterface, to REST JSON. Each list has two
 * properties: an XML-facing one that creates the list on demand without dirty tracking, and a
 * code-facing one that also clears the _N null flag and calls SetDirty. The REST wrapper emits a
 * list only when it holds values, while ToJSON writes any non-null list, empty ones included. The
 * parent Sdtgxpl_ExpandCollapseInfo creates this object with its own context on first read.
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
   [XmlRoot(ElementName="gxpl_ExpandCollapseInfo.NotNullValues")]
   [XmlType(TypeName="gxpl_ExpandCollapseInfo.NotNullValues" , Namespace="QueryViewerServices" )]
   [Serializable]
   public class Sdtgxpl_ExpandCollapseInfo_NotNullValues : GxUserType
   {
      /// <summary>
      /// Serializer constructor: it blanks DefaultAction only, leaving context unassigned and both
      /// list null flags false.
      /// </summary>
      public Sdtgxpl_ExpandCollapseInfo_NotNullValues( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Defaultaction = "";

      }

      /// <summary>
      /// Keeps the context and runs initialize, which marks both lists as null and blanks
      /// DefaultAction.
      /// </summary>
      public Sdtgxpl_ExpandCollapseInfo_NotNullValues( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static and lazily created; nothing in this class adds to it, so JsonMap returns null for
      /// any name.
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

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// Writes Expanded and Collapsed before DefaultAction, each list only when its field is
      /// non-null. Fields are read directly, so no list is created or marked dirty here.
      /// DefaultAction is always written, an empty string included.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded != null )
         {
            AddObjectProperty("Expanded", gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded, false);
         }
         if ( gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed != null )
         {
            AddObjectProperty("Collapsed", gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed, false);
         }

         AddObjectProperty("DefaultAction", gxTpr_Defaultaction, false);


         return;
      }


      /// <summary>
      /// XML/SOAP view of Expanded, one Value element per entry. The getter creates the list if
      /// missing but leaves the null flag and dirty state alone; the setter clears the flag without
      /// SetDirty.
      /// </summary>
      [SoapElement(ElementName="Expanded" )]
      [XmlArray(ElementName="Expanded"  )]
      [XmlArrayItemAttribute(ElementName="Value"  , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Expanded_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded == null )
            {
               gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded ;
         }

         set {
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded_N = false;
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded = value;
         }

      }

      /// <summary>
      /// Code-facing Expanded list: any read clears the null flag and records Expanded as dirty,
      /// because the caller can add values to the returned list.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Expanded
      {
         get {
            if ( gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded == null )
            {
               gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded = new GxSimpleCollection<string>();
            }
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded_N = false;
            SetDirty("Expanded");
            return gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded ;
         }

         set {
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded_N = false;
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded = value;
            SetDirty("Expanded");
         }

      }

      /// <summary>
      /// Sets the flag and drops the list; a later read of either Expanded property builds a new
      /// empty list.
      /// </summary>
      public void gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded_SetNull( )
      {
         gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded_N = true;
         gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded = null;
         return  ;
      }

      /// <summary>
      /// Checks the field only; the _N flag is not consulted.
      /// </summary>
      public bool gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded_IsNull( )
      {
         return (gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded==null) ;
      }

      /// <summary>
      /// True only for a non-null list with at least one value: a list holding one value gives
      /// true, an empty list gives false.
      /// </summary>
      public bool ShouldSerializegxTpr_Expanded_GxSimpleCollection_Json()
      {
         return ((gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded!=null)&&(gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded.Count>0)) ;
      }

      /// <summary>
      /// Collapsed mirrors Expanded, with the same Value item naming, lazy creation and flag
      /// handling.
      /// </summary>
      [SoapElement(ElementName="Collapsed" )]
      [XmlArray(ElementName="Collapsed"  )]
      [XmlArrayItemAttribute(ElementName="Value"  , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Collapsed_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed == null )
            {
               gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed = new GxSimpleCollection<string>();
            }
            return gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed ;
         }

         set {
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed_N = false;
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed = value;
         }

      }

      /// <summary>
      /// Code-facing Collapsed list, with the same dirty-on-read rule as gxTpr_Expanded.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Collapsed
      {
         get {
            if ( gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed == null )
            {
               gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed = new GxSimpleCollection<string>();
            }
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed_N = false;
            SetDirty("Collapsed");
            return gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed ;
         }

         set {
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed_N = false;
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed = value;
            SetDirty("Collapsed");
         }

      }

      public void gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed_SetNull( )
      {
         gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed_N = true;
         gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed = null;
         return  ;
      }

      public bool gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed_IsNull( )
      {
         return (gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed==null) ;
      }

      /// <summary>
      /// Same non-empty rule as Expanded, used by the REST getter for Collapsed.
      /// </summary>
      public bool ShouldSerializegxTpr_Collapsed_GxSimpleCollection_Json()
      {
         return ((gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed!=null)&&(gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed.Count>0)) ;
      }

      /// <summary>
      /// The setter records each change with SetDirty; DefaultAction has no null flag and starts as
      /// an empty string.
      /// </summary>
      [SoapElement(ElementName="DefaultAction" )]
      [XmlElement(ElementName="DefaultAction"   )]
      public string gxTpr_Defaultaction
      {
         get {
            return gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Defaultaction ;
         }

         set {
            gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Defaultaction = (string)(value);
            SetDirty("Defaultaction");
         }

      }

      /// <summary>
      /// Always true, which makes the parent's NotNullValues check depend only on whether this
      /// object exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }


      /// <summary>
      /// Static backing field, so the value is shared by every instance of this class.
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
      /// Blanks DefaultAction and sets both null flags without touching lists already present.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded_N = true;
         gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed_N = true;
         gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Defaultaction = "";
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      protected bool gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded_N;
      protected bool gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed_N;
      protected string gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Defaultaction;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Expanded=null ;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_ExpandCollapseInfo_NotNullValues_Collapsed=null ;
   }


    /// <summary>
    /// REST contract with member order Expanded, Collapsed, DefaultAction; EmitDefaultValue=false
    /// drops a list member whose getter returns null.
    /// </summary>
    [DataContract(Name = @"gxpl_ExpandCollapseInfo.NotNullValues", Namespace = "QueryViewerServices")]
    [GxJsonSerialization( "default" )]
    public class Sdtgxpl_ExpandCollapseInfo_NotNullValues_RESTInterface : GxGenericCollectionItem<Sdtgxpl_ExpandCollapseInfo_NotNullValues>, System.Web.SessionState.IRequiresSessionState
    {
       public Sdtgxpl_ExpandCollapseInfo_NotNullValues_RESTInterface( ) : base()
       {
       }

       public Sdtgxpl_ExpandCollapseInfo_NotNullValues_RESTInterface( Sdtgxpl_ExpandCollapseInfo_NotNullValues psdt ) : base(psdt)
       {
       }

       [DataMember( Name = "Expanded" , Order = 0 , EmitDefaultValue=false )]
       public GxSimpleCollection<string> gxTpr_Expanded
       {
          // Returns null for a missing or empty list so it is omitted; an emitted list is read
          // through gxTpr_Expanded and therefore marked dirty.
          get {
             if ( sdt.ShouldSerializegxTpr_Expanded_GxSimpleCollection_Json() ) return sdt.gxTpr_Expanded ;
             return null;
          }

          // Assigns the incoming list through gxTpr_Expanded, which clears the null flag and
          // records the change.
          set {
             sdt.gxTpr_Expanded = value;
          }

       }

       [DataMember( Name = "Collapsed" , Order = 1 , EmitDefaultValue=false )]
       public GxSimpleCollection<string> gxTpr_Collapsed
       {
          get {
             if ( sdt.ShouldSerializegxTpr_Collapsed_GxSimpleCollection_Json() ) return sdt.gxTpr_Collapsed ;
             return null;
          }

          set {
             sdt.gxTpr_Collapsed = value;
          }

       }

       [DataMember( Name = "DefaultAction" , Order = 2 )]


       public string gxTpr_Defaultaction
       {
          // Trailing blanks are trimmed on output only: "abc  " is sent as "abc", while the stored
          // value stays as set.
          get {
             return StringUtil.RTrim( sdt.gxTpr_Defaultaction) ;
          }

          set {
             sdt.gxTpr_Defaultaction = value;
          }

       }


       #region Original Implementation from smart device templates, on WCF interface compatibility we need an explicit cast

       /// <summary>
       /// Typed access to the base Sdt slot that every member above forwards to.
       /// </summary>
       public Sdtgxpl_ExpandCollapseInfo_NotNullValues sdt
       {
           get
           {
              return (Sdtgxpl_ExpandCollapseInfo_NotNullValues)Sdt;
           }

         set
         {
            Sdt = value;
         }
       }
       /// <summary>
       /// DataContract deserialization skips constructors, so this supplies an SDT built with the
       /// parameterless constructor before any setter needs a target.
       /// </summary>
       [OnDeserializing]
       void checkSdt( StreamingContext ctx )
       {
          if ( sdt == null )
          {
             sdt = new Sdtgxpl_ExpandCollapseInfo_NotNullValues() ;
          }
       }
       #endregion
    }

}
