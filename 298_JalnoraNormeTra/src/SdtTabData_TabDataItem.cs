/*
 * Carries one tab entry of three strings, Code, Description and Link, as a record plus a
 * data-contract wrapper. The record keeps the values, emits them to JSON in the order Code,
 * Description, Link, and gives its XML and SOAP elements the same names. Each setter flags its
 * property through SetDirty. The wrapper holds a record in the base class's Sdt slot and forwards
 * every read and write to it. It trims trailing spaces from Code and Link but not from
 * Description. Unlike SdtSQLInstanceSDT_RESTInterface, it has no GxUnWrappedJson attribute.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "TabDataItem")]
   [XmlType(TypeName = "TabDataItem", Namespace = "Jalnora.NormeTra")]
   [Serializable]
   public class SdtTabData_TabDataItem : GxUserType
   {
      /// <summary>
      /// The three fields start as empty strings, matching what initialize sets when the context
      /// constructor is used.
      /// </summary>
      public SdtTabData_TabDataItem()
      {
         gxTv_SdtTabData_TabDataItem_Code = "";
         gxTv_SdtTabData_TabDataItem_Description = "";
         gxTv_SdtTabData_TabDataItem_Link = "";
      }

      public SdtTabData_TabDataItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Returns null for every name, because the lazily made table is never filled here. The table
      /// is static, so all instances share it.
      /// </summary>
      override public string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      override public void ToJSON()
      {
         ToJSON(true);
         return;
      }

      /// <summary>
      /// Writes the three fields in a fixed order whatever includeState is.
      /// </summary>
      override public void ToJSON(bool includeState)
      {
         AddObjectProperty("Code", gxTpr_Code, false);
         AddObjectProperty("Description", gxTpr_Description, false);
         AddObjectProperty("Link", gxTpr_Link, false);
      }

      [XmlElement(ElementName = "Code"), SoapElement(ElementName = "Code")]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtTabData_TabDataItem_Code;
         }

         set {
            gxTv_SdtTabData_TabDataItem_Code = (string)(value);
            SetDirty("Code");
         }

      }

      [XmlElement(ElementName = "Description"), SoapElement(ElementName = "Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtTabData_TabDataItem_Description;
         }

         set {
            gxTv_SdtTabData_TabDataItem_Description = (string)(value);
            SetDirty("Description");
         }

      }

      [XmlElement(ElementName = "Link"), SoapElement(ElementName = "Link")]
      public string gxTpr_Link
      {
         get {
            return gxTv_SdtTabData_TabDataItem_Link;
         }

         set {
            gxTv_SdtTabData_TabDataItem_Link = (string)(value);
            SetDirty("Link");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      public void initialize()
      {
         gxTv_SdtTabData_TabDataItem_Code = "";
         gxTv_SdtTabData_TabDataItem_Description = "";
         gxTv_SdtTabData_TabDataItem_Link = "";
         return  ;
      }

      /// <summary>
      /// Static, so one table serves every SdtTabData_TabDataItem.
      /// </summary>
      static Hashtable mapper;
      protected string gxTv_SdtTabData_TabDataItem_Code;
      protected string gxTv_SdtTabData_TabDataItem_Description;
      protected string gxTv_SdtTabData_TabDataItem_Link;
   }

   [DataContract(Name = @"TabDataItem", Namespace = "Jalnora.NormeTra")]
   public class SdtTabData_TabDataItem_RESTInterface : GxGenericCollectionItem<SdtTabData_TabDataItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTabData_TabDataItem_RESTInterface():base()
      {
      }

      public SdtTabData_TabDataItem_RESTInterface(SdtTabData_TabDataItem psdt):base(psdt)
      {
      }

      [DataMember(Name = "Code", Order = 0)]
      public string gxTpr_Code
      {
         get {
            return StringUtil.RTrim(sdt.gxTpr_Code) ;
         }

         set {
            sdt.gxTpr_Code = (string)(value);
         }

      }

      [DataMember(Name = "Description", Order = 1)]
      public string gxTpr_Description
      {
         get {
            // Description is returned untrimmed, so its trailing spaces survive in REST output,
            // while Code and Link lose theirs.
            return sdt.gxTpr_Description ;
         }

         set {
            sdt.gxTpr_Description = (string)(value);
         }

      }

      [DataMember(Name = "Link", Order = 2)]
      public string gxTpr_Link
      {
         get {
            return StringUtil.RTrim(sdt.gxTpr_Link) ;
         }

         set {
            sdt.gxTpr_Link = (string)(value);
         }

      }

      /// <summary>
      /// Typed view of the base class's Sdt. The cast assumes the wrapped object is a
      /// SdtTabData_TabDataItem.
      /// </summary>
      public SdtTabData_TabDataItem sdt
      {
         get {
            return (SdtTabData_TabDataItem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before the data members are read in. Without it the first setter would dereference a
      /// null sdt, because the serializer skips constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTabData_TabDataItem() ;
         }
      }
   }
}
