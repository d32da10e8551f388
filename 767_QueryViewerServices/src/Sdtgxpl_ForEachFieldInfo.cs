/*
 * Describes how one source data field maps to a list of target data fields, with a DataContract
 * wrapper for REST output. The list is created lazily. The XML-facing _GxSimpleCollection property
 * only allocates it, while gxTpr_Targetdatafields also clears the null flag and calls SetDirty.
 * ToJSON writes the list whenever it exists, while the REST wrapper omits it unless it has at
 * least one item.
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
   [XmlRoot(ElementName = "gxpl_ForEachFieldInfo")]
   [XmlType(TypeName =  "gxpl_ForEachFieldInfo" , Namespace = "QueryViewerServices" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class Sdtgxpl_ForEachFieldInfo : GxUserType
   {
      /// <summary>
      /// Sets only SourceDataField, so without initialize the target list flag stays false and
      /// context stays unassigned.
      /// </summary>
      public Sdtgxpl_ForEachFieldInfo( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_ForEachFieldInfo_Sourcedatafield = "";
      }

      public Sdtgxpl_ForEachFieldInfo( IGxContext context )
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
      /// SourceDataField is always written. TargetDataFields is written when the list object
      /// exists, even if it is empty, and the field is read directly so that no list is created
      /// here.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("SourceDataField", gxTpr_Sourcedatafield, false);

         if ( gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields != null )
         {
            AddObjectProperty("TargetDataFields", gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields, false);
         }
         return;
      }

      [SoapElement(ElementName="SourceDataField")]
      [XmlElement(ElementName="SourceDataField"   )]
      public  string gxTpr_Sourcedatafield
      {
         get {
            return gxTv_Sdtgxpl_ForEachFieldInfo_Sourcedatafield ;
         }

         set {
            gxTv_Sdtgxpl_ForEachFieldInfo_Sourcedatafield = value;
            SetDirty("Sourcedatafield");
         }

      }

   /// <summary>
   /// Each target name becomes an Item element inside TargetDataFields. A read creates an empty
   /// list if needed but neither clears the flag nor calls SetDirty.
   /// </summary>
   [SoapElement(ElementName="TargetDataFields")]
   [XmlArray(ElementName="TargetDataFields")]
   [XmlArrayItem(ElementName="Item", IsNullable=false )]
   public GxSimpleCollection<string> gxTpr_Targetdatafields_GxSimpleCollection
   {
      get {
         if ( gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields == null )
         {
            gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields = new GxSimpleCollection<string>();
         }
         return gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields ;
      }

      set {
         gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields_N = false;
         gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields = value;
      }

   }

   /// <summary>
   /// Every read clears the null flag and calls SetDirty, so reading an unset list leaves an empty,
   /// non-null one behind.
   /// </summary>
   [SoapIgnore]
   [XmlIgnore]
   public GxSimpleCollection<string> gxTpr_Targetdatafields
   {
      get {
         if ( gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields == null )
         {
            gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields = new GxSimpleCollection<string>();
         }
         gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields_N = false;
         SetDirty("Targetdatafields");
         return gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields ;
      }

      set {
         gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields_N = false;
         gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields = value;
         SetDirty("Targetdatafields");
      }

   }

   public void gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields_SetNull( )
   {
      gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields_N = true;
      gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields = null;
      return  ;
   }

   /// <summary>
   /// Tests the reference only and does not consult the _N flag.
   /// </summary>
   public bool gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields_IsNull( )
   {
      return (gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields==null) ;
   }

   /// <summary>
   /// A list holding "Region" and "City" gives true, while an empty or null list gives false, so
   /// the wrapper leaves the element out.
   /// </summary>
   public bool ShouldSerializegxTpr_Targetdatafields_GxSimpleCollection_Json( )
   {
      return ((gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields != null) && (gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields.Count>0)) ;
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

      [XmlIgnore,SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;

      #endregion

      /// <summary>
      /// Used by the context constructor to clear the source name and mark the target list as null
      /// without allocating it.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_ForEachFieldInfo_Sourcedatafield = "";
         gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields_N = true;
         return  ;
      }

      protected string gxTv_Sdtgxpl_ForEachFieldInfo_Sourcedatafield ;
      protected bool gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields_N ;
      protected GxSimpleCollection<string> gxTv_Sdtgxpl_ForEachFieldInfo_Targetdatafields=null ;
   }

   [DataContract(Name = @"gxpl_ForEachFieldInfo", Namespace = "QueryViewerServices")]
   [GxJsonSerialization("default")]
   public class Sdtgxpl_ForEachFieldInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_ForEachFieldInfo>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_ForEachFieldInfo_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_ForEachFieldInfo_RESTInterface( Sdtgxpl_ForEachFieldInfo psdt ) : base(psdt)
      {
      }

      [DataMemberAttribute(Name="SourceDataField", Order=0)]
      public  string gxTpr_Sourcedatafield
      {
         get {
            // Trimming affects only the returned value: "Sales   " is read as "Sales", and the
            // stored string keeps its trailing spaces.
            return StringUtil.RTrim( sdt.gxTpr_Sourcedatafield) ;
         }

         set {
            sdt.gxTpr_Sourcedatafield = value;
         }

      }

   [DataMemberAttribute(Name="TargetDataFields", Order=1, EmitDefaultValue=false)]
   public GxSimpleCollection<string> gxTpr_Targetdatafields
   {
      get {
         // Null when the list is missing or empty, and EmitDefaultValue=false then drops the
         // element. Otherwise the wrapped object's own list is returned.
         if (sdt.ShouldSerializegxTpr_Targetdatafields_GxSimpleCollection_Json())
            return sdt.gxTpr_Targetdatafields ;
         else return null; 
      }

      set {
         // Passes the incoming list straight to the wrapped object, which clears its null flag
         // even when the list is empty.
         sdt.gxTpr_Targetdatafields = value;
      }

   }


      public Sdtgxpl_ForEachFieldInfo sdt
      {
         get { 
            return (Sdtgxpl_ForEachFieldInfo)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the wrapped object before deserialization fills the members, because data contract
      /// deserialization does not call the constructor that would otherwise set it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_ForEachFieldInfo() ;
         }
      }

   }
}
