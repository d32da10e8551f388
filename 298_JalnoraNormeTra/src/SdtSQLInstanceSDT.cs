/*
 * Defines a record of two strings, provider and name, in two forms. SdtSQLInstanceSDT holds the
 * values, writes them to JSON under the keys "provider" and "name", and maps them to XML and SOAP
 * elements of the same names. Each of its setters reports the change through SetDirty.
 * SdtSQLInstanceSDT_RESTInterface wraps one instance for data-contract serialization, reads and
 * writes through it, and right-trims both strings before output.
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
   [XmlRoot(ElementName = "SQLInstanceSDT")]
   [XmlType(TypeName = "SQLInstanceSDT", Namespace = "Jalnora.NormeTra")]
   [Serializable]
   public class SdtSQLInstanceSDT : GxUserType
   {
      public SdtSQLInstanceSDT()
      {
         // Both strings start empty rather than null, so getters and ToJSON hand out empty text
         // until a caller assigns something else.
         gxTv_SdtSQLInstanceSDT_Provider = "";
         gxTv_SdtSQLInstanceSDT_Name = "";
      }

      /// <summary>
      /// Keeps the given context and resets the fields through initialize, which leaves the same
      /// empty strings as the parameterless constructor.
      /// </summary>
      public SdtSQLInstanceSDT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The map is created on first use, but nothing here adds entries, so the Hashtable lookup
      /// returns null for every key.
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
         // The parameterless form passes includeState as true.
         ToJSON(true);
         return;
      }

      override public void ToJSON(bool includeState)
      {
         AddObjectProperty("provider", gxTpr_Provider, false);
         AddObjectProperty("name", gxTpr_Name, false);
      }

      [XmlElement(ElementName = "provider"), SoapElement(ElementName = "provider")]
      public string gxTpr_Provider
      {
         get {
            return gxTv_SdtSQLInstanceSDT_Provider;
         }

         set {
            gxTv_SdtSQLInstanceSDT_Provider = (string)(value);
            // The property name given to SetDirty is "Provider", capitalised, not the element name
            // "provider".
            SetDirty("Provider");
         }

      }

      [XmlElement(ElementName = "name"), SoapElement(ElementName = "name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtSQLInstanceSDT_Name;
         }

         set {
            gxTv_SdtSQLInstanceSDT_Name = (string)(value);
            SetDirty("Name");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      public void initialize()
      {
         gxTv_SdtSQLInstanceSDT_Provider = "";
         gxTv_SdtSQLInstanceSDT_Name = "";
         return  ;
      }

      static Hashtable mapper;
      protected string gxTv_SdtSQLInstanceSDT_Provider;
      protected string gxTv_SdtSQLInstanceSDT_Name;
   }

   [DataContract(Name = @"SQLInstanceSDT", Namespace = "Jalnora.NormeTra")]
   [GxUnWrappedJson()]
   public class SdtSQLInstanceSDT_RESTInterface : GxGenericCollectionItem<SdtSQLInstanceSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSQLInstanceSDT_RESTInterface():base()
      {
      }

      public SdtSQLInstanceSDT_RESTInterface(SdtSQLInstanceSDT psdt):base(psdt)
      {
      }

      [DataMember(Name = "provider", Order = 0)]
      public string gxTpr_Provider
      {
         get {
            // RTrim removes trailing spaces on the way out, while the setter stores the value as
            // given, so a round trip can shorten a string: "abc  " comes back as "abc".
            return StringUtil.RTrim(sdt.gxTpr_Provider) ;
         }

         set {
            sdt.gxTpr_Provider = (string)(value);
         }

      }

      [DataMember(Name = "name", Order = 1)]
      public string gxTpr_Name
      {
         get {
            return StringUtil.RTrim(sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = (string)(value);
         }

      }

      public SdtSQLInstanceSDT sdt
      {
         get {
            return (SdtSQLInstanceSDT)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data-contract deserialization builds the object without running a constructor, so the
      /// wrapped record would be null. This hook runs before the members are read in and creates a
      /// record, so the setters that write through sdt have a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSQLInstanceSDT() ;
         }
      }
   }
}
