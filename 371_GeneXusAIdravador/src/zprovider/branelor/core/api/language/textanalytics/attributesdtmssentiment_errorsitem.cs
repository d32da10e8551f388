/*
 * Holds one entry of a sentiment response's errors list: a code and a message, both strings. The
 * class serializes to XML and SOAP through attributed properties and to JSON through ToJSON.
 * SdtMSSentiment_errorsItem_RESTInterface exposes the same two values to REST by reading and
 * writing its wrapped sdt. Both constructors leave the strings empty, and only the context one
 * stores an IGxContext.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GxClasses.Web;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics
{
   [XmlRoot(ElementName="MSSentiment.errorsItem")]
   [XmlType(TypeName="MSSentiment.errorsItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMSSentiment_errorsItem : GxUserType
   {
      public SdtMSSentiment_errorsItem( )
      {
         gxTv_SdtMSSentiment_errorsItem_Code = "";
         gxTv_SdtMSSentiment_errorsItem_Message = "";
      }

      public SdtMSSentiment_errorsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Created empty on first use and never filled here, so any key maps to null.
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

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Writes both members every time, including empty strings; includeState has no effect.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("message", gxTpr_Message, false);
         return;
      }
      #endregion

      #region GxUnknownElement
      #endregion

      #region Properties

      [  SoapElement( ElementName = "code" )]
      [  XmlElement( ElementName = "code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtMSSentiment_errorsItem_Code ;
         }

         // Stores the value, then records "Code" as changed through SetDirty.
         set {
            gxTv_SdtMSSentiment_errorsItem_Code = value;
            SetDirty("Code");
         }

      }

      [  SoapElement( ElementName = "message" )]
      [  XmlElement( ElementName = "message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtMSSentiment_errorsItem_Message ;
         }

         set {
            gxTv_SdtMSSentiment_errorsItem_Message = value;
            SetDirty("Message");
         }

      }

      #endregion

      #region Declaration

      /// <summary>
      /// Returns true whether or not code and message hold any text.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }


      #endregion

      #region Attributes


      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }
      }      

      /// <summary>
      /// Invoked by the context constructor so that the values start empty instead of null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtMSSentiment_errorsItem_Code = "";
         gxTv_SdtMSSentiment_errorsItem_Message = "";
         return  ;
      }
      [NonSerialized]
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtMSSentiment_errorsItem_Code;
      protected string gxTv_SdtMSSentiment_errorsItem_Message;

      #endregion
   }
   #region Rest interface
   /// <summary>
   /// REST view of one errors item; both members pass through to sdt with no conversion.
   /// </summary>
   [DataContract(Name=@"MSSentiment.errorsItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtMSSentiment_errorsItem_RESTInterface : GxGenericCollectionItem<SdtMSSentiment_errorsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMSSentiment_errorsItem_RESTInterface( ) : base()
      {
      }

      public SdtMSSentiment_errorsItem_RESTInterface( SdtMSSentiment_errorsItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="code", Order=0)]
      public string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code;
         }

         set {
            // The cast does nothing to a string, so the value, null included, passes straight to
            // the item.
            sdt.gxTpr_Code = (string)(value);
         }

      }

      [DataMember( Name="message", Order=1)]
      public string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message;
         }

         set {
            sdt.gxTpr_Message = (string)(value);
         }

      }

      #endregion

      #region Rest Sdts
      /// <summary>
      /// Data-contract deserialization skips constructors, so this hook creates the item before the
      /// code and message setters write into sdt. Without it those setters would dereference null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtMSSentiment_errorsItem() ;
         }
      }
      /// <summary>
      /// Casts the base class's Sdt to this item type; assigning stores the value back in Sdt.
      /// </summary>
      public SdtMSSentiment_errorsItem sdt
      {
         get {
            return (SdtMSSentiment_errorsItem)Sdt ;
         }

         set {
            Sdt = value ;
         }
      }

      #endregion
   }
   #endregion
}
