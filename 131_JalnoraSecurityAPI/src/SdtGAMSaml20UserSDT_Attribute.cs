/*
 * Holds one Key and Value string pair and exposes it through XML/SOAP attributes, a JSON writer
 * and a DataContract wrapper. The wrapper class stores nothing itself. It forwards each property
 * to the SdtGAMSaml20UserSDT_Attribute held by its base class, so both views read and write the
 * same pair of fields.
 */
namespace Jalnora.Security.API
{
   using System;
   using System.Collections;
   using GeneXus.Application;
   using System.Xml.Serialization;
   using System.Runtime.Serialization;
   using System.ServiceModel;
   using System.Web;
   using System.Web.SessionState;
   using GeneXus.Utils;
   [XmlRoot(ElementName="Attribute" )]
   [XmlType(TypeName="Attribute" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormatAttribute]
   public class SdtGAMSaml20UserSDT_Attribute : GxUserType
   {
      /// <summary>
      /// Serializers call this constructor. It sets both strings to empty directly, without calling
      /// initialize or SetDirty, and leaves context unset.
      /// </summary>
      public SdtGAMSaml20UserSDT_Attribute( )
      {
         /* Constructor for serialization */
         gxTv_SdtGAMSaml20UserSDT_Attribute_Key = "";
         gxTv_SdtGAMSaml20UserSDT_Attribute_Value = "";
      }

      /// <summary>
      /// Keeps the context in the inherited field and then clears both members through initialize.
      /// </summary>
      public SdtGAMSaml20UserSDT_Attribute( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by all instances and created empty on first call. This class never adds to it, so
      /// JsonMap returns null for every name.
      /// </summary>
      private static Hashtable mapper;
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
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Writes Key and then Value under names equal to their XML element names, using the stored
      /// values untrimmed.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Key", gxTpr_Key, false);
         AddObjectProperty("Value", gxTpr_Value, false);
         return  ;
      }
      [SoapElement(ElementName="Key" )]
      [XmlElement(ElementName="Key"   )]
      public string gxTpr_Key
      {
         get {
            return gxTv_SdtGAMSaml20UserSDT_Attribute_Key ;
         }

         // Stores the value as given, null included, and then reports the member to SetDirty; the
         // Value setter follows the same two steps.
         set {
            gxTv_SdtGAMSaml20UserSDT_Attribute_Key = (string)(value);
            SetDirty("Key");
         }

      }

      [SoapElement(ElementName="Value" )]
      [XmlElement(ElementName="Value"   )]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtGAMSaml20UserSDT_Attribute_Value ;
         }

         set {
            gxTv_SdtGAMSaml20UserSDT_Attribute_Value = (string)(value);
            SetDirty("Value");
         }

      }

      /// <summary>
      /// Clears both members without SetDirty. Of the code shown, only the context constructor
      /// calls it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGAMSaml20UserSDT_Attribute_Key = "";
         gxTv_SdtGAMSaml20UserSDT_Attribute_Value = "";
         return  ;
      }
      protected string gxTv_SdtGAMSaml20UserSDT_Attribute_Key;
      protected string gxTv_SdtGAMSaml20UserSDT_Attribute_Value;
   }

   /// <summary>
   /// REST form of the attribute. Both getters apply RTrim, so a stored Value of "x  " is sent as
   /// "x", while the setters store input exactly as received.
   /// </summary>
   [DataContract(Name = @"Attribute", Namespace = "jalnora.security")]
   public class SdtGAMSaml20UserSDT_Attribute_RESTInterface : GxGenericCollectionItem<SdtGAMSaml20UserSDT_Attribute>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGAMSaml20UserSDT_Attribute_RESTInterface( ) : base()
      {
      }

      public SdtGAMSaml20UserSDT_Attribute_RESTInterface( SdtGAMSaml20UserSDT_Attribute psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "Key", Order = 0 )]
      public  string gxTpr_Key
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Key) ;
         }

         set {
            sdt.gxTpr_Key = (string)(value);
         }

      }

      [DataMember( Name = "Value", Order = 1 )]
      public  string gxTpr_Value
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Value) ;
         }

         set {
            sdt.gxTpr_Value = (string)(value);
         }

      }

      /// <summary>
      /// The cast throws if the base Sdt holds some other type.
      /// </summary>
      public SdtGAMSaml20UserSDT_Attribute sdt
      {
         get {
            return (SdtGAMSaml20UserSDT_Attribute)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer skips constructors, so this hook creates an empty attribute before
      /// members are read whenever none is wrapped. This keeps the property setters from
      /// dereferencing null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGAMSaml20UserSDT_Attribute() ;
         }
      }
   }
}
