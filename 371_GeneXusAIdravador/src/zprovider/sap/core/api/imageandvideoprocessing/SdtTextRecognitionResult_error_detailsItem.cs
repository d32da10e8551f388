/*
 * Holds one error detail of a text recognition result as two strings, code and message, and
 * exposes them to XML, SOAP, JSON and DataContract serialization under those lowercase names. The
 * main class keeps the values in protected fields and marks a property dirty whenever its setter
 * runs. The RESTInterface class wraps one instance and forwards its two DataMember properties to
 * it. Before deserialization it creates an empty instance if none is wrapped, so the forwarded
 * setters always have a target.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
    [XmlRoot(ElementName="TextRecognitionResult.error.detailsItem")]
    [XmlType(TypeName =  "TextRecognitionResult.error.detailsItem" , Namespace = "DravaDor" )]
    [Serializable]
    [XmlSerializerFormat]
    public class SdtTextRecognitionResult_error_detailsItem : GxUserType
    {
       /// <summary>
       /// Static, so all instances share it. JsonMap creates it empty on first use, and nothing in
       /// this class adds entries, so every lookup returns null.
       /// </summary>
       private static Hashtable mapper;
       [SoapIgnore]
       [XmlIgnore]
       private static GXTypeInfo _typeProps;
        /// <summary>
        /// Reads and writes the static _typeProps, so setting it through one instance changes it
        /// for every instance.
        /// </summary>
        protected override GXTypeInfo TypeInfo
        {
            get{ return _typeProps ;}
            set{ _typeProps = value;}
        }
        public SdtTextRecognitionResult_error_detailsItem( )
        {
            gxTv_SdtTextRecognitionResult_error_detailsItem_Code = "";
            gxTv_SdtTextRecognitionResult_error_detailsItem_Message = "";
        }

        /// <summary>
        /// Stores the caller's context, then resets both fields to empty strings through
        /// initialize, giving the same starting state as the parameterless constructor.
        /// </summary>
        public SdtTextRecognitionResult_error_detailsItem( IGxContext context )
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
            return (string)(mapper[value]) ;
        }

        public override void ToJSON( )
        {
            ToJSON(true) ;
            return  ;
        }

        /// <summary>
        /// Writes both properties under the names code and message, the same names the XML, SOAP
        /// and DataContract attributes use.
        /// </summary>
        public override void ToJSON( bool includeState )
        {
            AddObjectProperty("code", gxTpr_Code, false);


            AddObjectProperty("message", gxTpr_Message, false);
        }

        [  SoapElement( ElementName = "code" )]
        [  XmlElement( ElementName = "code"   )]
        public string gxTpr_Code
        {
            get {
                return gxTv_SdtTextRecognitionResult_error_detailsItem_Code ;
            }

            // Besides storing the value, the setter records the property name with SetDirty.
            // Direct field writes, such as those in initialize, are not recorded.
            set {
                gxTv_SdtTextRecognitionResult_error_detailsItem_Code = (string)(value);
                SetDirty("Code");
            }

        }

        [  SoapElement( ElementName = "message" )]
        [  XmlElement( ElementName = "message"   )]
        public string gxTpr_Message
        {
            get {
                return gxTv_SdtTextRecognitionResult_error_detailsItem_Message ;
            }

            set {
                gxTv_SdtTextRecognitionResult_error_detailsItem_Message = (string)(value);
                SetDirty("Message");
            }

        }

        #region GXVersionInfo

        public override bool ShouldSerializeSdtJson(){
            return true;
        }

        #endregion

        #region Initialization

        public void initialize( )
        {
            gxTv_SdtTextRecognitionResult_error_detailsItem_Code = "";
            gxTv_SdtTextRecognitionResult_error_detailsItem_Message = "";
            return  ;
        }


        #endregion

        #region Declaration

        protected string gxTv_SdtTextRecognitionResult_error_detailsItem_Code ;
        protected string gxTv_SdtTextRecognitionResult_error_detailsItem_Message ;

        #endregion
    }
    #region Rest interface
    /// <summary>
    /// Every property here reads and writes through sdt, so the wrapper holds no values of its own.
    /// The Order values serialize code before message.
    /// </summary>
    [GxJsonSerialization("wrapped")]
    [DataContract(Name = @"TextRecognitionResult.error.detailsItem", Namespace = "DravaDor")]
    public class SdtTextRecognitionResult_error_detailsItem_RESTInterface : GxGenericCollectionItem<SdtTextRecognitionResult_error_detailsItem>, System.Web.SessionState.IRequiresSessionState
    {
        public SdtTextRecognitionResult_error_detailsItem_RESTInterface() : base()
        {
        }

        public SdtTextRecognitionResult_error_detailsItem_RESTInterface( SdtTextRecognitionResult_error_detailsItem psdt ) : base(psdt)
        {
        }

        [DataMember(Name = "code", Order = 0)]
        public  string gxTpr_Code
        {
            get {
                return sdt.gxTpr_Code ;
            }

            set {
                sdt.gxTpr_Code = (string)(value);
            }
        }

        [DataMember(Name = "message", Order = 1)]
        public  string gxTpr_Message
        {
            get {
                return sdt.gxTpr_Message ;
            }

            set {
                sdt.gxTpr_Message = (string)(value);
            }
        }

        /// <summary>
        /// Casts the base class's Sdt to this item type. Setting it replaces the wrapped instance.
        /// </summary>
        public SdtTextRecognitionResult_error_detailsItem sdt
        {
            get {
                return (SdtTextRecognitionResult_error_detailsItem)Sdt;
            }

            set {
                Sdt = value;
            }
        }

        /// <summary>
        /// Runs before the serializer fills members. When sdt is null it supplies an empty item, so
        /// the gxTpr_Code and gxTpr_Message setters have an instance to write into.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtTextRecognitionResult_error_detailsItem() ;
            }
        }
    }
    #endregion
}
