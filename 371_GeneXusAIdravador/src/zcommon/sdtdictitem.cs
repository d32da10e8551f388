/*
 * Stores a single key/value string pair as a serializable GeneXus structured type and exposes it
 * to REST clients through a data-contract wrapper. SdtDictItem holds the pair in two protected
 * fields and marks changes dirty in its setters. ToJSON emits both values under the lowercase
 * names "key" and "value", the same names used for XML. SdtDictItem_RESTInterface forwards both
 * properties to the wrapped item and creates one during deserialization if none exists.
 */
using GeneXus.Utils;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application ;

namespace GeneXus.AI.dravador.zcommon
{
   [XmlRoot(ElementName="DictItem")]
   [XmlType(TypeName="DictItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDictItem : GxUserType
   {
      /// <summary>
      /// Both fields start as "" so a fresh item never exposes null.
      /// </summary>
      public SdtDictItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtDictItem_Key = "";

         gxTv_SdtDictItem_Value = "";

      }

      public SdtDictItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Created on the first call and never filled, so every lookup yields null.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// includeState isn't read here. The key is always written before the value.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("key", gxTpr_Key, false);


         AddObjectProperty("value", gxTpr_Value, false);

         return  ;
      }

      [SoapElement(ElementName="key" )]
      [XmlElement(ElementName="key")]
      public  string gxTpr_Key
      {
         get {
            return gxTv_SdtDictItem_Key ;
         }

         // The dirty keys are "Key" and "Value", capitalized unlike the lowercase element names
         // "key" and "value".
         set {
            gxTv_SdtDictItem_Key = (string)(value);
            SetDirty("Key");
         }

      }

      [SoapElement(ElementName="value" )]
      [XmlElement(ElementName="value")]
      public  string gxTpr_Value
      {
         get {
            return gxTv_SdtDictItem_Value ;
         }

         set {
            gxTv_SdtDictItem_Value = (string)(value);
            SetDirty("Value");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// The static backing field shares this type info across all SdtDictItem instances.
      /// </summary>
      protected override GXTypeInfo TypeInfo {
         get {
            return _typeProps;
         }

         set {
            _typeProps = value;
         }

      }

      public void initialize( )
      {
         gxTv_SdtDictItem_Key = "";
         gxTv_SdtDictItem_Value = "";
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps;
      protected string gxTv_SdtDictItem_Key ;
      protected string gxTv_SdtDictItem_Value ;
   }

   /// <summary>
   /// Member Order 0 and 1 put key before value in the REST payload, matching ToJSON.
   /// </summary>
   [DataContract(Name=@"DictItem", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtDictItem_RESTInterface : GxGenericCollectionItem<SdtDictItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDictItem_RESTInterface( ) : base()
      {
      }

      public SdtDictItem_RESTInterface( SdtDictItem psdt ) : base(psdt)
      {
      }

      [DataMember( Name="key", Order=0)]
      public  string gxTpr_Key
      {
         get {
            return sdt.gxTpr_Key ;
         }

         set {
            sdt.gxTpr_Key = (string)(value);
         }

      }

      [DataMember( Name="value", Order=1)]
      public  string gxTpr_Value
      {
         get {
            return sdt.gxTpr_Value ;
         }

         set {
            sdt.gxTpr_Value = (string)(value);
         }

      }

      public SdtDictItem sdt
      {
         get {
            return (SdtDictItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data-contract deserialization skips constructors, so this creates the wrapped item before
      /// the key and value setters dereference it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDictItem() ;
         }
      }

   }

}
