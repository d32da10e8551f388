/*
 * Defines a record holding the values posted for a default output: an application namespace, a
 * parent panel, an object name, and an alternate object type and id. It also defines a REST
 * wrapper that reads and writes the same instance. Every setter marks its member dirty. ToJSON
 * writes all five values with no conditions, since none of them is an object. In the wrapper,
 * strings go out right-trimmed and the id is carried as text.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Client.Auth.OAuth;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace QueryViewer.Services
{
   [XmlRoot(ElementName="gxpl_DefaultOutputPostInfo")]
   [XmlType(TypeName="gxpl_DefaultOutputPostInfo" , Namespace="QueryViewerServices" )]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgxpl_DefaultOutputPostInfo : GxUserType
   {
      /// <summary>
      /// Sets only the four strings to empty. The id keeps the long default of 0, and context stays
      /// unset.
      /// </summary>
      public Sdtgxpl_DefaultOutputPostInfo( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgxpl_DefaultOutputPostInfo_Applicationnamespace = "";

         gxTv_Sdtgxpl_DefaultOutputPostInfo_Parentpanel = "";

         gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectname = "";

         gxTv_Sdtgxpl_DefaultOutputPostInfo_Alt_objecttype = "";

      }

      /// <summary>
      /// Stores the context and then resets the strings through initialize.
      /// </summary>
      public Sdtgxpl_DefaultOutputPostInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The table is static and shared by every instance. It is created on first use, and lookups
      /// of keys it does not hold return null.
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
         ToJSON(true) ;
      }

      /// <summary>
      /// Always writes all five members in this order, including empty strings and an id of 0.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);


         AddObjectProperty("ParentPanel", gxTpr_Parentpanel, false);


         AddObjectProperty("ObjectName", gxTpr_Objectname, false);


         AddObjectProperty("Alt_ObjectType", gxTpr_Alt_objecttype, false);


         AddObjectProperty("Alt_ObjectId", gxTpr_Alt_objectid, false);
         return  ;
      }
      [SoapElement(ElementName="ApplicationNamespace")]
      [XmlElement(ElementName="ApplicationNamespace")]
      public string gxTpr_Applicationnamespace
      {
         get {
            return gxTv_Sdtgxpl_DefaultOutputPostInfo_Applicationnamespace ;
         }

         set {
            gxTv_Sdtgxpl_DefaultOutputPostInfo_Applicationnamespace = (string)(value);
            SetDirty("Applicationnamespace");
         }

      }

      [SoapElement(ElementName="ParentPanel")]
      [XmlElement(ElementName="ParentPanel")]
      public string gxTpr_Parentpanel
      {
         get {
            return gxTv_Sdtgxpl_DefaultOutputPostInfo_Parentpanel ;
         }

         set {
            gxTv_Sdtgxpl_DefaultOutputPostInfo_Parentpanel = (string)(value);
            SetDirty("Parentpanel");
         }

      }

      [SoapElement(ElementName="ObjectName")]
      [XmlElement(ElementName="ObjectName")]
      public string gxTpr_Objectname
      {
         get {
            return gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectname ;
         }

         set {
            gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectname = (string)(value);
            SetDirty("Objectname");
         }

      }

      [SoapElement(ElementName="Alt_ObjectType")]
      [XmlElement(ElementName="Alt_ObjectType")]
      public string gxTpr_Alt_objecttype
      {
         get {
            return gxTv_Sdtgxpl_DefaultOutputPostInfo_Alt_objecttype ;
         }

         set {
            gxTv_Sdtgxpl_DefaultOutputPostInfo_Alt_objecttype = (string)(value);
            SetDirty("Alt_objecttype");
         }

      }

      /// <summary>
      /// The id is the only numeric member. The REST wrapper converts it to and from text.
      /// </summary>
      [SoapElement(ElementName="Alt_ObjectId")]
      [XmlElement(ElementName="Alt_ObjectId")]
      public long gxTpr_Alt_objectid
      {
         get {
            return gxTv_Sdtgxpl_DefaultOutputPostInfo_Alt_objectid ;
         }

         set {
            gxTv_Sdtgxpl_DefaultOutputPostInfo_Alt_objectid = (long)(value);
            SetDirty("Alt_objectid");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         bool ret ;
         ret = true;
         return ret ;
      }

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
      /// Resets the four strings to empty. The id keeps its value.
      /// </summary>
      public void initialize( )
      {
         gxTv_Sdtgxpl_DefaultOutputPostInfo_Applicationnamespace = "";
         gxTv_Sdtgxpl_DefaultOutputPostInfo_Parentpanel = "";
         gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectname = "";
         gxTv_Sdtgxpl_DefaultOutputPostInfo_Alt_objecttype = "";

         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;

      protected string gxTv_Sdtgxpl_DefaultOutputPostInfo_Applicationnamespace ;

      protected string gxTv_Sdtgxpl_DefaultOutputPostInfo_Parentpanel ;

      protected string gxTv_Sdtgxpl_DefaultOutputPostInfo_Objectname ;

      protected string gxTv_Sdtgxpl_DefaultOutputPostInfo_Alt_objecttype ;


      protected long gxTv_Sdtgxpl_DefaultOutputPostInfo_Alt_objectid ;

   }

   /// <summary>
   /// Exposes the five members in the Order values 0 to 4. Every member is always emitted, because
   /// none sets EmitDefaultValue to false.
   /// </summary>
   [DataContract(Name="gxpl_DefaultOutputPostInfo", Namespace="QueryViewerServices")]
   [GxJsonSerialization("default")]
   public class Sdtgxpl_DefaultOutputPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_DefaultOutputPostInfo>, System.Web.SessionState.IRequiresSessionState
   {
      public Sdtgxpl_DefaultOutputPostInfo_RESTInterface( ) : base()
      {
      }

      public Sdtgxpl_DefaultOutputPostInfo_RESTInterface( Sdtgxpl_DefaultOutputPostInfo psdt ) : base(psdt)
      {
      }

      [DataMember( Name="ApplicationNamespace" , Order=0 )]
      public  string gxTpr_Applicationnamespace
      {
         get {
            // Trimming happens only on reads. A value with trailing blanks that is posted through
            // the wrapper is stored unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace) ;
         }

         set {
            sdt.gxTpr_Applicationnamespace = (string)(value);
         }

      }

      [DataMember( Name="ParentPanel" , Order=1 )]
      public  string gxTpr_Parentpanel
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Parentpanel) ;
         }

         set {
            sdt.gxTpr_Parentpanel = (string)(value);
         }

      }

      [DataMember( Name="ObjectName" , Order=2 )]
      public  string gxTpr_Objectname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Objectname) ;
         }

         set {
            sdt.gxTpr_Objectname = (string)(value);
         }

      }

      [DataMember( Name="Alt_ObjectType" , Order=3 )]
      public  string gxTpr_Alt_objecttype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Alt_objecttype) ;
         }

         set {
            sdt.gxTpr_Alt_objecttype = (string)(value);
         }

      }

      [DataMember( Name="Alt_ObjectId" , Order=4 )]
      public  string gxTpr_Alt_objectid
      {
         get {
            // Writes the id as a whole number at most 12 characters wide and then removes the
            // leading padding. For example, 0 becomes "0".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 12, 0)) ;
         }

         set {
            // Reads the text with "." as the decimal separator, and the cast keeps only the whole
            // part. For example, "15.7" gives 15.
            sdt.gxTpr_Alt_objectid = (long)(NumberUtil.Val( value, "."));
         }

      }


      public Sdtgxpl_DefaultOutputPostInfo sdt
      {
         get {
            return (Sdtgxpl_DefaultOutputPostInfo)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Runs before deserialized values are assigned. It creates the wrapped object that the
      /// setters write into, because the data-contract serializer skips constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_DefaultOutputPostInfo() ;
         }
      }
   }
}
