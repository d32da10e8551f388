/*
 * Holds an error record made of two strings, a code and a message, and gives it three serialized
 * forms. XML and SOAP use the attributed gxTpr_ properties, and JSON is built by the ToJSON
 * overrides. A data contract form comes from the REST wrapper class, which stores no values of its
 * own: each of its members reads or writes the wrapped SdtImageCreation_error, so a value set
 * through either class is seen by both. Both strings start as empty strings, not null, whichever
 * constructor runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
   [XmlRoot(ElementName="ImageCreation.error")]
   [XmlType(TypeName="ImageCreation.error" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtImageCreation_error : GxUserType
   {
      /// <summary>
      /// Static, so one table is shared by every instance of this class; JsonMap creates it on its
      /// first call.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      public SdtImageCreation_error( )
      {
         gxTv_SdtImageCreation_error_Code = "";
         gxTv_SdtImageCreation_error_Message = "";
      }

      public SdtImageCreation_error( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The Hashtable indexer returns null for a key it does not hold, so any name not stored in
      /// mapper yields null here rather than an exception.
      /// </summary>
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
         return;
      }

      /// <summary>
      /// includeState is not read: both fields are always written, under the same lower-case names
      /// the XML elements use.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("message", gxTpr_Message, false);
         return;
      }

      [SoapElement(ElementName="code" )]
      [XmlElement(ElementName="code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtImageCreation_error_Code ;
         }

         // Each setter stores the value and then reports the property name to SetDirty; code that
         // writes the protected field directly skips that report.
         set {
            gxTv_SdtImageCreation_error_Code = (string)(value);
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="message" )]
      [XmlElement(ElementName="message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtImageCreation_error_Message ;
         }

         set {
            gxTv_SdtImageCreation_error_Message = (string)(value);
            SetDirty("Message");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #region Static Type Properties 
      [SoapIgnore]
      [XmlIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps  = value ;
         }

      }

      #endregion Static Type Properties 

      #region Declaration
      /// <summary>
      /// Called by the context constructor; it resets both strings to the same empty values the
      /// parameterless constructor sets.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtImageCreation_error_Code = "";
         gxTv_SdtImageCreation_error_Message = "";
         return  ;
      }

      protected string gxTv_SdtImageCreation_error_Code;

      protected string gxTv_SdtImageCreation_error_Message;

      #endregion Declaration
   }

   #region Rest interface
   /// <summary>
   /// The data contract name and namespace match the XmlType above, so the REST and XML forms share
   /// one type name.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name=@"ImageCreation.error", Namespace="DravaDor")]
   public class SdtImageCreation_error_RESTInterface : GxGenericCollectionItem<SdtImageCreation_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtImageCreation_error_RESTInterface( ) : base()
      {
      }

      public SdtImageCreation_error_RESTInterface( SdtImageCreation_error psdt ) : base(psdt)
      {
      }

      [DataMember(Name="code", Order=0)]
      public string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = (string)(value);
         }

      }

      [DataMember(Name="message", Order=1)]
      public string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = (string)(value);
         }

      }


      /// <summary>
      /// Casts the base class's Sdt to this type; every forwarding member above goes through this
      /// property.
      /// </summary>
      public SdtImageCreation_error sdt
      {
         get {
            return (SdtImageCreation_error)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data contract deserialization does not run constructors, so a wrapper built that way may
      /// have no wrapped instance yet; creating one here, before members are assigned, gives the
      /// forwarding setters a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtImageCreation_error() ;
         }
      }
   }
   #endregion
}
