/*
 * Holds a toolbar setup (a lazily created collection of button items, a separate-all flag and a
 * maximum button count) for XML/SOAP serialization, GeneXus JSON output and REST. The Buttons
 * collection is reached through two properties. One serves XML array serialization and only
 * creates the collection. The other serves program use and, even on a read, also clears the null
 * flag and marks Buttons dirty. gxTv_SdtWFSDTToolbar_Buttons_N is set to true by initialize and by
 * the SetNull method and cleared by the property setters and the program-facing getter. The REST
 * wrapper sends Buttons only when the collection has at least one item.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTToolbar")]
   [XmlType(TypeName="WFSDTToolbar", Namespace="GXflow_Stable")]
   [Serializable]
   public class SdtWFSDTToolbar : GxUserType
   {
      /// <summary>
      /// Constructor used by serializers: Buttons stays null and _N stays false, unlike the context
      /// constructor, where initialize sets _N to true.
      /// </summary>
      public SdtWFSDTToolbar( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Sets the context before initialize, which matters because the Buttons getters later pass
      /// this context to the collection they create.
      /// </summary>
      public SdtWFSDTToolbar(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Static, so one table is shared by all instances.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Created empty on the first call; a missing key yields null from the Hashtable indexer.
      /// </summary>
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

      public override void ToJSON(bool includeState)
      {
         // Reads the field rather than a getter, so writing JSON neither creates an empty
         // collection nor marks Buttons dirty. A null collection is left out, while an empty one
         // is written.
         if ( gxTv_SdtWFSDTToolbar_Buttons != null )
         {
            AddObjectProperty("Buttons", gxTv_SdtWFSDTToolbar_Buttons, false);
         }
         AddObjectProperty("SeparateAll", gxTpr_Separateall, false);
         AddObjectProperty("MaxButtons", gxTpr_Maxbuttons, false);
         return;
      }

      #endregion

      #region Properties

      /// <summary>
      /// XML view of Buttons, with each button written as an Item element. Reading it creates the
      /// collection on demand but touches neither _N nor the dirty state.
      /// </summary>
      [SoapElement(ElementName="Buttons")]
      [XmlArray(ElementName="Buttons")]
      [XmlArrayItemAttribute(ElementName="Item", IsNullable=false )]
      public GXBaseCollection<SdtWFSDTButton> gxTpr_Buttons_GXBaseCollection
      {
         get {
            if ( gxTv_SdtWFSDTToolbar_Buttons == null )
            {
               // The new collection gets the current context and the item type name "WFSDTButton".
               gxTv_SdtWFSDTToolbar_Buttons = new GXBaseCollection<SdtWFSDTButton>( context, "WFSDTButton", "");
            }
            return gxTv_SdtWFSDTToolbar_Buttons  ;
         }

         set {
            gxTv_SdtWFSDTToolbar_Buttons_N = false;
            gxTv_SdtWFSDTToolbar_Buttons = value;
         }

      }

      /// <summary>
      /// Program-facing view: even a read clears _N and calls SetDirty, so merely reading it marks
      /// Buttons as changed.
      /// </summary>
      [XmlIgnore, SoapIgnore]
      public GXBaseCollection<SdtWFSDTButton> gxTpr_Buttons
      {
         get {
            if ( gxTv_SdtWFSDTToolbar_Buttons == null )
            {
               gxTv_SdtWFSDTToolbar_Buttons = new GXBaseCollection<SdtWFSDTButton>( context, "WFSDTButton", "");
            }
            gxTv_SdtWFSDTToolbar_Buttons_N = false;
            SetDirty("Buttons");
            return gxTv_SdtWFSDTToolbar_Buttons  ;
         }

         set {
            gxTv_SdtWFSDTToolbar_Buttons_N = false;
            gxTv_SdtWFSDTToolbar_Buttons = value;
            SetDirty("Buttons");
         }

      }

      /// <summary>
      /// Sets _N and drops the collection. The next access through either property creates a fresh,
      /// empty collection.
      /// </summary>
      public void gxTv_SdtWFSDTToolbar_Buttons_SetNull( )
      {
         gxTv_SdtWFSDTToolbar_Buttons_N = true;
         gxTv_SdtWFSDTToolbar_Buttons = null;
         return  ;
      }

      /// <summary>
      /// Tests only the reference, not the _N flag.
      /// </summary>
      public bool gxTv_SdtWFSDTToolbar_Buttons_IsNull( )
      {
         return (gxTv_SdtWFSDTToolbar_Buttons==null) ;
      }

      /// <summary>
      /// True only for a non-null collection with at least one item, so a collection of 0 items
      /// gives false.
      /// </summary>
      public bool ShouldSerializegxTpr_Buttons_GXBaseCollection_Json( )
      {
         return (gxTv_SdtWFSDTToolbar_Buttons != null) && (gxTv_SdtWFSDTToolbar_Buttons.Count > 0);
      }

      [SoapElement(ElementName="SeparateAll")]
      [XmlElement(ElementName="SeparateAll")]
      public bool gxTpr_Separateall
      {
         get {
            return gxTv_SdtWFSDTToolbar_Separateall ;
         }

         set {
            gxTv_SdtWFSDTToolbar_Separateall = value;
            SetDirty("Separateall");
         }

      }

      [SoapElement(ElementName="MaxButtons")]
      [XmlElement(ElementName="MaxButtons")]
      public short gxTpr_Maxbuttons
      {
         get {
            return gxTv_SdtWFSDTToolbar_Maxbuttons ;
         }

         set {
            gxTv_SdtWFSDTToolbar_Maxbuttons = value;
            SetDirty("Maxbuttons");
         }

      }

      #endregion

      /// <summary>
      /// Returns true for every instance.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      /// <summary>
      /// Backed by a static field, so a value set through one instance is seen by all.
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
      /// Sets only _N; Separateall, Maxbuttons and the collection keep their defaults of false, 0
      /// and null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTToolbar_Buttons_N = true;

         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected short gxTv_SdtWFSDTToolbar_Maxbuttons;

      protected bool gxTv_SdtWFSDTToolbar_Buttons_N;

      protected bool gxTv_SdtWFSDTToolbar_Separateall;

      protected GXBaseCollection<SdtWFSDTButton> gxTv_SdtWFSDTToolbar_Buttons = null;

   }

   #region Rest interface
   /// <summary>
   /// REST wrapper whose data lives in the toolbar held by the generic base. IRequiresSessionState
   /// gives its ASP.NET requests session state.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContractAttribute(Name="WFSDTToolbar", Namespace="GXflow_Stable")]
   public class SdtWFSDTToolbar_RESTInterface : GxGenericCollectionItem<SdtWFSDTToolbar>, IRequiresSessionState
   {
      public SdtWFSDTToolbar_RESTInterface( ) : base()
      {
      }

      public SdtWFSDTToolbar_RESTInterface( SdtWFSDTToolbar psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// With EmitDefaultValue=false, the null returned for a missing or empty collection leaves
      /// Buttons out of the output entirely.
      /// </summary>
      [DataMemberAttribute(Name="Buttons", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtWFSDTButton_RESTInterface> gxTpr_Buttons
      {
         get {
            // When there are buttons, a new REST collection object is built on every read. Because
            // it is built through gxTpr_Buttons, each such read also marks Buttons dirty.
            if ( sdt.ShouldSerializegxTpr_Buttons_GXBaseCollection_Json())
               return new GxGenericCollection<SdtWFSDTButton_RESTInterface>(sdt.gxTpr_Buttons);
            else
               return null ;
         }

         set {
            // Loads the incoming items into the toolbar's collection obtained through
            // gxTpr_Buttons, which creates that collection if needed and marks Buttons dirty.
            value.LoadCollection(sdt.gxTpr_Buttons);
         }

      }

      [DataMemberAttribute(Name="SeparateAll", Order=1)]
      public bool gxTpr_Separateall
      {
         get {
            return sdt.gxTpr_Separateall ;
         }

         set {
            sdt.gxTpr_Separateall = value;
         }

      }

      [DataMemberAttribute(Name="MaxButtons", Order=2)]
      public short gxTpr_Maxbuttons
      {
         get {
            return sdt.gxTpr_Maxbuttons ;
         }

         set {
            sdt.gxTpr_Maxbuttons = (short)(value);
         }

      }

      #endregion

      /// <summary>
      /// Casts the base Sdt to SdtWFSDTToolbar, so an item of another type makes the getter throw.
      /// </summary>
      public SdtWFSDTToolbar sdt
      {
         get {
            return (SdtWFSDTToolbar)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so this runs before members are set and
      /// creates a blank toolbar for the setters, including the Buttons loader, to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTToolbar() ;
         }
      }
   }
   #endregion
}
