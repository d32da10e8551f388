/*
 * Defines one translation entry, a Msg and Trn string pair, and a data contract wrapper that
 * exposes it to REST calls. The entry keeps its two strings in fields, marks each change through
 * SetDirty and writes both under the names Msg and Trn in ToJSON. The wrapper holds the entry in
 * the base class's Sdt slot and forwards each property to it, trimming trailing blanks on read.
 * During data contract deserialization it first creates an empty entry so the setters have a
 * target.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra {
   [Serializable]
   [XmlType(TypeName =  "TranslationDataset.Item" , Namespace = "Jalnora.NormeTra" )]
   [XmlRoot(ElementName = "TranslationDataset.Item")]
   [XmlSerializerFormat]
   public class SdtTranslationDataset_Item : GxUserType
   {
      private static Hashtable mapper;
      protected string gxTv_SdtTranslationDataset_Item_Msg ;
      protected string gxTv_SdtTranslationDataset_Item_Trn ;

      public SdtTranslationDataset_Item( )
      {
         gxTv_SdtTranslationDataset_Item_Msg = "";
         gxTv_SdtTranslationDataset_Item_Trn = "";
      }

      public SdtTranslationDataset_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Follows the same lazy, empty map pattern as the other records, so any non-null key yields
      /// null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public  override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Msg", gxTpr_Msg, false);
         AddObjectProperty("Trn", gxTpr_Trn, false);
         return  ;
      }


      #endregion

      [ SoapElement( ElementName = "Msg" )]
      [ XmlElement( ElementName = "Msg"   )]
      public string gxTpr_Msg
      {
         get {
            return gxTv_SdtTranslationDataset_Item_Msg ;
         }

         set {
            gxTv_SdtTranslationDataset_Item_Msg = value;
            SetDirty("Msg");
         }

      }

      [ SoapElement( ElementName = "Trn" )]
      [ XmlElement( ElementName = "Trn"   )]
      public string gxTpr_Trn
      {
         get {
            return gxTv_SdtTranslationDataset_Item_Trn ;
         }

         set {
            gxTv_SdtTranslationDataset_Item_Trn = value;
            SetDirty("Trn");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      /// <summary>
      /// Restores both strings to empty, the same state the parameterless constructor produces.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTranslationDataset_Item_Msg = "";
         gxTv_SdtTranslationDataset_Item_Trn = "";
         return  ;
      }
   }

   [DataContract(Name="TranslationDataset.Item", Namespace="Jalnora.NormeTra")]
   public class SdtTranslationDataset_Item_RESTInterface : GxGenericCollectionItem<SdtTranslationDataset_Item>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Leaves Sdt unset; checkSdt fills it when the data contract serializer builds this object.
      /// </summary>
      public SdtTranslationDataset_Item_RESTInterface( ) : base()
      {
      }

      public SdtTranslationDataset_Item_RESTInterface( SdtTranslationDataset_Item psdt ) : base(psdt)
      {
      }

      [DataMember( Name="Msg" , Order=0 )]
      public  string gxTpr_Msg
      {
         get {
            // RTrim drops trailing whitespace only on output, while the setter stores value
            // unchanged. A stored "abc  " therefore reads back as "abc".
            return StringUtil.RTrim( sdt.gxTpr_Msg);
         }

         set {
            sdt.gxTpr_Msg = value;
         }

      }

      [DataMember( Name="Trn" , Order=1 )]
      public  string gxTpr_Trn
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Trn);
         }

         set {
            sdt.gxTpr_Trn = value;
         }

      }

      /// <summary>
      /// Gives typed access to the base Sdt; the cast throws InvalidCastException if Sdt holds
      /// another type.
      /// </summary>
      public SdtTranslationDataset_Item sdt
      {
         get {
            return (SdtTranslationDataset_Item)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before any members are read in, because the data contract serializer does not call
      /// constructors. Without it, the gxTpr setters would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranslationDataset_Item() ;
         }
      }
   }
}
