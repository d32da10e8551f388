/*
 * Holds two Guid values and six strings, stores them in a GxUserType that serialises through
 * XML/SOAP attributes and ToJSON, and reports each assignment to SetDirty.
 * SdtKBServerInfo_RESTInterface wraps one instance for data-contract serialisation and reads and
 * writes the same fields, so changes made through either view land in one object. On the REST side
 * the Guids pass through unchanged. The first four strings are returned as stored, and the last
 * three are right-trimmed.
 */
namespace Jalnora.NormeTra
{
   using System;
   using System.Collections;
   using System.Runtime.Serialization;
   using System.ServiceModel;
   using System.Web.SessionState;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Utils;

   [Serializable]
   [XmlType(TypeName = "KBServerInfo", Namespace = "GXM_Provisioning")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "KBServerInfo")]
   public class SdtKBServerInfo : GxUserType
   {
      /// <summary>
      /// Static and created lazily by JsonMap, but never filled in this class, so JsonMap finds no
      /// mapping for any name.
      /// </summary>
      private static Hashtable mapper;
      protected Guid gxTv_SdtKBServerInfo_Id;
      protected string gxTv_SdtKBServerInfo_Name;
      protected string gxTv_SdtKBServerInfo_Privateaddress;
      protected string gxTv_SdtKBServerInfo_Publicaddress;
      protected Guid gxTv_SdtKBServerInfo_Key;
      protected string gxTv_SdtKBServerInfo_Blversion;
      protected string gxTv_SdtKBServerInfo_Serviceversion;
      protected string gxTv_SdtKBServerInfo_Teamid;

      /// <summary>
      /// Sets the six strings to empty and leaves both Guid fields at their default; context stays
      /// unset.
      /// </summary>
      public SdtKBServerInfo( )
      {
         gxTv_SdtKBServerInfo_Name = "";
         gxTv_SdtKBServerInfo_Privateaddress = "";
         gxTv_SdtKBServerInfo_Publicaddress = "";
         gxTv_SdtKBServerInfo_Blversion = "";
         gxTv_SdtKBServerInfo_Serviceversion = "";
         gxTv_SdtKBServerInfo_Teamid = "";
      }

      /// <summary>
      /// Binds the context first, then initialize() applies the same empty-string state as the
      /// parameterless constructor.
      /// </summary>
      public SdtKBServerInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits the eight properties in declaration order. The JSON names carry capitals that the C#
      /// names drop, as in "PrivateAddress" and "BLVersion".
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Id", gxTpr_Id, false);
         AddObjectProperty("Name", gxTpr_Name, false);
         AddObjectProperty("PrivateAddress", gxTpr_Privateaddress, false);
         AddObjectProperty("PublicAddress", gxTpr_Publicaddress, false);
         AddObjectProperty("Key", gxTpr_Key, false);
         AddObjectProperty("BLVersion", gxTpr_Blversion, false);
         AddObjectProperty("ServiceVersion", gxTpr_Serviceversion, false);
         AddObjectProperty("TeamId", gxTpr_Teamid, false);
      }

      [XmlElement(ElementName = "Id")]
      [SoapElement(ElementName = "Id")]
      public Guid gxTpr_Id
      {
         get {
            return gxTv_SdtKBServerInfo_Id ;
         }
         set {
            gxTv_SdtKBServerInfo_Id = value;
            // Called on every assignment without comparing against the old value. The name passed
            // follows the C# casing, as "Privateaddress" does below.
            SetDirty("Id");
         }
      }

      [XmlElement(ElementName = "Name")]
      [SoapElement(ElementName = "Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtKBServerInfo_Name ;
         }
         set {
            gxTv_SdtKBServerInfo_Name = value;
            SetDirty("Name");
         }
      }

      [XmlElement(ElementName = "PrivateAddress")]
      [SoapElement(ElementName = "PrivateAddress")]
      public string gxTpr_Privateaddress
      {
         get {
            return gxTv_SdtKBServerInfo_Privateaddress ;
         }
         set {
            gxTv_SdtKBServerInfo_Privateaddress = value;
            SetDirty("Privateaddress");
         }
      }

      [XmlElement(ElementName = "PublicAddress")]
      [SoapElement(ElementName = "PublicAddress")]
      public string gxTpr_Publicaddress
      {
         get {
            return gxTv_SdtKBServerInfo_Publicaddress ;
         }
         set {
            gxTv_SdtKBServerInfo_Publicaddress = value;
            SetDirty("Publicaddress");
         }
      }

      [XmlElement(ElementName = "Key")]
      [SoapElement(ElementName = "Key")]
      public Guid gxTpr_Key
      {
         get {
            return gxTv_SdtKBServerInfo_Key ;
         }
         set {
            gxTv_SdtKBServerInfo_Key = value;
            SetDirty("Key");
         }
      }

      [XmlElement(ElementName = "BLVersion")]
      [SoapElement(ElementName = "BLVersion")]
      public string gxTpr_Blversion
      {
         get {
            return gxTv_SdtKBServerInfo_Blversion ;
         }
         set {
            gxTv_SdtKBServerInfo_Blversion = value;
            SetDirty("Blversion");
         }
      }

      [XmlElement(ElementName = "ServiceVersion")]
      [SoapElement(ElementName = "ServiceVersion")]
      public string gxTpr_Serviceversion
      {
         get {
            return gxTv_SdtKBServerInfo_Serviceversion ;
         }
         set {
            gxTv_SdtKBServerInfo_Serviceversion = value;
            SetDirty("Serviceversion");
         }
      }

      [XmlElement(ElementName = "TeamId")]
      [SoapElement(ElementName = "TeamId")]
      public string gxTpr_Teamid
      {
         get {
            return gxTv_SdtKBServerInfo_Teamid ;
         }
         set {
            gxTv_SdtKBServerInfo_Teamid = value;
            SetDirty("Teamid");
         }
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Resets only the six strings; Id and Key keep whatever they held.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtKBServerInfo_Name = "";
         gxTv_SdtKBServerInfo_Privateaddress = "";
         gxTv_SdtKBServerInfo_Publicaddress = "";
         gxTv_SdtKBServerInfo_Blversion = "";
         gxTv_SdtKBServerInfo_Serviceversion = "";
         gxTv_SdtKBServerInfo_Teamid = "";
      }
   }

   /// <summary>
   /// Data-contract facade whose DataMember orders 0 to 7 match the ToJSON sequence.
   /// </summary>
   [DataContract(Name = "KBServerInfo", Namespace = "GXM_Provisioning")]
   [GxUnWrappedJson]
   public class SdtKBServerInfo_RESTInterface : GxGenericCollectionItem<SdtKBServerInfo>, IRequiresSessionState
   {
      public SdtKBServerInfo_RESTInterface( )
      {
      }

      public SdtKBServerInfo_RESTInterface( SdtKBServerInfo psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "Id", Order = 0)]
      public Guid gxTpr_Id
      {
         // Id, Name and both addresses are returned exactly as stored, with no trimming.
         get {
            return sdt.gxTpr_Id ;
         }
         set {
            sdt.gxTpr_Id = value;
         }
      }

      [DataMember(Name = "Name", Order = 1)]
      public string gxTpr_Name
      {
         get {
            return sdt.gxTpr_Name ;
         }
         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember(Name = "PrivateAddress", Order = 2)]
      public string gxTpr_Privateaddress
      {
         get {
            return sdt.gxTpr_Privateaddress ;
         }
         set {
            sdt.gxTpr_Privateaddress = value;
         }
      }

      [DataMember(Name = "PublicAddress", Order = 3)]
      public string gxTpr_Publicaddress
      {
         get {
            return sdt.gxTpr_Publicaddress ;
         }
         set {
            sdt.gxTpr_Publicaddress = value;
         }
      }

      [DataMember(Name = "Key", Order = 4)]
      public Guid gxTpr_Key
      {
         get {
            return sdt.gxTpr_Key ;
         }
         set {
            sdt.gxTpr_Key = value;
         }
      }

      [DataMember(Name = "BLVersion", Order = 5)]
      public string gxTpr_Blversion
      {
         // From here on the getters apply RTrim, so trailing spaces in these three strings are not
         // sent; the setters still store input unchanged.
         get {
            return StringUtil.RTrim( sdt.gxTpr_Blversion) ;
         }
         set {
            sdt.gxTpr_Blversion = value;
         }
      }

      [DataMember(Name = "ServiceVersion", Order = 6)]
      public string gxTpr_Serviceversion
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Serviceversion) ;
         }
         set {
            sdt.gxTpr_Serviceversion = value;
         }
      }

      [DataMember(Name = "TeamId", Order = 7)]
      public string gxTpr_Teamid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Teamid) ;
         }
         set {
            sdt.gxTpr_Teamid = value;
         }
      }

      /// <summary>
      /// Typed view of the base Sdt reference. The cast expects the base to hold an
      /// SdtKBServerInfo, which the psdt constructor and checkSdt supply.
      /// </summary>
      public SdtKBServerInfo sdt
      {
         get {
            return (SdtKBServerInfo)Sdt ;
         }
         set {
            Sdt = value ;
         }
      }

      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         // The serializer does not run constructors, so this creates an empty SdtKBServerInfo
         // before the DataMember setters dereference sdt.
         if ( sdt == null )
         {
            sdt = new SdtKBServerInfo() ;
         }
      }
   }
}
