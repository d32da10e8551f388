/*
 * Describes one test by its name, iteration count, continue-on-error flag, retry count and test
 * type. It can be serialized to XML and SOAP, and to JSON through ToJSON. Every property setter
 * stores the value and calls SetDirty. Both constructors start the two string fields as empty,
 * while the numeric and boolean fields keep their defaults of zero and false.
 * SdtTest_RESTInterface forwards each property to a wrapped SdtTest for DataContract
 * serialization.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.ServiceModel;
namespace GeneXus.Programs.beltero {
   [Serializable]
   [XmlRoot(ElementName="Test")]
   [XmlType(TypeName="Test", Namespace="")]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTest : GxUserType
   {
      /// <summary>
      /// Sets the same string defaults as initialize, so Name and TestType are not null after
      /// construction unless a null is later assigned.
      /// </summary>
      public SdtTest( )
      {
         gxTv_SdtTest_Name = "";
         gxTv_SdtTest_Testtype = "";
         return  ;
      }

      public SdtTest( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// All five properties are written on every call, including zero and false values;
      /// includeState does not change the output.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTpr_Name, false);


         AddObjectProperty("Iterations", gxTpr_Iterations, false);


         AddObjectProperty("ContinueOnError", gxTpr_Continueonerror, false);


         AddObjectProperty("RetriesOnError", gxTpr_Retriesonerror, false);


         AddObjectProperty("TestType", gxTpr_Testtype, false);
         return  ;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtTest_Name ;
         }

         set {
            gxTv_SdtTest_Name = value;
            SetDirty("Name");
         }

      }

      /// <summary>
      /// Iterations and RetriesOnError are stored as short, so only values from -32768 to 32767 can
      /// be held.
      /// </summary>
      [SoapElement(ElementName="Iterations")]
      [XmlElement(ElementName="Iterations")]
      public short gxTpr_Iterations
      {
         get {
            return gxTv_SdtTest_Iterations ;
         }

         set {
            gxTv_SdtTest_Iterations = value;
            SetDirty("Iterations");
         }

      }

      [SoapElement(ElementName="ContinueOnError")]
      [XmlElement(ElementName="ContinueOnError")]
      public bool gxTpr_Continueonerror
      {
         get {
            return gxTv_SdtTest_Continueonerror ;
         }

         set {
            gxTv_SdtTest_Continueonerror = value;
            SetDirty("Continueonerror");
         }

      }

      [SoapElement(ElementName="RetriesOnError")]
      [XmlElement(ElementName="RetriesOnError")]
      public short gxTpr_Retriesonerror
      {
         get {
            return gxTv_SdtTest_Retriesonerror ;
         }

         set {
            gxTv_SdtTest_Retriesonerror = value;
            SetDirty("Retriesonerror");
         }

      }

      [SoapElement(ElementName="TestType")]
      [XmlElement(ElementName="TestType")]
      public string gxTpr_Testtype
      {
         get {
            return gxTv_SdtTest_Testtype ;
         }

         set {
            gxTv_SdtTest_Testtype = value;
            SetDirty("Testtype");
         }

      }

      /// <summary>
      /// Always true, so an SdtTest is serialized even when every field holds its default.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         bool ret0 = true ;
         return ret0 ;
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtTest_Name = "";
         gxTv_SdtTest_Testtype = "";
         return  ;
      }

      #endregion

      #region Declaration

      protected string gxTv_SdtTest_Name ;
      protected short gxTv_SdtTest_Iterations ;
      protected bool gxTv_SdtTest_Continueonerror ;
      protected short gxTv_SdtTest_Retriesonerror ;
      protected string gxTv_SdtTest_Testtype ;
      #endregion

   }
   /// <summary>
   /// None of the DataContract members below set EmitDefaultValue, so every one is emitted,
   /// including empty strings and zeros.
   /// </summary>
   [DataContract(Name="Test", Namespace="")]
   [GxUnWrappedJson()]
   public class SdtTest_RESTInterface : GxGenericCollectionItem<SdtTest>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTest_RESTInterface()
      {
      }

      public SdtTest_RESTInterface( SdtTest psdt ) : base(psdt)
      {
      }
      /// <summary>
      /// Name is returned as stored, without the trailing-space trim that TestType gets.
      /// </summary>
      [DataMember(Name="Name", Order=0)]
      public  string gxTpr_Name
      {
         get {
            return sdt.gxTpr_Name;
         }

         set {
            sdt.gxTpr_Name = value;
         }

      }

      [DataMember(Name="Iterations", Order=1)]
      public  short gxTpr_Iterations
      {
         get {
            return sdt.gxTpr_Iterations;
         }

         set {
            sdt.gxTpr_Iterations = value;
         }

      }

      [DataMember(Name="ContinueOnError", Order=2)]
      public bool gxTpr_Continueonerror
      {
         get {
            return sdt.gxTpr_Continueonerror;
         }

         set {
            sdt.gxTpr_Continueonerror = value;
         }

      }

      [DataMember(Name="RetriesOnError", Order=3)]
      public  short gxTpr_Retriesonerror
      {
         get {
            return sdt.gxTpr_Retriesonerror;
         }

         set {
            sdt.gxTpr_Retriesonerror = value;
         }

      }

      /// <summary>
      /// Trailing spaces are trimmed on output only, because the setter stores the incoming value
      /// unchanged. A value written and read back can therefore be shorter: "Web  " reads as "Web".
      /// </summary>
      [DataMember(Name="TestType", Order=4)]
      public  string gxTpr_Testtype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Testtype);
         }

         set {
            sdt.gxTpr_Testtype = value;
         }

      }


      public SdtTest sdt
      {
         get { 
            return (SdtTest)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization skips constructors, so this creates the wrapped SdtTest
      /// before any setter runs. Because it is built with the parameterless constructor, it has an
      /// empty Name and TestType but no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTest() ;
         }
      }
   }
}
