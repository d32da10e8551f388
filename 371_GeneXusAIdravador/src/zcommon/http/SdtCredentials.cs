/*
 * Holds a username, password and key as strings and moves them between three forms: XML or SOAP
 * through the attributed properties, GeneXus JSON through ToJSON, and a DataContract JSON shape
 * through the REST wrapper. SdtCredentials owns the values and records each assignment with
 * SetDirty. SdtCredentials_RESTInterface keeps no fields of its own and forwards every get and set
 * to the wrapped instance, so both views show the same data. A wrapper built by a serializer gets
 * its instance from checkSdt before any member is written.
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
   [XmlRoot(ElementName = "Credentials")]
   [XmlType(TypeName = "Credentials", Namespace = "DravaDor")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtCredentials : GxUserType
   {
      public SdtCredentials( )
      {
         gxTv_SdtCredentials_Username = "";
         gxTv_SdtCredentials_Password = "";
         gxTv_SdtCredentials_Key = "";
      }

      public SdtCredentials(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      static System.Collections.Hashtable mapper;
      /// <summary>
      /// Hashtable returns null for a key it lacks, and nothing here adds entries, so each call
      /// returns null. The table is created on the first call and is shared by all instances.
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
      /// includeState is not read: the three values are always added, in the order Username,
      /// Password, Key, under the same names the XML elements use.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Username", gxTpr_Username, false);


         AddObjectProperty("Password", gxTpr_Password, false);


         AddObjectProperty("Key", gxTpr_Key, false);

         return;
      }

      #region Json
      [XmlElement(ElementName = "Username")]
      [SoapElement(ElementName = "Username")]
      public  string gxTpr_Username
      {
         get {
            return gxTv_SdtCredentials_Username ;
         }

         set {
            gxTv_SdtCredentials_Username = value;
            SetDirty("Username");
         }

      }

      [XmlElement(ElementName = "Password")]
      [SoapElement(ElementName = "Password")]
      public  string gxTpr_Password
      {
         get {
            return gxTv_SdtCredentials_Password ;
         }

         set {
            gxTv_SdtCredentials_Password = value;
            SetDirty("Password");
         }

      }

      [XmlElement(ElementName = "Key")]
      [SoapElement(ElementName = "Key")]
      public  string gxTpr_Key
      {
         get {
            return gxTv_SdtCredentials_Key ;
         }

         set {
            gxTv_SdtCredentials_Key = value;
            SetDirty("Key");
         }

      }

      #endregion

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      /// <summary>
      /// Backed by a static field, so a value set through any instance is seen by every
      /// SdtCredentials.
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

      protected string gxTv_SdtCredentials_Username ;
      protected string gxTv_SdtCredentials_Password ;
      protected string gxTv_SdtCredentials_Key ;

      /// <summary>
      /// Resets the three strings to empty, the same state the parameterless constructor leaves.
      /// The context constructor relies on this, since it sets no field itself.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCredentials_Username = "";
         gxTv_SdtCredentials_Password = "";
         gxTv_SdtCredentials_Key = "";
      }

   }

   [DataContract(Name = @"Credentials", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtCredentials_RESTInterface : GxGenericCollectionItem<SdtCredentials>, IRequiresSessionState
   {
      public SdtCredentials_RESTInterface() : base()
      {
      }

      public SdtCredentials_RESTInterface( SdtCredentials psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name="Username", Order=0)]
      public  string gxTpr_Username
      {
         get {
            return sdt.gxTpr_Username;

         }

         set {
            sdt.gxTpr_Username = value;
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

      [DataMember(Name="Key", Order=2)]
      public  string gxTpr_Key
      {
         get {
            return sdt.gxTpr_Key;

         }

         set {
            sdt.gxTpr_Key = value;
         }

      }

      #endregion

      public SdtCredentials sdt
      {
         get { 
            return (SdtCredentials)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization builds this wrapper without running a constructor, so the
      /// base Sdt can be null. Creating an empty SdtCredentials first gives the member setters a
      /// target to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCredentials() ;
         }
      }
   }
}
