/*
 * Exposes a query-viewer metadata request to a data-contract JSON service by wrapping a
 * Sdtgxpl_MetadataPostInfo instance and forwarding every member to it. Text members are
 * right-trimmed on the way out, and the numeric object id travels as text. The nested collections
 * and the cache info are wrapped in their own REST interface types, but only when the wrapped
 * object says they should be serialized. Setters write straight into the wrapped object, so
 * checkSdt must create that object before the deserializer assigns any member.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Procedure;
using System.Web.SessionState;
namespace QueryViewer.Services
{
   [DataContract(Name = @"gxpl_MetadataPostInfo", Namespace = "QueryViewerServices")]
    [GxJsonSerialization("default")]
	public class Sdtgxpl_MetadataPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_MetadataPostInfo>, System.Web.SessionState.IRequiresSessionState
	{
      public Sdtgxpl_MetadataPostInfo_RESTInterface( ) : base()      {	}

      public Sdtgxpl_MetadataPostInfo_RESTInterface( Sdtgxpl_MetadataPostInfo psdt ) : base(psdt)
      {        
      }

	  #region Json

      /// <summary>
      /// Members are written in the Order values given here. Values read back are right-trimmed
      /// through StringUtil.RTrim, while setters store the incoming text unchanged.
      /// </summary>
      [DataMember( Name = "ApplicationNamespace" ,Order = 0 )]
      public  String gxTpr_Applicationnamespace
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace) ;
         }

         set { 
            sdt.gxTpr_Applicationnamespace = value;
         }
      }

      [DataMember( Name = "ParentPanel" ,Order = 1 )]
      public  String gxTpr_Parentpanel
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Parentpanel) ;
         }

         set { 
            sdt.gxTpr_Parentpanel = value;
         }
      }

      [DataMember( Name = "ObjectName" ,Order = 2 )]
      public  String gxTpr_Objectname
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Objectname) ;
         }

         set { 
            sdt.gxTpr_Objectname = value;
         }
      }


      [DataMember( Name = "Alt_ObjectType" ,Order = 3 )]
      public  String gxTpr_Alt_objecttype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Alt_objecttype) ;
         }

         set { 
            sdt.gxTpr_Alt_objecttype = value;
         }
      }


      [DataMember( Name = "Alt_ObjectId" ,Order = 4 )]
      public  String gxTpr_Alt_objectid
      {
         get { 
            // The id is formatted by StringUtil.Str to a width of 12 with no decimals, then
            // left-trimmed of its padding, so 42 is sent as "42" rather than as a padded field.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 12, 0)) ;
         }

         set { 
            // NumberUtil.Val parses the text with '.' as the decimal separator, and the cast to
            // long drops any fractional part, so "42.9" is stored as 42.
            sdt.gxTpr_Alt_objectid = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "AppSettings" ,Order = 5, EmitDefaultValue = false )]
      public GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface> gxTpr_Appsettings
      {
         get {
            // Returning null when the wrapped collection should not be serialized, together with
            // EmitDefaultValue = false, leaves AppSettings out of the JSON entirely. Otherwise a
            // new wrapper is built around the live collection.
            if ( sdt.ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json() )
               return new GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface>( sdt.gxTpr_Appsettings) ;
            else
               return null;
         }

         set {
            // Loads the incoming items into the wrapped object's existing collection instead of
            // replacing it, so this setter needs a non-null value.
            value.LoadCollection(sdt.gxTpr_Appsettings);
         }
      }

      [DataMember( Name = "RuntimeParameters" ,Order = 6, EmitDefaultValue = false )]
      public GxGenericCollection<Sdtgxpl_Parameter_RESTInterface> gxTpr_Runtimeparameters
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json() )
               return new GxGenericCollection<Sdtgxpl_Parameter_RESTInterface>( sdt.gxTpr_Runtimeparameters) ;
            else
               return null;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Runtimeparameters);
         }
      }

      [DataMember( Name = "RuntimeFields" ,Order = 7, EmitDefaultValue = false )]
      public GxGenericCollection<Sdtgxpl_Field_RESTInterface> gxTpr_Runtimefields
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json() )
               return new GxGenericCollection<Sdtgxpl_Field_RESTInterface>( sdt.gxTpr_Runtimefields) ;
            else
               return null;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Runtimefields);
         }
      }

      [DataMember( Name = "OutputType" ,Order = 8 )]
      public  String gxTpr_Outputtype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Outputtype) ;
         }

         set { 
            sdt.gxTpr_Outputtype = value;
         }
      }

      [DataMember( Name = "AllowElementsOrderChange" ,Order = 9 )]
      public  bool gxTpr_Allowelementsorderchange
      {
         get { 
            return sdt.gxTpr_Allowelementsorderchange ;
         }

         set { 
            sdt.gxTpr_Allowelementsorderchange = value;
         }
      }

      [DataMember( Name = "RememberLayout" ,Order = 10 )]
      public  bool gxTpr_Rememberlayout
      {
         get { 
            return sdt.gxTpr_Rememberlayout ;
         }

         set { 
            sdt.gxTpr_Rememberlayout = value;
         }
      }

      [DataMember( Name = "ShowDataLabelsIn" ,Order = 11 )]
      public  String gxTpr_Showdatalabelsin
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Showdatalabelsin) ;
         }

         set { 
            sdt.gxTpr_Showdatalabelsin = value;
         }
      }

      [DataMember( Name = "RecordsetCacheInfo" ,Order = 12, EmitDefaultValue = false )]
      public  Sdtgxpl_RecordsetCacheInfo_RESTInterface gxTpr_Recordsetcacheinfo
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Recordsetcacheinfo_Json() )
               return new Sdtgxpl_RecordsetCacheInfo_RESTInterface(sdt.gxTpr_Recordsetcacheinfo) ;
            else
               return null;
         }

         set {
            // Stores the incoming wrapper's own wrapped object, so the metadata object and that
            // wrapper share one cache-info instance. A non-null value is required.
            sdt.gxTpr_Recordsetcacheinfo = value.sdt;
         }
      }


      [DataMember( Name = "ReturnSampleData" ,Order = 13 )]
      public  bool gxTpr_Returnsampledata
      {
         get { 
            return sdt.gxTpr_Returnsampledata ;
         }

         set { 
            sdt.gxTpr_Returnsampledata = value;
         }
      }
      [DataMember( Name = "TranslationType" ,Order = 14 )]
      public  String gxTpr_Translationtype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Translationtype) ;
         }

         set { 
            sdt.gxTpr_Translationtype = value;
         }
      }
      #endregion
      
      public Sdtgxpl_MetadataPostInfo sdt
      {
         get { 
            // Casts the base-class Sdt holder, which is the single store that every property above
            // reads and writes.
            return (Sdtgxpl_MetadataPostInfo)Sdt;
         }

         set { 
            Sdt = value;
         }
      }
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // The data-contract serializer does not run constructors, so without this hook sdt would
         // be null when the first member setter forwards to it. An instance that is already
         // present is kept.
         if ( sdt == null )
         {
            sdt = new Sdtgxpl_MetadataPostInfo() ;
         }
      }
   }
}
