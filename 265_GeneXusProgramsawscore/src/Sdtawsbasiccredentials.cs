/*
 * Holds an access key, a secret key and a region as a GeneXus user type that can be written out as
 * JSON, XML or SOAP, plus a REST data-contract wrapper exposing the same three values. The wrapper
 * keeps no copies of its own: each property reads and writes through to the wrapped
 * SdtAWSBasicCredentials, so a value set through the wrapper also marks that field dirty on the
 * inner object. Both constructors of the inner type leave all three fields as empty strings rather
 * than null.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Search;
namespace GeneXus.Programs.awscore
{
   [XmlRoot(ElementName="AWSBasicCredentials")]
   [XmlType(TypeName="AWSBasicCredentials" , Namespace="GeneXusMessaging" )]
   [Serializable]
   public class SdtAWSBasicCredentials : GxUserType
   {
      /// <summary>
      /// Shared by all instances and created on the first JsonMap call; nothing in this class adds
      /// entries, so each lookup returns null.
      /// </summary>
      private static Hashtable mapper;
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      public SdtAWSBasicCredentials( )
      {
         /* Constructor for serialization */
         gxTv_SdtAWSBasicCredentials_Accesskey = "" ;

         gxTv_SdtAWSBasicCredentials_Secretkey = "" ;

         gxTv_SdtAWSBasicCredentials_Region = "" ;

      }

      /// <summary>
      /// Stores the context first, then initialize resets all three fields to empty strings,
      /// matching the parameterless constructor.
      /// </summary>
      public SdtAWSBasicCredentials( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes the same three properties whether or not includeState is set, always in the order
      /// AccessKey, SecretKey, Region.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("AccessKey", gxTpr_Accesskey, false);

         AddObjectProperty("SecretKey", gxTpr_Secretkey, false);


         AddObjectProperty("Region", gxTpr_Region, false);


         return  ;
      }

      #endregion

      [  SoapElement( ElementName = "AccessKey" )]
      [  XmlElement( ElementName = "AccessKey"   )]
      public string gxTpr_Accesskey
      {
         get {
            return gxTv_SdtAWSBasicCredentials_Accesskey ;
         }

         // Assigning records the change through SetDirty under the name Accesskey, even when the
         // value is unchanged.
         set {
            gxTv_SdtAWSBasicCredentials_Accesskey = (string)(value);
            SetDirty("Accesskey");
         }

      }

      [  SoapElement( ElementName = "SecretKey" )]
      [  XmlElement( ElementName = "SecretKey"   )]
      public string gxTpr_Secretkey
      {
         get {
            return gxTv_SdtAWSBasicCredentials_Secretkey ;
         }

         set {
            gxTv_SdtAWSBasicCredentials_Secretkey = (string)(value);
            SetDirty("Secretkey");
         }

      }

      [  SoapElement( ElementName = "Region" )]
      [  XmlElement( ElementName = "Region"   )]
      public string gxTpr_Region
      {
         get {
            return gxTv_SdtAWSBasicCredentials_Region ;
         }

         set {
            gxTv_SdtAWSBasicCredentials_Region = (string)(value);
            SetDirty("Region");
         }

      }

      /// <summary>
      /// Returns true unconditionally, so this type is always included when SDT JSON output is
      /// produced.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #region Static type variables
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps ; }
         set { _typeProps = value ; }
      }
      #endregion


      #region Initialization

      public void initialize( )
      {
         gxTv_SdtAWSBasicCredentials_Accesskey = "";

         gxTv_SdtAWSBasicCredentials_Secretkey = "";

         gxTv_SdtAWSBasicCredentials_Region = "";

         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Backing fields for the three gxTpr properties; the constructors and initialize set them to
      /// "" so readers never see null until a caller assigns one.
      /// </summary>
      protected string gxTv_SdtAWSBasicCredentials_Accesskey ;

      protected string gxTv_SdtAWSBasicCredentials_Secretkey ;

      protected string gxTv_SdtAWSBasicCredentials_Region ;

      #endregion

   }

   #region REST

   #region Typed datacontract for API
   /// <summary>
   /// REST form of the credentials; DataMember and JsonPropertyOrder fix the field order at 0, 1
   /// and 2 for both serializers.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name="AWSBasicCredentials", Namespace="GeneXusMessaging")]
   public class SdtAWSBasicCredentials_RESTInterface : GxGenericCollectionItem<SdtAWSBasicCredentials>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAWSBasicCredentials_RESTInterface( ) : base()
      {	
      }

      public SdtAWSBasicCredentials_RESTInterface( SdtAWSBasicCredentials psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember(Name="AccessKey", Order=0)]
      [System.Text.Json.Serialization.JsonPropertyName("AccessKey")]
      [System.Text.Json.Serialization.JsonPropertyOrder(0)]
      public  string gxTpr_Accesskey
      {
         get { 
            return sdt.gxTpr_Accesskey; 
         }

         set { 
            sdt.gxTpr_Accesskey = value;
         }

      }

      [DataMember(Name="SecretKey", Order=1)]
      [System.Text.Json.Serialization.JsonPropertyName("SecretKey")]
      [System.Text.Json.Serialization.JsonPropertyOrder(1)]
      public  string gxTpr_Secretkey
      {
         get { 
            return sdt.gxTpr_Secretkey; 
         }

         set { 
            sdt.gxTpr_Secretkey = value;
         }

      }

      [DataMember(Name="Region", Order=2)]
      [System.Text.Json.Serialization.JsonPropertyName("Region")]
      [System.Text.Json.Serialization.JsonPropertyOrder(2)]
      public  string gxTpr_Region
      {
         get { 
            return sdt.gxTpr_Region; 
         }

         set { 
            sdt.gxTpr_Region = value;
         }

      }

      /// <summary>
      /// Casts the base Sdt slot to the concrete type and is marked JsonIgnore, so the wrapped
      /// object is not written as an extra property.
      /// </summary>
      [System.Text.Json.Serialization.JsonIgnore]
      public SdtAWSBasicCredentials sdt
      {
         get { 
            return (SdtAWSBasicCredentials)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before data members are assigned during deserialization; without it the property
      /// setters would write through a null sdt and throw.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAWSBasicCredentials() ;
         }
      }
      #endregion

      
   }
   #endregion
   #endregion
}
