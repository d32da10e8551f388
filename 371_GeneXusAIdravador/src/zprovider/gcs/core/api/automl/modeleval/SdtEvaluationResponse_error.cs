/*
 * Models the error object of an evaluation response: a numeric code, a message, a status and an
 * optional list of detail items. SdtEvaluationResponse_error holds the values, records each change
 * with SetDirty, and writes them to JSON through ToJSON or to XML and SOAP through its attributed
 * properties. SdtEvaluationResponse_error_RESTInterface wraps one instance for DataContract
 * serialization and forwards every member read and write to it. The details list is created on
 * first read, so code that only needs to know whether details exist should call the IsNull check
 * rather than the property.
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
    [XmlRoot(ElementName = "EvaluationResponse.error")]
    [XmlType(TypeName = "EvaluationResponse.error", Namespace = "DravaDor")]
    [Serializable]
    public class SdtEvaluationResponse_error : GxUserType
    {
        /// <summary>
        /// Static and shared by all instances; it is created on the first JsonMap call but never
        /// given entries, so every lookup returns null.
        /// </summary>
        private static Hashtable mapper;

        [SoapIgnore]
        [XmlIgnore]
        private static GXTypeInfo _typeProps;

        protected decimal gxTv_SdtEvaluationResponse_error_Code;
        protected string gxTv_SdtEvaluationResponse_error_Message;
        protected string gxTv_SdtEvaluationResponse_error_Status;
        /// <summary>
        /// Null marker for Details: initialize and SetNull set it true, and the setter sets it
        /// false. ToJSON and IsNull test the list reference instead, so a read of gxTpr_Details
        /// that creates an empty list leaves this flag unchanged.
        /// </summary>
        protected bool gxTv_SdtEvaluationResponse_error_Details_N;
        protected GXBaseCollection<SdtEvaluationResponse_error_detailsItem> gxTv_SdtEvaluationResponse_error_Details = null;
        /// <summary>
        /// Does not call initialize, so the Details null marker keeps its default false; checkSdt
        /// in the REST wrapper builds instances this way.
        /// </summary>
        public SdtEvaluationResponse_error()
        {
            gxTv_SdtEvaluationResponse_error_Message = "";
            gxTv_SdtEvaluationResponse_error_Status = "";
        }

        public SdtEvaluationResponse_error(IGxContext context)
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
        /// includeState is not read. Code, message and status are always written, even when empty;
        /// details is written whenever a list exists, including an empty one left by an earlier
        /// read of gxTpr_Details.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            AddObjectProperty("code", gxTpr_Code, false);


            AddObjectProperty("message", gxTpr_Message, false);


            AddObjectProperty("status", gxTpr_Status, false);
            if (gxTv_SdtEvaluationResponse_error_Details != null)
            {
                AddObjectProperty("details", gxTv_SdtEvaluationResponse_error_Details, false);
            }
            return;
        }

        /// <summary>
        /// String view of Code for XML and SOAP. The getter uses the invariant culture, so 2.5
        /// becomes "2.5" under any thread culture; the setter parses with NumberUtil.Val and,
        /// unlike gxTpr_Code, does not call SetDirty.
        /// </summary>
        [XmlElement(ElementName = "code")]
        [SoapElement(ElementName = "code")]
        public string gxTpr_Code_double
        {
            get
            {
                return Convert.ToString(gxTv_SdtEvaluationResponse_error_Code, System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                gxTv_SdtEvaluationResponse_error_Code = NumberUtil.Val(value);
            }

        }

        [SoapIgnore]
        [XmlIgnore]
        public decimal gxTpr_Code
        {
            get
            {
                return gxTv_SdtEvaluationResponse_error_Code;
            }
            set
            {
                gxTv_SdtEvaluationResponse_error_Code = value;
                SetDirty("Code");
            }
        }

        [XmlElement(ElementName = "message")]
        [SoapElement(ElementName = "message")]
        public string gxTpr_Message
        {
            get
            {
                return gxTv_SdtEvaluationResponse_error_Message;
            }
            set
            {
                gxTv_SdtEvaluationResponse_error_Message = value;
                SetDirty("Message");
            }
        }

        [XmlElement(ElementName = "status")]
        [SoapElement(ElementName = "status")]
        public string gxTpr_Status
        {
            get
            {
                return gxTv_SdtEvaluationResponse_error_Status;
            }
            set
            {
                gxTv_SdtEvaluationResponse_error_Status = value;
                SetDirty("Status");
            }
        }



        [XmlArray(ElementName = "details")]
        [XmlArrayItem(ElementName = "detailsItem", IsNullable = false)]
        [SoapElement(ElementName = "details")]
        public GXBaseCollection<SdtEvaluationResponse_error_detailsItem> gxTpr_Details
        {
            // Creates an empty list under this object's context on first access, and marks Details
            // dirty on every read, not only when the list changes.
            get
            {
                if (gxTv_SdtEvaluationResponse_error_Details == null)
                {
                    gxTv_SdtEvaluationResponse_error_Details = new GXBaseCollection<SdtEvaluationResponse_error_detailsItem>(context, "EvaluationResponse.error.detailsItem", "");
                }
                SetDirty("Details");
                return gxTv_SdtEvaluationResponse_error_Details;
            }

            set
            {
                gxTv_SdtEvaluationResponse_error_Details_N = false;
                gxTv_SdtEvaluationResponse_error_Details = value;
                SetDirty("Details");
            }
        }

        public void gxTv_SdtEvaluationResponse_error_Details_SetNull()
        {
            gxTv_SdtEvaluationResponse_error_Details_N = true;
            gxTv_SdtEvaluationResponse_error_Details = null;
        }


        public bool gxTv_SdtEvaluationResponse_error_Details_IsNull()
        {
            return (gxTv_SdtEvaluationResponse_error_Details == null);
        }

        /// <summary>
        /// True only for a list that exists and has at least one item; the REST wrapper relies on
        /// this to send an empty list as null.
        /// </summary>
        public bool ShouldSerializegxTpr_Details_GxSimpleCollection_Json()
        {
            return (gxTv_SdtEvaluationResponse_error_Details != null && gxTv_SdtEvaluationResponse_error_Details.Count > 0);
        }

        public override bool ShouldSerializeSdtJson()
        {
            return true;
        }


        #region Wrapper Methods
        #endregion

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
        /// Called by the context constructor. It empties the strings and sets the Details null
        /// marker, and leaves Code at zero and any existing list untouched.
        /// </summary>
        public void initialize()
        {
            gxTv_SdtEvaluationResponse_error_Message = "";
            gxTv_SdtEvaluationResponse_error_Status = "";
            gxTv_SdtEvaluationResponse_error_Details_N = true;
            return;
        }
    }
    #region Rest interface
    /// <summary>
    /// Holds the wrapped object in the base class's Sdt and exposes its members under the names
    /// code, message, status and details, in that order.
    /// </summary>
    [GxJsonSerialization("default")]
    [DataContract(Name = @"EvaluationResponse.error", Namespace = "DravaDor")]
    public class SdtEvaluationResponse_error_RESTInterface : GxGenericCollectionItem<SdtEvaluationResponse_error>, IRequiresSessionState
    {
        public SdtEvaluationResponse_error_RESTInterface() : base()
        {
        }

        public SdtEvaluationResponse_error_RESTInterface(SdtEvaluationResponse_error psdt) : base(psdt)
        {
        }

        #region Rest Properties

        /// <summary>
        /// Goes out as text: the decimal is formatted by StringUtil.Str with 10 and 5 as its extra
        /// arguments, then left-trimmed. Incoming text is parsed by NumberUtil.Val with "." passed
        /// as its second argument.
        /// </summary>
        [DataMember(Name = "code", Order = 0)]
        public string gxTpr_Code
        {
            get
            {
                return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Code, 10, 5));
            }

            set
            {
                sdt.gxTpr_Code = NumberUtil.Val(value, ".");
            }
        }
        [DataMember(Name = "message", Order = 1)]
        public string gxTpr_Message
        {
            get
            {
                return sdt.gxTpr_Message;

            }
            set
            {
                sdt.gxTpr_Message = value;
            }
        }

        [DataMember(Name = "status", Order = 2)]
        public string gxTpr_Status
        {
            get
            {
                return sdt.gxTpr_Status;

            }
            set
            {
                sdt.gxTpr_Status = value;
            }
        }

        /// <summary>
        /// Returns null when the list is missing or empty, and EmitDefaultValue false then leaves
        /// the member out; otherwise each item is exposed through its own REST wrapper.
        /// </summary>
        [DataMember(Name = "details", Order = 3, EmitDefaultValue = false)]
        public GxGenericCollection<SdtEvaluationResponse_error_detailsItem_RESTInterface> gxTpr_Details
        {
            get
            {
                if (sdt.ShouldSerializegxTpr_Details_GxSimpleCollection_Json()) return new GxGenericCollection<SdtEvaluationResponse_error_detailsItem_RESTInterface>(sdt.gxTpr_Details);
                else
                    return null;
            }

            // Reading sdt.gxTpr_Details creates the target list if it is absent, and the incoming
            // collection then loads its items into it.
            set
            {
                value.LoadCollection(sdt.gxTpr_Details);
            }
        }
        #endregion

        #region Rest Controller Methods
        #endregion

        public SdtEvaluationResponse_error sdt
        {
            get
            {
                return (SdtEvaluationResponse_error)Sdt;
            }

            set
            {
                Sdt = value;
            }
        }

        /// <summary>
        /// Runs before members are deserialized; every property setter writes through sdt, so this
        /// gives them an object to update.
        /// </summary>
        [OnDeserializing]
        private void checkSdt(StreamingContext ctx)
        {
            if (sdt == null)
            {
                sdt = new SdtEvaluationResponse_error();
            }
        }
        #endregion


    }
}
