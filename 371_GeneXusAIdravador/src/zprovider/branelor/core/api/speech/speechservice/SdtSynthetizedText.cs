/*
 * Holds the result of a speech synthesis call: an audio value, a URL-form companion for it, and an
 * optional error object, and converts them to XML, SOAP and JSON. The synthetize procedure fills
 * Audio and Audio_gxi on success, or fills the lazily created error on failure. ToJSON writes both
 * audio fields every time, and writes the error only once an error object exists. The REST wrapper
 * below exposes the same data to DataContract serialization, choosing which audio value to publish
 * and leaving out the error when there is none.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.speech.speechservice
{
   [XmlRoot(ElementName="SynthetizedText")]
   [XmlType(TypeName =  "SynthetizedText" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSynthetizedText : GxUserType
   {
      /// <summary>
      /// Created empty on first use, and nothing in this class adds entries, so JsonMap returns
      /// null for every name.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Static, so all instances share this type metadata; it is read and written only through the
      /// TypeInfo override.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      /// <summary>
      /// Used by serializers. It sets the strings to empty but skips initialize, so the error null
      /// flag keeps its default of false.
      /// </summary>
      public SdtSynthetizedText( )
      {
         /* Constructor for serialization */
         gxTv_SdtSynthetizedText_Audio = "";
         gxTv_SdtSynthetizedText_Audio_gxi = "";
      }

      public SdtSynthetizedText( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      protected string gxTv_SdtSynthetizedText_Audio_gxi ;
      protected string gxTv_SdtSynthetizedText_Audio ;
      /// <summary>
      /// True while no error has been assigned. Reading or setting gxTpr_Error clears it, and
      /// SetNull sets it again.
      /// </summary>
      protected bool gxTv_SdtSynthetizedText_Error_N ;
      protected SdtSynthetizedText_error gxTv_SdtSynthetizedText_Error=null ;

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is not consulted. The error is checked on the field rather than through
      /// gxTpr_Error, because that getter would create an error object and make every result look
      /// failed.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("audio", gxTpr_Audio, false);
         AddObjectProperty("audio_GXI", gxTpr_Audio_gxi, false);

         if ( gxTv_SdtSynthetizedText_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtSynthetizedText_Error, false);
         }

         return;
      }

      [GxUpload()]
      [XmlElement(ElementName="audio")]
      [SoapElement(ElementName="audio")]
      public string gxTpr_Audio
      {
         get {
            return gxTv_SdtSynthetizedText_Audio ;
         }

         set {
            gxTv_SdtSynthetizedText_Audio = value;
            SetDirty("Audio");
         }

      }

      [XmlElement(ElementName="audio_GXI")]
      [SoapElement(ElementName="audio_GXI")]
      public string gxTpr_Audio_gxi
      {
         get {
            return gxTv_SdtSynthetizedText_Audio_gxi ;
         }

         set {
            gxTv_SdtSynthetizedText_Audio_gxi = value;
            SetDirty("Audio_gxi");
         }

      }

      [XmlElement(ElementName="error")]
      [SoapElement(ElementName="error")]
      public SdtSynthetizedText_error gxTpr_Error
      {
         // Reading creates an empty error if none exists, clears the null flag and marks Error
         // dirty. A plain read is therefore enough to make ToJSON and the REST wrapper emit an
         // error.
         get {
            if ( gxTv_SdtSynthetizedText_Error == null )
            {
               gxTv_SdtSynthetizedText_Error = new SdtSynthetizedText_error(context);
            }
            gxTv_SdtSynthetizedText_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtSynthetizedText_Error ;
         }

         set {
            gxTv_SdtSynthetizedText_Error_N = false;
            gxTv_SdtSynthetizedText_Error = value;
            SetDirty("Error");
         }

      }

      public void gxTv_SdtSynthetizedText_Error_SetNull( )
      {
         gxTv_SdtSynthetizedText_Error_N = true;
         gxTv_SdtSynthetizedText_Error = null;
      }

      /// <summary>
      /// Tests the reference alone; the null flag is not consulted.
      /// </summary>
      public bool gxTv_SdtSynthetizedText_Error_IsNull( )
      {
         if ( gxTv_SdtSynthetizedText_Error == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// The error's ShouldSerializeSdtJson always returns true, so this is true exactly when an
      /// error object exists.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json( )
      {
         return (gxTv_SdtSynthetizedText_Error != null && gxTv_SdtSynthetizedText_Error.ShouldSerializeSdtJson());
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #region GXVarInternals

      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }

         set
         {
            _typeProps = value;
         }
      }

      #endregion GXVarInternals

      public void initialize( )
      {
         gxTv_SdtSynthetizedText_Audio = "" ;
         gxTv_SdtSynthetizedText_Audio_gxi = "" ;
         gxTv_SdtSynthetizedText_Error_N = true ;
         return  ;
      }

   }

   [DataContract(Name = @"SynthetizedText", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtSynthetizedText_RESTInterface : GxGenericCollectionItem<SdtSynthetizedText>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSynthetizedText_RESTInterface( ) : base()
      {
      }

      public SdtSynthetizedText_RESTInterface( SdtSynthetizedText psdt ) : base(psdt)
      {
      }

      [DataMember(Name="audio", Order=0)]
      [GxUpload()]
      public String gxTpr_Audio
      {
         // Publishes the stored audio value, made relative by PathUtil. Only when that value is
         // blank after trimming trailing spaces does it fall back to the trimmed Audio_gxi value.
         // Setting writes Audio only.
         get {
            return (!String.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Audio))) ? PathUtil.RelativePath( sdt.gxTpr_Audio) : StringUtil.RTrim( sdt.gxTpr_Audio_gxi) ;
         }

         set {
            sdt.gxTpr_Audio = value;
         }
      }

      /// <summary>
      /// Returns null when no error exists, and EmitDefaultValue=false then drops the member from
      /// the output.
      /// </summary>
      [DataMember(Name="error", Order=1, EmitDefaultValue=false)]
      public SdtSynthetizedText_error_RESTInterface gxTpr_Error
      {
         get {
            if (sdt.ShouldSerializegxTpr_Error_Json())
                return new SdtSynthetizedText_error_RESTInterface(sdt.gxTpr_Error) ;
            else
            	return null;
         }

         // Unwraps the inner error and assigns it through the setter, which clears the null flag
         // and marks Error dirty.
         set {
            sdt.gxTpr_Error = value.sdt;
         }
      }

      public SdtSynthetizedText sdt
      {
         get {
            return (SdtSynthetizedText)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors. Without this, the property setters
      /// would have no inner object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSynthetizedText() ;
         }
      }
   }
}
