/*
 * Holds a pair of strings, ElemDsp and ElemDspDsc, that can be serialized to XML, SOAP and JSON
 * under the element name "Elem", together with a REST class that exposes the pair through a data
 * contract marked for "wrapped" JSON serialization. Setters store the value and then mark it
 * dirty. The REST class forwards to a wrapped instance and trims trailing blanks on read.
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
   public class SdtDynFormElemDsp_Elem : GxUserType
   {
      /// <summary>
      /// Sets both strings to empty, so a serializer that creates the object this way never finds
      /// null fields before the members are filled.
      /// </summary>
      public SdtDynFormElemDsp_Elem( )
      {
         /* Constructor for serialization */
         gxTv_SdtDynFormElemDsp_Elem_Elemdsp = "";
         gxTv_SdtDynFormElemDsp_Elem_Elemdspdsc = "";
      }

      public SdtDynFormElemDsp_Elem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// The static table is created empty on the first call and never gets entries here, so every
      /// non-null key returns null.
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
      /// Writes ElemDsp and then ElemDspDsc, using the literal keys given here, which match the XML
      /// element names.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ElemDsp", gxTpr_Elemdsp, false);
         AddObjectProperty("ElemDspDsc", gxTpr_Elemdspdsc, false);
         return  ;
      }


      [ SoapElement( ElementName = "ElemDsp" )]
      [ XmlElement( ElementName = "ElemDsp" )]
      public string gxTpr_Elemdsp
      {
         get {
            return gxTv_SdtDynFormElemDsp_Elem_Elemdsp ;
         }

         set {
            gxTv_SdtDynFormElemDsp_Elem_Elemdsp = (string)(value);
            // The dirty key "Elemdsp" differs in case from the element name "ElemDsp".
            SetDirty("Elemdsp");
         }

      }

      [ SoapElement( ElementName = "ElemDspDsc" )]
      [ XmlElement( ElementName = "ElemDspDsc" )]
      public string gxTpr_Elemdspdsc
      {
         get {
            return gxTv_SdtDynFormElemDsp_Elem_Elemdspdsc ;
         }

         set {
            gxTv_SdtDynFormElemDsp_Elem_Elemdspdsc = (string)(value);
            SetDirty("Elemdspdsc");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

      /// <summary>
      /// Backed by a static field, so a value set through one instance is visible from every
      /// instance of this class.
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

      public void initialize( )
      {
         gxTv_SdtDynFormElemDsp_Elem_Elemdsp = "";
         gxTv_SdtDynFormElemDsp_Elem_Elemdspdsc = "";
         return  ;
      }



      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      protected string gxTv_SdtDynFormElemDsp_Elem_Elemdsp ;
      protected string gxTv_SdtDynFormElemDsp_Elem_Elemdspdsc ;
   }

   [DataContract(Name = @"Elem", Namespace = "GXflow_Stable")]
   [GxJsonSerialization("wrapped")]
   public class SdtDynFormElemDsp_Elem_RESTInterface : GxGenericCollectionItem<SdtDynFormElemDsp_Elem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDynFormElemDsp_Elem_RESTInterface( ) : base()
      {
      }

      public SdtDynFormElemDsp_Elem_RESTInterface( SdtDynFormElemDsp_Elem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name = "ElemDsp" , Order = 0 )]
      public  string gxTpr_Elemdsp
      {
         get {
            // Only reads are trimmed: assigning "abc  " keeps the blanks in the wrapped object,
            // but this getter then returns "abc".
            return StringUtil.RTrim( sdt.gxTpr_Elemdsp) ;
         }

         set {
            sdt.gxTpr_Elemdsp = value;
         }

      }

      [DataMember( Name = "ElemDspDsc" , Order = 1 )]
      public  string gxTpr_Elemdspdsc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Elemdspdsc) ;
         }

         set {
            sdt.gxTpr_Elemdspdsc = value;
         }

      }

      #endregion

      public SdtDynFormElemDsp_Elem sdt
      {
         get {
            return (SdtDynFormElemDsp_Elem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Invoked before deserialization fills the members. It creates an empty wrapped instance
      /// when there is none, so the setters of both strings write into a real object.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDynFormElemDsp_Elem() ;
         }
      }

   }

}
