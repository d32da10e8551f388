/*
 * Holds the non-null part of a filter: a list of included values, a list of excluded values and a
 * default action string, plus a DataContract wrapper for REST use. Each list has two properties
 * over one field. The _GxSimpleCollection property, used by XML and SOAP serialization, creates
 * the list on demand without touching the null flag or calling SetDirty. The plain property,
 * hidden from XML, also clears the flag and calls SetDirty. ToJSON and the REST wrapper apply
 * different tests, so an existing but empty list is written by ToJSON yet left out by the wrapper.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace QueryViewer.Services
{
   [XmlRoot(ElementName = "gxpl_Filter.NotNullValues")]
   [XmlType(TypeName =  "gxpl_Filter.NotNullValues" , Namespace = "QueryViewerServices" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class Sdtgxpl_Filter_NotNullValues : GxUserType
   {
      /// <summary>
      /// Sets only DefaultAction and does not assign context, so both list flags keep their default
      /// of false, unlike the context constructor, which runs initialize.
      /// </summary>
      public Sdtgxpl_Filter_NotNullValues( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_Filter_NotNullValues_Defaultaction = "";
      }

      public Sdtgxpl_Filter_NotNullValues( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static Hashtable mapper;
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
      /// Included and Excluded are written whenever the list object exists, even with zero items,
      /// and DefaultAction is always written. The fields are tested directly so that writing JSON
      /// never creates a list.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_Sdtgxpl_Filter_NotNullValues_Included != null )
         {
            AddObjectProperty("Included", gxTv_Sdtgxpl_Filter_NotNullValues_Included, false);
         }
         if ( gxTv_Sdtgxpl_Filter_NotNullValues_Excluded != null )
         {
            AddObjectProperty("Excluded", gxTv_Sdtgxpl_Filter_NotNullValues_Excluded, false);
         }
         AddObjectProperty("DefaultAction", gxTpr_Defaultaction, false);
         return;
      }

   /// <summary>
   /// Each string is carried as a Value element inside Included. The getter creates an empty list
   /// when none exists, but unlike gxTpr_Included it leaves the null flag and SetDirty alone.
   /// </summary>
   [SoapElement(ElementName="Included")]
   [XmlArray(ElementName="Included")]
   [XmlArrayItem(ElementName="Value", IsNullable=false )]
   public GxSimpleCollection<string> gxTpr_Included_GxSimpleCollection
   {
      get {
         if ( gxTv_Sdtgxpl_Filter_NotNullValues_Included == null )
         {
            gxTv_Sdtgxpl_Filter_NotNullValues_Included = new GxSimpleCollection<string>();
         }
         return gxTv_Sdtgxpl_Filter_NotNullValues_Included ;
      }

      set {
         gxTv_Sdtgxpl_Filter_NotNullValues_Included_N = false;
         gxTv_Sdtgxpl_Filter_NotNullValues_Included = value;
      }

   }

   /// <summary>
   /// Program-facing accessor: any read creates the list if needed, clears the null flag and calls
   /// SetDirty, so a read alone turns a null list into an empty one.
   /// </summary>
   [SoapIgnore]
   [XmlIgnore]
   public GxSimpleCollection<string> gxTpr_Included
   {
      get {
         if ( gxTv_Sdtgxpl_Filter_NotNullValues_Included == null )
         {
            gxTv_Sdtgxpl_Filter_NotNullValues_Included = new GxSimpleCollection<string>();
         }
         gxTv_Sdtgxpl_Filter_NotNullValues_Included_N = false;
         SetDirty("Included");
         return gxTv_Sdtgxpl_Filter_NotNullValues_Included ;
      }

      set {
         gxTv_Sdtgxpl_Filter_NotNullValues_Included_N = false;
         gxTv_Sdtgxpl_Filter_NotNullValues_Included = value;
         SetDirty("Included");
      }

   }

   /// <summary>
   /// Resets both the reference and the flag, after which IsNull returns true until a getter
   /// recreates the list.
   /// </summary>
   public void gxTv_Sdtgxpl_Filter_NotNullValues_Included_SetNull( )
   {
      gxTv_Sdtgxpl_Filter_NotNullValues_Included_N = true;
      gxTv_Sdtgxpl_Filter_NotNullValues_Included = null;
      return  ;
   }

   public bool gxTv_Sdtgxpl_Filter_NotNullValues_Included_IsNull( )
   {
      return (gxTv_Sdtgxpl_Filter_NotNullValues_Included==null) ;
   }

   /// <summary>
   /// Requires at least one item, so null and an empty list both give false. For example, Included
   /// = ["A","B"] gives true and Included = [] gives false.
   /// </summary>
   public bool ShouldSerializegxTpr_Included_GxSimpleCollection_Json( )
   {
      return ((gxTv_Sdtgxpl_Filter_NotNullValues_Included != null) && (gxTv_Sdtgxpl_Filter_NotNullValues_Included.Count>0)) ;
   }

   [SoapElement(ElementName="Excluded")]
   [XmlArray(ElementName="Excluded")]
   [XmlArrayItem(ElementName="Value", IsNullable=false )]
   public GxSimpleCollection<string> gxTpr_Excluded_GxSimpleCollection
   {
      get {
         if ( gxTv_Sdtgxpl_Filter_NotNullValues_Excluded == null )
         {
            gxTv_Sdtgxpl_Filter_NotNullValues_Excluded = new GxSimpleCollection<string>();
         }
         return gxTv_Sdtgxpl_Filter_NotNullValues_Excluded ;
      }

      set {
         gxTv_Sdtgxpl_Filter_NotNullValues_Excluded_N = false;
         gxTv_Sdtgxpl_Filter_NotNullValues_Excluded = value;
      }

   }

   /// <summary>
   /// Same pattern as gxTpr_Included, applied to the Excluded list.
   /// </summary>
   [SoapIgnore]
   [XmlIgnore]
   public GxSimpleCollection<string> gxTpr_Excluded
   {
      get {
         if ( gxTv_Sdtgxpl_Filter_NotNullValues_Excluded == null )
         {
            gxTv_Sdtgxpl_Filter_NotNullValues_Excluded = new GxSimpleCollection<string>();
         }
         gxTv_Sdtgxpl_Filter_NotNullValues_Excluded_N = false;
         SetDirty("Excluded");
         return gxTv_Sdtgxpl_Filter_NotNullValues_Excluded ;
      }

      set {
         gxTv_Sdtgxpl_Filter_NotNullValues_Excluded_N = false;
         gxTv_Sdtgxpl_Filter_NotNullValues_Excluded = value;
         SetDirty("Excluded");
      }

   }

   public void gxTv_Sdtgxpl_Filter_NotNullValues_Excluded_SetNull( )
   {
      gxTv_Sdtgxpl_Filter_NotNullValues_Excluded_N = true;
      gxTv_Sdtgxpl_Filter_NotNullValues_Excluded = null;
      return  ;
   }

   public bool gxTv_Sdtgxpl_Filter_NotNullValues_Excluded_IsNull( )
   {
      return (gxTv_Sdtgxpl_Filter_NotNullValues_Excluded==null) ;
   }

   /// <summary>
   /// Same rule as for Included: the REST wrapper serializes the list only when its Count is above
   /// zero.
   /// </summary>
   public bool ShouldSerializegxTpr_Excluded_GxSimpleCollection_Json( )
   {
      return ((gxTv_Sdtgxpl_Filter_NotNullValues_Excluded != null) && (gxTv_Sdtgxpl_Filter_NotNullValues_Excluded.Count>0)) ;
   }

   [SoapElement(ElementName="DefaultAction")]
   [XmlElement(ElementName="DefaultAction"   )]
   public  string gxTpr_Defaultaction
   {
      get {
         return gxTv_Sdtgxpl_Filter_NotNullValues_Defaultaction ;
      }

      set {
         gxTv_Sdtgxpl_Filter_NotNullValues_Defaultaction = value;
         SetDirty("Defaultaction");
      }

   }

      public override bool ShouldSerializeSdtJson( )
      {
          return true ;
      }



      #region Json

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
         }
      }

      /// <summary>
      /// Static, so one type info object is shared by every instance of this class.
      /// </summary>
      [XmlIgnore,SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;

      #endregion

      /// <summary>
      /// Marks both lists as null and clears DefaultAction, leaving the lists unallocated until a
      /// getter runs.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_Filter_NotNullValues_Included_N = true;
         gxTv_Sdtgxpl_Filter_NotNullValues_Excluded_N = true;
         gxTv_Sdtgxpl_Filter_NotNullValues_Defaultaction = "";
         return  ;
      }

      protected bool gxTv_Sdtgxpl_Filter_NotNullValues_Included_N ;
      protected bool gxTv_Sdtgxpl_Filter_NotNullValues_Excluded_N ;
      protected string gxTv_Sdtgxpl_Filter_NotNullValues_Defaultaction ;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_Filter_NotNullValues_Included=null ;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_Filter_NotNullValues_Excluded=null ;
   }

   [DataContract(Name = @"gxpl_Filter.NotNullValues", Namespace = "QueryViewerServices")]
   [GxJsonSerialization("default")]
   public class Sdtgxpl_Filter_NotNullValues_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Filter_NotNullValues>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_Filter_NotNullValues_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_Filter_NotNullValues_RESTInterface( Sdtgxpl_Filter_NotNullValues psdt ) : base(psdt)
      {
      }

   /// <summary>
   /// Returns null for a missing or empty list, which EmitDefaultValue=false omits. Otherwise it
   /// returns the list held by sdt through gxTpr_Included, which also calls SetDirty.
   /// </summary>
   [DataMemberAttribute(Name="Included", Order=0, EmitDefaultValue=false)]
   public GxSimpleCollection<string> gxTpr_Included
   {
      get {
         if (sdt.ShouldSerializegxTpr_Included_GxSimpleCollection_Json())
            return sdt.gxTpr_Included ;
         else return null; 
      }

      set {
         sdt.gxTpr_Included = value;
      }

   }

   [DataMemberAttribute(Name="Excluded", Order=1, EmitDefaultValue=false)]
   public GxSimpleCollection<string> gxTpr_Excluded
   {
      get {
         if (sdt.ShouldSerializegxTpr_Excluded_GxSimpleCollection_Json())
            return sdt.gxTpr_Excluded ;
         else return null; 
      }

      set {
         sdt.gxTpr_Excluded = value;
      }

   }

      [DataMemberAttribute(Name="DefaultAction", Order=2)]
      public  string gxTpr_Defaultaction
      {
         get {
            // Trailing spaces are removed on output, and setting a value stores it untrimmed.
            return StringUtil.RTrim( sdt.gxTpr_Defaultaction) ;
         }

         set {
            sdt.gxTpr_Defaultaction = value;
         }

      }


      public Sdtgxpl_Filter_NotNullValues sdt
      {
         get { 
            return (Sdtgxpl_Filter_NotNullValues)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Gives the deserializer a target object, since data contract deserialization skips
      /// constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_Filter_NotNullValues() ;
         }
      }

   }
}
