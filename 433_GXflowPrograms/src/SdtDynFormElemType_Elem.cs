/*
 * Holds a pair of strings, ElemType and ElemDsc, that can be serialized to XML, SOAP and JSON
 * under the element name "Elem", plus a REST class that publishes the same pair through a data
 * contract marked for "wrapped" JSON serialization. Each setter stores the value before marking it
 * dirty. The REST class forwards to a wrapped instance and trims trailing blanks when reading.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using GeneXus.Http.Server;
using System.Reflection;
namespace GXflow.Programs
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName="Elem")]
   [XmlType(TypeName="Elem" , Namespace="GXflow_Stable" )]
   [Serializable]
   public class SdtDynFormElemType_Elem : GxUserType
   {
      /// <summary>
      /// Sets both strings to empty so that an instance built by a serializer starts with no null
      /// fields.
      /// </summary>
      public SdtDynFormElemType_Elem( )
      {
         /* Constructor for serialization */
         gxTv_SdtDynFormElemType_Elem_Elemtype = "";
         gxTv_SdtDynFormElemType_Elem_Elemdsc = "";
      }

      public SdtDynFormElemType_Elem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// The lookup table starts empty on the first call and is not filled in this class, so any
      /// non-null key yields null.
      /// </summary>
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
      /// Emits ElemType before ElemDsc; the literal keys match the XML element names.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ElemType", gxTpr_Elemtype, false);
         AddObjectProperty("ElemDsc", gxTpr_Elemdsc, false);
         return  ;
      }


      [ SoapElement( ElementName = "ElemType" )]
      [ XmlElement( ElementName = "ElemType" )]
      public string gxTpr_Elemtype
      {
         get {
            return gxTv_SdtDynFormElemType_Elem_Elemtype ;
         }

         set {
            gxTv_SdtDynFormElemType_Elem_Elemtype = (string)(value);
            SetDirty("Elemtype");
         }

      }

      [ SoapElement( ElementName = "ElemDsc" )]
      [ XmlElement( ElementName = "ElemDsc" )]
      public string gxTpr_Elemdsc
      {
         get {
            return gxTv_SdtDynFormElemType_Elem_Elemdsc ;
         }

         set {
            gxTv_SdtDynFormElemType_Elem_Elemdsc = (string)(value);
            // The dirty key "Elemdsc" differs in case from the element name "ElemDsc".
            SetDirty("Elemdsc");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

      /// <summary>
      /// Uses a static backing field, so every instance of this class shares one type-info value.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }
         set
         {
            _typeProps = value;
         }
      }

      /// <summary>
      /// Sets the same empty-string state as the parameterless constructor; the constructor that
      /// takes a context relies on it for that.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDynFormElemType_Elem_Elemtype = "";
         gxTv_SdtDynFormElemType_Elem_Elemdsc = "";
         return  ;
      }



      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      protected string gxTv_SdtDynFormElemType_Elem_Elemtype ;
      protected string gxTv_SdtDynFormElemType_Elem_Elemdsc ;
   }

   [DataContract(Name = @"Elem", Namespace = "GXflow_Stable")]
   [GxJsonSerialization("wrapped")]
   public class SdtDynFormElemType_Elem_RESTInterface : GxGenericCollectionItem<SdtDynFormElemType_Elem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDynFormElemType_Elem_RESTInterface( ) : base()
      {
      }

      public SdtDynFormElemType_Elem_RESTInterface( SdtDynFormElemType_Elem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name = "ElemType" , Order = 0 )]
      public  string gxTpr_Elemtype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Elemtype) ;
         }

         set {
            sdt.gxTpr_Elemtype = value;
         }

      }

      [DataMember( Name = "ElemDsc" , Order = 1 )]
      public  string gxTpr_Elemdsc
      {
         get {
            // A stored "t  " is returned as "t"; the setter below stores input without trimming.
            return StringUtil.RTrim( sdt.gxTpr_Elemdsc) ;
         }

         set {
            sdt.gxTpr_Elemdsc = value;
         }

      }

      #endregion

      public SdtDynFormElemType_Elem sdt
      {
         get {
            return (SdtDynFormElemType_Elem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Before deserialization fills the members, this creates an empty wrapped instance if none
      /// exists, so the setters don't act on null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDynFormElemType_Elem() ;
         }
      }

   }

}
