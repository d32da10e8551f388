using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// What the query preview sends to show a query's header: the query's name, the header's HTML,
   /// the row count, whether the header starts collapsed and whether its values are set anew.
   /// </summary>
   [XmlRoot(ElementName="ShowQueryHeaderEventInfo")]
   [XmlType(TypeName="ShowQueryHeaderEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtShowQueryHeaderEventInfo : GxUserType
   {
      public SdtShowQueryHeaderEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtShowQueryHeaderEventInfo( IGxContext context )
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
         return (string)mapper[value];
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("QueryName", gxTpr_Queryname, false);
         AddObjectProperty("Html", gxTpr_Html, false);
         AddObjectProperty("RowCount", gxTpr_Rowcount, false);
         AddObjectProperty("Collapsed", gxTpr_Collapsed, false);
         AddObjectProperty("InitializeValues", gxTpr_Initializevalues, false);
      }

      [XmlElement(ElementName="QueryName")]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtShowQueryHeaderEventInfo_Queryname ;
         }
         set {
            gxTv_SdtShowQueryHeaderEventInfo_Queryname = value;
            SetDirty("Queryname");
         }
      }

      [XmlElement(ElementName="Html")]
      public string gxTpr_Html
      {
         get {
            return gxTv_SdtShowQueryHeaderEventInfo_Html ;
         }
         set {
            gxTv_SdtShowQueryHeaderEventInfo_Html = value;
            SetDirty("Html");
         }
      }

      [XmlElement(ElementName="RowCount")]
      public short gxTpr_Rowcount
      {
         get {
            return gxTv_SdtShowQueryHeaderEventInfo_Rowcount ;
         }
         set {
            gxTv_SdtShowQueryHeaderEventInfo_Rowcount = value;
            SetDirty("Rowcount");
         }
      }

      [XmlElement(ElementName="Collapsed")]
      public bool gxTpr_Collapsed
      {
         get {
            return gxTv_SdtShowQueryHeaderEventInfo_Collapsed ;
         }
         set {
            gxTv_SdtShowQueryHeaderEventInfo_Collapsed = value;
            SetDirty("Collapsed");
         }
      }

      [XmlElement(ElementName="InitializeValues")]
      public bool gxTpr_Initializevalues
      {
         get {
            return gxTv_SdtShowQueryHeaderEventInfo_Initializevalues ;
         }
         set {
            gxTv_SdtShowQueryHeaderEventInfo_Initializevalues = value;
            SetDirty("Initializevalues");
         }
      }

      public void initialize( )
      {
         gxTv_SdtShowQueryHeaderEventInfo_Queryname = "";
         gxTv_SdtShowQueryHeaderEventInfo_Html = "";
      }

      protected string gxTv_SdtShowQueryHeaderEventInfo_Queryname ;
      protected string gxTv_SdtShowQueryHeaderEventInfo_Html ;
      protected short gxTv_SdtShowQueryHeaderEventInfo_Rowcount ;
      protected bool gxTv_SdtShowQueryHeaderEventInfo_Collapsed ;
      protected bool gxTv_SdtShowQueryHeaderEventInfo_Initializevalues ;
   }

}
