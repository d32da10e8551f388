/*
 * Holds a filter record of three strings (Equal, Less, Greater) that can be serialized as XML,
 * SOAP or JSON, plus a REST class that exposes the same fields through a data contract. Each
 * setter of the main class stores its value and then passes the property name to SetDirty, and
 * ToJSON reads the values back through the getters. The REST class keeps a wrapped instance of the
 * main class and forwards every property to it, trimming trailing blanks on the way out. Whichever
 * constructor is used, the strings start empty rather than null.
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
   [XmlRoot(ElementName="ChameleonState.Column.Filter")]
   [XmlType(TypeName="ChameleonState.Column.Filter" , Namespace="GXflow_Stable" )]
   [Serializable]
   public class SdtChameleonState_Column_Filter : GxUserType
   {
      public SdtChameleonState_Column_Filter( )
      {
         /* Constructor for serialization */
         gxTv_SdtChameleonState_Column_Filter_Equal = "";
         gxTv_SdtChameleonState_Column_Filter_Less = "";
         gxTv_SdtChameleonState_Column_Filter_Greater = "";
      }

      /// <summary>
      /// Stores the context and then resets the fields through initialize, which gives the same
      /// empty-string state that the parameterless constructor sets directly.
      /// </summary>
      public SdtChameleonState_Column_Filter( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// The lookup table is created empty on the first call and is never filled in this class, so
      /// any non-null key returns null; a null key makes Hashtable throw ArgumentNullException.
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
      /// Emits the properties in the fixed order Equal, Less, Greater, reading them through the
      /// public getters; the JSON keys are these literals, which match the XML element names.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Equal", gxTpr_Equal, false);
         AddObjectProperty("Less", gxTpr_Less, false);
         AddObjectProperty("Greater", gxTpr_Greater, false);
         return  ;
      }


      [ SoapElement( ElementName = "Equal" )]
      [ XmlElement( ElementName = "Equal" )]
      public string gxTpr_Equal
      {
         get {
            return gxTv_SdtChameleonState_Column_Filter_Equal ;
         }

         set {
            gxTv_SdtChameleonState_Column_Filter_Equal = (string)(value);
            // The value is stored before the dirty mark is set. An assigned null is kept as null,
            // so the empty-string default lasts only until a caller sets null.
            SetDirty("Equal");
         }

      }

      [ SoapElement( ElementName = "Less" )]
      [ XmlElement( ElementName = "Less" )]
      public string gxTpr_Less
      {
         get {
            return gxTv_SdtChameleonState_Column_Filter_Less ;
         }

         set {
            gxTv_SdtChameleonState_Column_Filter_Less = (string)(value);
            SetDirty("Less");
         }

      }

      [ SoapElement( ElementName = "Greater" )]
      [ XmlElement( ElementName = "Greater" )]
      public string gxTpr_Greater
      {
         get {
            return gxTv_SdtChameleonState_Column_Filter_Greater ;
         }

         set {
            gxTv_SdtChameleonState_Column_Filter_Greater = (string)(value);
            SetDirty("Greater");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

      /// <summary>
      /// Backed by a static field, so a value set through one instance is seen by every instance of
      /// this class.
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
         gxTv_SdtChameleonState_Column_Filter_Equal = "";
         gxTv_SdtChameleonState_Column_Filter_Less = "";
         gxTv_SdtChameleonState_Column_Filter_Greater = "";
         return  ;
      }



      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      protected string gxTv_SdtChameleonState_Column_Filter_Equal ;
      protected string gxTv_SdtChameleonState_Column_Filter_Less ;
      protected string gxTv_SdtChameleonState_Column_Filter_Greater ;
   }

   [DataContract(Name = @"ChameleonState.Column.Filter", Namespace = "GXflow_Stable")]
   [GxJsonSerialization("default")]
   public class SdtChameleonState_Column_Filter_RESTInterface : GxGenericCollectionItem<SdtChameleonState_Column_Filter>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtChameleonState_Column_Filter_RESTInterface( ) : base()
      {
      }

      public SdtChameleonState_Column_Filter_RESTInterface( SdtChameleonState_Column_Filter psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name = "Equal" , Order = 0 )]
      public  string gxTpr_Equal
      {
         get {
            // Blanks are trimmed on read but not on write: setting "abc  " stores "abc  " in the
            // wrapped object, and reading it back through this property returns "abc".
            return StringUtil.RTrim( sdt.gxTpr_Equal) ;
         }

         set {
            sdt.gxTpr_Equal = value;
         }

      }

      [DataMember( Name = "Less" , Order = 1 )]
      public  string gxTpr_Less
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Less) ;
         }

         set {
            sdt.gxTpr_Less = value;
         }

      }

      [DataMember( Name = "Greater" , Order = 2 )]
      public  string gxTpr_Greater
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Greater) ;
         }

         set {
            sdt.gxTpr_Greater = value;
         }

      }

      #endregion

      public SdtChameleonState_Column_Filter sdt
      {
         get {
            return (SdtChameleonState_Column_Filter)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before the data-contract serializer fills the members. If there is no wrapped
      /// instance, it creates one with the parameterless constructor (empty strings, no context),
      /// so the property setters that follow have an object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtChameleonState_Column_Filter() ;
         }
      }

   }

}
