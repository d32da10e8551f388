/*
 * Holds an integer and a string, DFRuleElemFormId and DFRuleElemFormFnc, that can be serialized to
 * XML, SOAP and JSON, plus a REST class that exposes the same pair through a data contract by
 * forwarding to a wrapped instance. Setters store the value and then mark the property dirty. The
 * REST getter trims trailing blanks from the string only.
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
   [XmlRoot(ElementName="DFElemRule")]
   [XmlType(TypeName="DFElemRule" , Namespace="GXflow_Stable" )]
   [Serializable]
   public class SdtDFElemRule : GxUserType
   {
      /// <summary>
      /// The integer needs no default because fields start at 0; only the string is set to empty so
      /// that it is not null.
      /// </summary>
      public SdtDFElemRule( )
      {
         /* Constructor for serialization */
         gxTv_SdtDFElemRule_Dfruleelemformfnc = "";
      }

      public SdtDFElemRule( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// Uses a static table that is created empty on the first call and never filled in this
      /// class, so any non-null key maps to null.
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
      /// Emits the id before the string. The JSON keys are these literals, which match the XML
      /// element names.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("DFRuleElemFormId", gxTpr_Dfruleelemformid, false);
         AddObjectProperty("DFRuleElemFormFnc", gxTpr_Dfruleelemformfnc, false);
         return  ;
      }


      [ SoapElement( ElementName = "DFRuleElemFormId" )]
      [ XmlElement( ElementName = "DFRuleElemFormId" )]
      public int gxTpr_Dfruleelemformid
      {
         get {
            return gxTv_SdtDFElemRule_Dfruleelemformid ;
         }

         set {
            gxTv_SdtDFElemRule_Dfruleelemformid = (int)(value);
            SetDirty("Dfruleelemformid");
         }

      }

      [ SoapElement( ElementName = "DFRuleElemFormFnc" )]
      [ XmlElement( ElementName = "DFRuleElemFormFnc" )]
      public string gxTpr_Dfruleelemformfnc
      {
         get {
            return gxTv_SdtDFElemRule_Dfruleelemformfnc ;
         }

         set {
            gxTv_SdtDFElemRule_Dfruleelemformfnc = (string)(value);
            SetDirty("Dfruleelemformfnc");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

      /// <summary>
      /// Backed by a static field, so setting it through any instance changes it for all instances
      /// of this class.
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
      /// Resets only the string; the integer keeps whatever value it had.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDFElemRule_Dfruleelemformfnc = "";
         return  ;
      }



      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      protected int gxTv_SdtDFElemRule_Dfruleelemformid ;
      protected string gxTv_SdtDFElemRule_Dfruleelemformfnc ;
   }

   [DataContract(Name = @"DFElemRule", Namespace = "GXflow_Stable")]
   [GxJsonSerialization("default")]
   public class SdtDFElemRule_RESTInterface : GxGenericCollectionItem<SdtDFElemRule>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDFElemRule_RESTInterface( ) : base()
      {
      }

      public SdtDFElemRule_RESTInterface( SdtDFElemRule psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name = "DFRuleElemFormId" , Order = 0 )]
      public  int gxTpr_Dfruleelemformid
      {
         get {
            return sdt.gxTpr_Dfruleelemformid ;
         }

         set {
            sdt.gxTpr_Dfruleelemformid = value;
         }

      }

      [DataMember( Name = "DFRuleElemFormFnc" , Order = 1 )]
      public  string gxTpr_Dfruleelemformfnc
      {
         get {
            // Trims trailing blanks on read only: a stored "f  " comes back as "f", while the
            // setter below forwards input untouched.
            return StringUtil.RTrim( sdt.gxTpr_Dfruleelemformfnc) ;
         }

         set {
            sdt.gxTpr_Dfruleelemformfnc = value;
         }

      }

      #endregion

      public SdtDFElemRule sdt
      {
         get {
            return (SdtDFElemRule)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Called before the data-contract serializer sets members. It supplies a fresh record, with
      /// an empty string and id 0, when none is wrapped, so the setters have a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDFElemRule() ;
         }
      }

   }

}
