/*
 * Carries a certificate file path and its password as strings, readable and writable through XML
 * or SOAP elements, GeneXus JSON via ToJSON, and a DataContract JSON wrapper. SdtProxy_Certificate
 * stores the two values and flags each change with SetDirty under its property name.
 * SdtProxy_Certificate_RESTInterface stores nothing and forwards every member to the instance it
 * wraps, which checkSdt supplies when a serializer builds the wrapper.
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
   [XmlRoot(ElementName = "Proxy.Certificate")]
   [XmlType(TypeName = "Proxy.Certificate", Namespace = "DravaDor")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtProxy_Certificate : GxUserType
   {
      public SdtProxy_Certificate( )
      {
         gxTv_SdtProxy_Certificate_Filepath = "";
         gxTv_SdtProxy_Certificate_Password = "";
      }

      public SdtProxy_Certificate(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      static System.Collections.Hashtable mapper;
      /// <summary>
      /// With no entries ever added, the lookup yields null for any name. The static table is built
      /// lazily on the first call and then reused.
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
      /// Emits Filepath then Password whatever includeState is. The values come from the
      /// properties, so empty strings are written as empty rather than skipped.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Filepath", gxTpr_Filepath, false);


         AddObjectProperty("Password", gxTpr_Password, false);

         return;
      }

      #region Json
      [XmlElement(ElementName = "Filepath")]
      [SoapElement(ElementName = "Filepath")]
      public  string gxTpr_Filepath
      {
         get {
            return gxTv_SdtProxy_Certificate_Filepath ;
         }

         set {
            gxTv_SdtProxy_Certificate_Filepath = value;
            // Only assignment marks the property dirty; reading it leaves the state as it is.
            SetDirty("Filepath");
         }

      }

      [XmlElement(ElementName = "Password")]
      [SoapElement(ElementName = "Password")]
      public  string gxTpr_Password
      {
         get {
            return gxTv_SdtProxy_Certificate_Password ;
         }

         set {
            gxTv_SdtProxy_Certificate_Password = value;
            SetDirty("Password");
         }

      }

      #endregion

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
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

      protected string gxTv_SdtProxy_Certificate_Filepath ;
      protected string gxTv_SdtProxy_Certificate_Password ;

      /// <summary>
      /// Gives the same empty-string state as the parameterless constructor. It is called by the
      /// context constructor, which otherwise sets only context.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtProxy_Certificate_Filepath = "";
         gxTv_SdtProxy_Certificate_Password = "";
      }

   }

   [DataContract(Name = @"Proxy.Certificate", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtProxy_Certificate_RESTInterface : GxGenericCollectionItem<SdtProxy_Certificate>, IRequiresSessionState
   {
      public SdtProxy_Certificate_RESTInterface() : base()
      {
      }

      public SdtProxy_Certificate_RESTInterface( SdtProxy_Certificate psdt ) : base(psdt)
      {
      }

      #region Json
      /// <summary>
      /// Order 0 and 1 fix Filepath before Password in the serialized contract. No EmitDefaultValue
      /// is set, so both members are always written, even when null.
      /// </summary>
      [DataMember(Name="Filepath", Order=0)]
      public  string gxTpr_Filepath
      {
         get {
            return sdt.gxTpr_Filepath;

         }

         set {
            sdt.gxTpr_Filepath = value;
         }

      }

      [DataMember(Name="Password", Order=1)]
      public  string gxTpr_Password
      {
         get {
            return sdt.gxTpr_Password;

         }

         set {
            sdt.gxTpr_Password = value;
         }

      }

      #endregion

      public SdtProxy_Certificate sdt
      {
         get { 
            return (SdtProxy_Certificate)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Needed because the serializer does not call the constructor. Without it, sdt would be null
      /// and the first setter would throw a NullReferenceException.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtProxy_Certificate() ;
         }
      }
   }
}
