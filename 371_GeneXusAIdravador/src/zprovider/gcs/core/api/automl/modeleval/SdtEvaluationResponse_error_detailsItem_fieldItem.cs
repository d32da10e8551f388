/*
 * Models one field violation inside an error detail entry: a field name and a description, both
 * plain strings. SdtEvaluationResponse_error_detailsItem_fieldItem stores them, records changes
 * with SetDirty, and writes them to JSON, XML and SOAP as field and description. The RESTInterface
 * class wraps one instance for DataContract serialization and forwards both members. It holds no
 * nested list, so both constructors leave it fully set, with empty strings.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval
{
    [XmlSerializerFormat]
    [XmlRoot(ElementName = "EvaluationResponse.error.detailsItem.fieldItem")]
    [XmlType(TypeName = "EvaluationResponse.error.detailsItem.fieldItem", Namespace = "DravaDor")]
    [Serializable]
    public class SdtEvaluationResponse_error_detailsItem_fieldItem : GxUserType
    {
        /// <summary>
        /// Static and never given entries, so JsonMap returns null for every name.
        /// </summary>
        private static Hashtable mapper;

        [SoapIgnore]
        [XmlIgnore]
        private static GXTypeInfo _typeProps;

        protected string gxTv_SdtEvaluationResponse_error_detailsItem_fieldItem_Field;
        protected string gxTv_SdtEvaluationResponse_error_detailsItem_fieldItem_Description;
        /// <summary>
        /// Sets both strings to empty directly, which gives the same values as the context
        /// constructor without storing a context.
        /// </summary>
        public SdtEvaluationResponse_error_detailsItem_fieldItem()
        {
            gxTv_SdtEvaluationResponse_error_detailsItem_fieldItem_Field = "";
            gxTv_SdtEvaluationResponse_error_detailsItem_fieldItem_Description = "";
        }

        public SdtEvaluationResponse_error_detailsItem_fieldItem(IGxContext context)
        {
            this.context = context;
            initialize();
        }

        public override string JsonMap(string value)
        {
            if (mapper == null)
            {
                mapper = new Hashtable();
            }
               return (string)mapper[value];
        }

        public override void ToJSON()
        {
            ToJSON(true) ;
            return;
        }
        /// <summary>
        /// includeState is not read. Both members are always written, even when empty, so every
        /// violation carries field and description keys in JSON.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            AddObjectProperty("field", gxTpr_Field, false);


            AddObjectProperty("description", gxTpr_Description, false);
            return;
        }

        [XmlElement(ElementName = "field")]
        [SoapElement(ElementName = "field")]
        public string gxTpr_Field
        {
            get
            {
                return gxTv_SdtEvaluationResponse_error_detailsItem_fieldItem_Field;
            }
            // Every assignment calls SetDirty("Field"), even when the value is unchanged.
            set
            {
                gxTv_SdtEvaluationResponse_error_detailsItem_fieldItem_Field = value;
                SetDirty("Field");
            }
        }

        [XmlElement(ElementName = "description")]
        [SoapElement(ElementName = "description")]
        public string gxTpr_Description
        {
            get
            {
                return gxTv_SdtEvaluationResponse_error_detailsItem_fieldItem_Description;
            }
            set
            {
                gxTv_SdtEvaluationResponse_error_detailsItem_fieldItem_Description = value;
                SetDirty("Description");
            }
        }

        public override bool ShouldSerializeSdtJson()
        {
            return true;
        }


        #region Wrapper Methods
        #endregion

        /// <summary>
        /// Backed by a static field, so a value set through one instance applies to all instances
        /// of this class.
        /// </summary>
        protected override GXTypeInfo TypeInfo
        {
            get
            {
                return _typeProps;
            }

            set
            {
                _typeProps = value;
            }
        }

        /// <summary>
        /// Resets both strings to empty; the context constructor calls it after storing the
        /// context.
        /// </summary>
        public void initialize()
        {
            gxTv_SdtEvaluationResponse_error_detailsItem_fieldItem_Field = "";
            gxTv_SdtEvaluationResponse_error_detailsItem_fieldItem_Description = "";
            return;
        }
    }
    #region Rest interface
    /// <summary>
    /// REST wrapper with the "wrapped" JSON setting; its members go out in order as field and then
    /// description.
    /// </summary>
    [GxJsonSerialization("wrapped")]
    [DataContract(Name = @"EvaluationResponse.error.detailsItem.fieldItem", Namespace = "DravaDor")]
    public class SdtEvaluationResponse_error_detailsItem_fieldItem_RESTInterface : GxGenericCollectionItem<SdtEvaluationResponse_error_detailsItem_fieldItem>, IRequiresSessionState
    {
        public SdtEvaluationResponse_error_detailsItem_fieldItem_RESTInterface() : base()
        {
        }

        public SdtEvaluationResponse_error_detailsItem_fieldItem_RESTInterface(SdtEvaluationResponse_error_detailsItem_fieldItem psdt) : base(psdt)
        {
        }

        #region Rest Properties

        [DataMember(Name = "field", Order = 0)]
        public string gxTpr_Field
        {
            get
            {
                return sdt.gxTpr_Field;

            }
            set
            {
                sdt.gxTpr_Field = value;
            }
        }

        [DataMember(Name = "description", Order = 1)]
        public string gxTpr_Description
        {
            get
            {
                return sdt.gxTpr_Description;

            }
            set
            {
                sdt.gxTpr_Description = value;
            }
        }
        #endregion

        #region Rest Controller Methods
        #endregion

        public SdtEvaluationResponse_error_detailsItem_fieldItem sdt
        {
            get
            {
                return (SdtEvaluationResponse_error_detailsItem_fieldItem)Sdt;
            }

            set
            {
                Sdt = value;
            }
        }

        /// <summary>
        /// Runs before members are read in and creates an empty field item, so the two setters,
        /// which write through sdt, have an object to update.
        /// </summary>
        [OnDeserializing]
        private void checkSdt(StreamingContext ctx)
        {
            if (sdt == null)
            {
                sdt = new SdtEvaluationResponse_error_detailsItem_fieldItem();
            }
        }
        #endregion


    }
}
