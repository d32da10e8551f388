/*
 * Holds the Media part of a transcription job, a single MediaFileUri string, and exposes it to
 * GeneXus JSON, XML/SOAP and a DataContract REST wrapper. The data class stores the value in a
 * protected field and calls SetDirty on each write through the property. The wrapper forwards its
 * one DataMember to the wrapped instance. Before deserialization, it creates an empty instance if
 * none is wrapped yet.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.ServiceModel;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.transcribe
{
   [XmlRoot(ElementName="TranscribeResponse.TranscriptionJob.Media")]
   [XmlType(TypeName =  "TranscribeResponse.TranscriptionJob.Media" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTranscribeResponse_TranscriptionJob_Media : GxUserType
   {
      /// <summary>
      /// This table is static and shared, and nothing here adds entries, so JsonMap returns null
      /// for every non-null key.
      /// </summary>
      private static System.Collections.Hashtable  mapper;
      
      /// <summary>
      /// XmlSerializer and the wrapper's checkSdt use this constructor; it leaves context unset.
      /// </summary>
      public SdtTranscribeResponse_TranscriptionJob_Media( )
      {
         /* Constructor for serialization */
         gxTv_SdtTranscribeResponse_TranscriptionJob_Media_Mediafileuri = "";

      }

      public SdtTranscribeResponse_TranscriptionJob_Media(IGxContext context)
      {
         this.context = context;	
         initialize();
      }
      public override string JsonMap( string value )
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
         return  ;
      }

      /// <summary>
      /// Writes MediaFileUri even when it is empty, so the JSON object always carries that key.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("MediaFileUri", gxTpr_Mediafileuri, false);
         return;
      }



      [SoapElement(ElementName="MediaFileUri" )]
      [XmlElement(ElementName="MediaFileUri"   )]
      public string gxTpr_Mediafileuri
      {
         get {
            return gxTv_SdtTranscribeResponse_TranscriptionJob_Media_Mediafileuri ;
         }
         // Stores the value as given, including null, and marks Mediafileuri dirty.
         set {
            gxTv_SdtTranscribeResponse_TranscriptionJob_Media_Mediafileuri = value;
            SetDirty("Mediafileuri");
         }
      }

      /// <summary>
      /// Always true, so the parent's ShouldSerializegxTpr_Media_Json reduces to checking that a
      /// Media object exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }


      #region Stateful
      /// <summary>
      /// The backing _typeProps is static, so every Media instance shares this value.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      #endregion

		#region Static type variables
		[SoapIgnore]
		[XmlIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps ;
		#endregion


      /// <summary>
      /// Called only from the context constructor; it resets the URI to empty.
      /// </summary>
      public  void initialize()
      {
         gxTv_SdtTranscribeResponse_TranscriptionJob_Media_Mediafileuri = "";
         return  ;
      }



	   #region Properties

   
      protected string gxTv_SdtTranscribeResponse_TranscriptionJob_Media_Mediafileuri;

	   #endregion
   }

   #region Rest interface
   [GxJsonSerialization("default")]
   [DataContract(Name = @"TranscribeResponse.TranscriptionJob.Media", Namespace = "DravaDor")]
   public class SdtTranscribeResponse_TranscriptionJob_Media_RESTInterface : GxGenericCollectionItem<SdtTranscribeResponse_TranscriptionJob_Media>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTranscribeResponse_TranscriptionJob_Media_RESTInterface( ) : base()
      {	
      }

      public SdtTranscribeResponse_TranscriptionJob_Media_RESTInterface( SdtTranscribeResponse_TranscriptionJob_Media psdt ) : base(psdt)
      {	
      }

      #region Json
      /// <summary>
      /// Forwards straight to the wrapped object, so a REST write marks Mediafileuri dirty there.
      /// </summary>
      [DataMember(Name="MediaFileUri", Order=0)]
      public  string gxTpr_Mediafileuri
      {
         get { 
            return sdt.gxTpr_Mediafileuri;
         }
         set { 
            sdt.gxTpr_Mediafileuri = (string)(value);
         }	
      }

      #endregion

      public SdtTranscribeResponse_TranscriptionJob_Media sdt
      {
         get { 
            return (SdtTranscribeResponse_TranscriptionJob_Media)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization skips constructors, so this hook runs first and gives the
      /// setter above an object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranscribeResponse_TranscriptionJob_Media() ;
         }
      }
   }
   #endregion
}
