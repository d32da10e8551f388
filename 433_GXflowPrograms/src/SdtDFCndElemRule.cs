/*
 * Holds a record of six values (three ints, two shorts and one string) that can be serialized to
 * XML, SOAP and JSON, plus a second class that exposes the same values through a data contract for
 * REST. Each setter stores its value and then calls SetDirty with the property name, and ToJSON
 * reads the values back through the getters in a fixed order. The REST class forwards to a wrapped
 * instance and trims trailing blanks only from the string value. Numeric values start at zero and
 * the string starts empty.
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
   [XmlRoot(ElementName="DFCndElemRule")]
   [XmlType(TypeName="DFCndElemRule" , Namespace="GXflow_Stable" )]
   [Serializable]
   public class SdtDFCndElemRule : GxUserType
   {
      /// <summary>
      /// Only the string needs an explicit empty default; the five numeric fields already start at
      /// zero as C# field defaults.
      /// </summary>
      public SdtDFCndElemRule( )
      {
         /* Constructor for serialization */
         gxTv_SdtDFCndElemRule_Dfruleelemformcndopn = "";
      }

      /// <summary>
      /// Goes through initialize, which also resets only the string, so both constructors leave the
      /// same state: numbers 0 and the string "".
      /// </summary>
      public SdtDFCndElemRule( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// The table is created empty on first use and is not filled anywhere in this class, so the
      /// result is null for every non-null key; Hashtable throws ArgumentNullException for a null
      /// key.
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
      /// Writes the six values in declaration order. The first key is spelled
      /// "DfruleElemFormCndId", with a lowercase "rule", matching the XML and REST names of that
      /// property, so consumers see exactly that casing.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("DfruleElemFormCndId", gxTpr_Dfruleelemformcndid, false);
         AddObjectProperty("DFRuleElemFormCndElemId", gxTpr_Dfruleelemformcndelemid, false);
         AddObjectProperty("DFRuleElemFormCndElemVer", gxTpr_Dfruleelemformcndelemver, false);
         AddObjectProperty("DFRuleElemFormCndOpe", gxTpr_Dfruleelemformcndope, false);
         AddObjectProperty("DFRuleElemFormCndOpn", gxTpr_Dfruleelemformcndopn, false);
         AddObjectProperty("DFRuleElemFormCndPrevOpe", gxTpr_Dfruleelemformcndprevope, false);
         return  ;
      }


      [ SoapElement( ElementName = "DfruleElemFormCndId" )]
      [ XmlElement( ElementName = "DfruleElemFormCndId" )]
      public int gxTpr_Dfruleelemformcndid
      {
         get {
            return gxTv_SdtDFCndElemRule_Dfruleelemformcndid ;
         }

         set {
            gxTv_SdtDFCndElemRule_Dfruleelemformcndid = (int)(value);
            // The dirty key is the property-style name "Dfruleelemformcndid", not the element name
            // "DfruleElemFormCndId"; the two differ in casing, so anything that matches on the
            // dirty key sees this spelling.
            SetDirty("Dfruleelemformcndid");
         }

      }

      [ SoapElement( ElementName = "DFRuleElemFormCndElemId" )]
      [ XmlElement( ElementName = "DFRuleElemFormCndElemId" )]
      public int gxTpr_Dfruleelemformcndelemid
      {
         get {
            return gxTv_SdtDFCndElemRule_Dfruleelemformcndelemid ;
         }

         set {
            gxTv_SdtDFCndElemRule_Dfruleelemformcndelemid = (int)(value);
            SetDirty("Dfruleelemformcndelemid");
         }

      }

      [ SoapElement( ElementName = "DFRuleElemFormCndElemVer" )]
      [ XmlElement( ElementName = "DFRuleElemFormCndElemVer" )]
      public int gxTpr_Dfruleelemformcndelemver
      {
         get {
            return gxTv_SdtDFCndElemRule_Dfruleelemformcndelemver ;
         }

         set {
            gxTv_SdtDFCndElemRule_Dfruleelemformcndelemver = (int)(value);
            SetDirty("Dfruleelemformcndelemver");
         }

      }

      [ SoapElement( ElementName = "DFRuleElemFormCndOpe" )]
      [ XmlElement( ElementName = "DFRuleElemFormCndOpe" )]
      public short gxTpr_Dfruleelemformcndope
      {
         get {
            return gxTv_SdtDFCndElemRule_Dfruleelemformcndope ;
         }

         set {
            // Stored as a short, so the JSON, XML and REST forms carry a number in the range
            // -32768 to 32767 for this value.
            gxTv_SdtDFCndElemRule_Dfruleelemformcndope = (short)(value);
            SetDirty("Dfruleelemformcndope");
         }

      }

      [ SoapElement( ElementName = "DFRuleElemFormCndOpn" )]
      [ XmlElement( ElementName = "DFRuleElemFormCndOpn" )]
      public string gxTpr_Dfruleelemformcndopn
      {
         get {
            return gxTv_SdtDFCndElemRule_Dfruleelemformcndopn ;
         }

         set {
            gxTv_SdtDFCndElemRule_Dfruleelemformcndopn = (string)(value);
            SetDirty("Dfruleelemformcndopn");
         }

      }

      [ SoapElement( ElementName = "DFRuleElemFormCndPrevOpe" )]
      [ XmlElement( ElementName = "DFRuleElemFormCndPrevOpe" )]
      public short gxTpr_Dfruleelemformcndprevope
      {
         get {
            return gxTv_SdtDFCndElemRule_Dfruleelemformcndprevope ;
         }

         set {
            gxTv_SdtDFCndElemRule_Dfruleelemformcndprevope = (short)(value);
            SetDirty("Dfruleelemformcndprevope");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

      /// <summary>
      /// Reads and writes a static field, so the type info is shared by every instance of this
      /// class, not held per object.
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
      /// Resets only the string. The five numeric values are left as they were, so calling this on
      /// an instance that is already in use does not zero them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDFCndElemRule_Dfruleelemformcndopn = "";
         return  ;
      }



      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      protected int gxTv_SdtDFCndElemRule_Dfruleelemformcndid ;
      protected int gxTv_SdtDFCndElemRule_Dfruleelemformcndelemid ;
      protected int gxTv_SdtDFCndElemRule_Dfruleelemformcndelemver ;
      protected short gxTv_SdtDFCndElemRule_Dfruleelemformcndope ;
      protected string gxTv_SdtDFCndElemRule_Dfruleelemformcndopn ;
      protected short gxTv_SdtDFCndElemRule_Dfruleelemformcndprevope ;
   }

   [DataContract(Name = @"DFCndElemRule", Namespace = "GXflow_Stable")]
   [GxJsonSerialization("default")]
   public class SdtDFCndElemRule_RESTInterface : GxGenericCollectionItem<SdtDFCndElemRule>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDFCndElemRule_RESTInterface( ) : base()
      {
      }

      public SdtDFCndElemRule_RESTInterface( SdtDFCndElemRule psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name = "DfruleElemFormCndId" , Order = 0 )]
      public  int gxTpr_Dfruleelemformcndid
      {
         get {
            // Numeric members pass straight through in both directions; only the string member
            // below is trimmed.
            return sdt.gxTpr_Dfruleelemformcndid ;
         }

         set {
            sdt.gxTpr_Dfruleelemformcndid = value;
         }

      }

      [DataMember( Name = "DFRuleElemFormCndElemId" , Order = 1 )]
      public  int gxTpr_Dfruleelemformcndelemid
      {
         get {
            return sdt.gxTpr_Dfruleelemformcndelemid ;
         }

         set {
            sdt.gxTpr_Dfruleelemformcndelemid = value;
         }

      }

      [DataMember( Name = "DFRuleElemFormCndElemVer" , Order = 2 )]
      public  int gxTpr_Dfruleelemformcndelemver
      {
         get {
            return sdt.gxTpr_Dfruleelemformcndelemver ;
         }

         set {
            sdt.gxTpr_Dfruleelemformcndelemver = value;
         }

      }

      [DataMember( Name = "DFRuleElemFormCndOpe" , Order = 3 )]
      public  short gxTpr_Dfruleelemformcndope
      {
         get {
            return sdt.gxTpr_Dfruleelemformcndope ;
         }

         set {
            sdt.gxTpr_Dfruleelemformcndope = value;
         }

      }

      [DataMember( Name = "DFRuleElemFormCndOpn" , Order = 4 )]
      public  string gxTpr_Dfruleelemformcndopn
      {
         get {
            // The read path trims trailing blanks, so a stored "x  " is returned as "x", while the
            // setter stores its input unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Dfruleelemformcndopn) ;
         }

         set {
            sdt.gxTpr_Dfruleelemformcndopn = value;
         }

      }

      [DataMember( Name = "DFRuleElemFormCndPrevOpe" , Order = 5 )]
      public  short gxTpr_Dfruleelemformcndprevope
      {
         get {
            return sdt.gxTpr_Dfruleelemformcndprevope ;
         }

         set {
            sdt.gxTpr_Dfruleelemformcndprevope = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt slot; the cast expects that slot to hold this record
      /// type or null.
      /// </summary>
      public SdtDFCndElemRule sdt
      {
         get {
            return (SdtDFCndElemRule)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before data-contract deserialization fills the members. If no wrapped record exists,
      /// it creates one with the parameterless constructor, so the setters that follow don't write
      /// into a null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDFCndElemRule() ;
         }
      }

   }

}
