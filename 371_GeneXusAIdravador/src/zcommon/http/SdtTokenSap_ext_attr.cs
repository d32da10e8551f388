/*
 * Describes the ext_attr object nested in a token response, holding two strings, enhancer and
 * serviceinstanceid, and moves them through XML or SOAP, GeneXus JSON and DataContract JSON.
 * SdtTokenSap_ext_attr stores the values and marks each assignment with SetDirty.
 * SdtTokenSap_ext_attr_RESTInterface forwards every member to the wrapped instance. SdtTokenSap
 * builds one of these, through the context constructor, on the first read of its ext_attr
 * property.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Management;

namespace GeneXus.AI.dravador.zcommon.http
{
   [XmlRoot(ElementName = "TokenSap.ext_attr")]
   [XmlType(TypeName = "TokenSap.ext_attr", Namespace = "DravaDor")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTokenSap_ext_attr : GxUserType
   {
      public SdtTokenSap_ext_attr( )
      {
         gxTv_SdtTokenSap_ext_attr_Enhancer = "";
         gxTv_SdtTokenSap_ext_attr_Serviceinstanceid = "";
      }

      /// <summary>
      /// Used when SdtTokenSap creates the nested object lazily, so the new object shares the
      /// parent's context.
      /// </summary>
      public SdtTokenSap_ext_attr(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      static System.Collections.Hashtable mapper;
      /// <summary>
      /// Nothing adds entries to the static table, so every name maps to null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Writes enhancer then serviceinstanceid under the same lowercase names as the XML elements;
      /// includeState has no effect on the output.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("enhancer", gxTpr_Enhancer, false);


         AddObjectProperty("serviceinstanceid", gxTpr_Serviceinstanceid, false);

         return;
      }

      #region Json
      [XmlElement(ElementName = "enhancer")]
      [SoapElement(ElementName = "enhancer")]
      public  string gxTpr_Enhancer
      {
         get {
            return gxTv_SdtTokenSap_ext_attr_Enhancer ;
         }

         set {
            gxTv_SdtTokenSap_ext_attr_Enhancer = value;
            SetDirty("Enhancer");
         }

      }

      [XmlElement(ElementName = "serviceinstanceid")]
      [SoapElement(ElementName = "serviceinstanceid")]
      public  string gxTpr_Serviceinstanceid
      {
         get {
            return gxTv_SdtTokenSap_ext_attr_Serviceinstanceid ;
         }

         set {
            gxTv_SdtTokenSap_ext_attr_Serviceinstanceid = value;
            SetDirty("Serviceinstanceid");
         }

      }

      #endregion

      /// <summary>
      /// Always true, which makes SdtTokenSap.ShouldSerializegxTpr_Ext_attr_Json depend only on
      /// whether the nested object exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      /// <summary>
      /// Uses a static backing field, so one value serves every instance of this class.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }
      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;

      protected string gxTv_SdtTokenSap_ext_attr_Enhancer ;
      protected string gxTv_SdtTokenSap_ext_attr_Serviceinstanceid ;

      /// <summary>
      /// Leaves both strings empty, matching the parameterless constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTokenSap_ext_attr_Enhancer = "";
         gxTv_SdtTokenSap_ext_attr_Serviceinstanceid = "";
      }

   }

   [DataContract(Name = @"TokenSap.ext_attr", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTokenSap_ext_attr_RESTInterface : GxGenericCollectionItem<SdtTokenSap_ext_attr>, IRequiresSessionState
   {
      public SdtTokenSap_ext_attr_RESTInterface() : base()
      {
      }

      public SdtTokenSap_ext_attr_RESTInterface( SdtTokenSap_ext_attr psdt ) : base(psdt)
      {
      }

      #region Json
      /// <summary>
      /// Orders enhancer before serviceinstanceid; both members are written even when empty.
      /// </summary>
      [DataMember(Name="enhancer", Order=0)]
      public  string gxTpr_Enhancer
      {
         get {
            return sdt.gxTpr_Enhancer;

         }

         set {
            sdt.gxTpr_Enhancer = value;
         }

      }

      [DataMember(Name="serviceinstanceid", Order=1)]
      public  string gxTpr_Serviceinstanceid
      {
         get {
            return sdt.gxTpr_Serviceinstanceid;

         }

         set {
            sdt.gxTpr_Serviceinstanceid = value;
         }

      }

      #endregion

      public SdtTokenSap_ext_attr sdt
      {
         get { 
            return (SdtTokenSap_ext_attr)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before the members are read in. The serializer skips the constructor, so without this
      /// the setters would find sdt null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTokenSap_ext_attr() ;
         }
      }
   }
}
