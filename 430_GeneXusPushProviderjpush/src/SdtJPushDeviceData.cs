/*
 * Describes a JPush device update made of a nested tags object, an alias and a mobile string, and
 * serializes it to JSON, XML/SOAP or a REST data contract. The tags object is created on demand
 * with this instance's context. It appears in REST output only when SdtJPushDeviceData_Tags
 * reports at least one tag to add or remove. SdtJPushDeviceData_RESTInterface wraps one instance
 * and trims trailing spaces from the strings.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace GeneXus.PushProvider.jpush
{
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [XmlRoot(ElementName="JPushDeviceData")]
   [XmlType(TypeName="JPushDeviceData" , Namespace="JPush" )]
   public class SdtJPushDeviceData : GxUserType
   {
      /// <summary>
      /// Does not call initialize, so the tags _N flag keeps its default value of false.
      /// </summary>
      public SdtJPushDeviceData( )
      {
         gxTv_SdtJPushDeviceData_Alias = "";
         gxTv_SdtJPushDeviceData_Mobile = "";
      }

      public SdtJPushDeviceData( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Translates a JSON key into a property name using a static table that is filled on the
      /// first call. Unknown keys return null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
            mapper["tags"] = "Tags";
            mapper["alias"] = "Alias";
            mapper["mobile"] = "Mobile";
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Writes "tags" only when the field is non-null, then always writes alias and mobile.
      /// Reading gxTpr_Tags creates the object, so after a read "tags" is written even if both of
      /// its lists are empty, whereas the REST wrapper would leave it out.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtJPushDeviceData_Tags != null)
         {
            AddObjectProperty("tags", gxTv_SdtJPushDeviceData_Tags, false);
         }
         AddObjectProperty("alias", gxTpr_Alias, false);
         AddObjectProperty("mobile", gxTpr_Mobile, false);
         return  ;
      }

      /// <summary>
      /// The getter creates the tags object with this instance's context when none exists and
      /// clears the _N flag. The setter also marks "Tags" dirty.
      /// </summary>
      [SoapElement(ElementName="Tags")]
      [XmlElement(ElementName="Tags")]
      public SdtJPushDeviceData_Tags gxTpr_Tags
      {
         get {
            if ( gxTv_SdtJPushDeviceData_Tags == null )
            {
               gxTv_SdtJPushDeviceData_Tags = new SdtJPushDeviceData_Tags(context);
            }
            gxTv_SdtJPushDeviceData_Tags_N = false;
            return gxTv_SdtJPushDeviceData_Tags ;
         }

         set {
            gxTv_SdtJPushDeviceData_Tags_N = false;
            gxTv_SdtJPushDeviceData_Tags = value;
            SetDirty("Tags");
         }

      }

      public void gxTv_SdtJPushDeviceData_Tags_SetNull()
      {
         gxTv_SdtJPushDeviceData_Tags_N = true;
         gxTv_SdtJPushDeviceData_Tags = null;
      }

      /// <summary>
      /// Tests the field rather than the _N flag.
      /// </summary>
      public bool gxTv_SdtJPushDeviceData_Tags_IsNull()
      {
         return (gxTv_SdtJPushDeviceData_Tags==null) ;
      }

      /// <summary>
      /// True only when the tags object exists and has a non-empty add or remove list. For example,
      /// add = ["vip"] gives true, and two empty lists give false.
      /// </summary>
      public bool ShouldSerializegxTpr_Tags_Json( )
      {
         return gxTv_SdtJPushDeviceData_Tags != null && gxTv_SdtJPushDeviceData_Tags.ShouldSerializeSdtJson() ;
      }

      [SoapElement(ElementName="Alias")]
      [XmlElement(ElementName="Alias")]
      public string gxTpr_Alias
      {
         get {
            return gxTv_SdtJPushDeviceData_Alias ;
         }

         set {
            gxTv_SdtJPushDeviceData_Alias = value;
            SetDirty("Alias");
         }

      }

      [SoapElement(ElementName="Mobile")]
      [XmlElement(ElementName="Mobile")]
      public string gxTpr_Mobile
      {
         get {
            return gxTv_SdtJPushDeviceData_Mobile ;
         }

         set {
            gxTv_SdtJPushDeviceData_Mobile = value;
            SetDirty("Mobile");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Marks tags as null through its flag without clearing the field, and resets both strings to
      /// empty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtJPushDeviceData_Tags_N = true;
         gxTv_SdtJPushDeviceData_Alias = "";
         gxTv_SdtJPushDeviceData_Mobile = "";
         return  ;
      }

      protected SdtJPushDeviceData_Tags gxTv_SdtJPushDeviceData_Tags = null;
      protected bool gxTv_SdtJPushDeviceData_Tags_N;
      protected string gxTv_SdtJPushDeviceData_Alias;
      protected string gxTv_SdtJPushDeviceData_Mobile;
      private static Hashtable mapper;
   }

   [DataContract(Name="JPushDeviceData", Namespace="JPush")]
   [GxUnWrappedJson()]
   public class SdtJPushDeviceData_RESTInterface : GxGenericCollectionItem<SdtJPushDeviceData>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtJPushDeviceData_RESTInterface( ) : base()
      {
      }

      public SdtJPushDeviceData_RESTInterface( SdtJPushDeviceData psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Each read builds a new REST wrapper around the tags, or returns null so
      /// EmitDefaultValue=false drops "tags". The setter stores the object wrapped by the incoming
      /// value.
      /// </summary>
      [DataMember(Name="tags", Order=0, EmitDefaultValue=false)]
      public  SdtJPushDeviceData_Tags_RESTInterface gxTpr_Tags
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Tags_Json() )
               return new SdtJPushDeviceData_Tags_RESTInterface(sdt.gxTpr_Tags) ;
            else
               return null ;
         }

         set {
            sdt.gxTpr_Tags = value.sdt;
         }

      }

      /// <summary>
      /// Getters trim trailing spaces from the wrapped strings; setters pass values through
      /// unchanged.
      /// </summary>
      [DataMember(Name="alias", Order=1)]
      public  string gxTpr_Alias
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Alias) ;
         }

         set {
            sdt.gxTpr_Alias = (string)(value);
         }

      }

      [DataMember(Name="mobile", Order=2)]
      public  string gxTpr_Mobile
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Mobile) ;
         }

         set {
            sdt.gxTpr_Mobile = (string)(value);
         }

      }

      public SdtJPushDeviceData sdt
      {
         get {
            return (SdtJPushDeviceData)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the wrapped instance before data-contract deserialization writes through the
      /// setters above, since constructors are not run on that path.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtJPushDeviceData() ;
         }
      }

   }

}
