/*
 * Models one detail entry of an evaluation error: a type string and an optional list of field
 * violations. The type is named Item_0 in code and in XML, but it is written to and read from JSON
 * as "_type", both by ToJSON and by the REST wrapper's data contract.
 * SdtEvaluationResponse_error_detailsItem holds the values and records changes with SetDirty, and
 * its RESTInterface wraps one instance and forwards each member to it. The violations list is
 * created lazily and carries a null marker, in the same way as the error's details list.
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
    [XmlRoot(ElementName = "EvaluationResponse.error.detailsItem")]
    [XmlType(TypeName = "EvaluationResponse.error.detailsItem", Namespace = "DravaDor")]
    [Serializable]
    public class SdtEvaluationResponse_error_detailsItem : GxUserType
    {
        /// <summary>
        /// Static and built on the first JsonMap call, with one entry that maps the JSON name
        /// "_type" to Item_0.
        /// </summary>
        private static Hashtable mapper;

        [SoapIgnore]
        [XmlIgnore]
        private static GXTypeInfo _typeProps;

        protected string gxTv_SdtEvaluationResponse_error_detailsItem_Item_0;
        /// <summary>
        /// Set true by initialize and SetNull and false by the setter; ToJSON and IsNull test the
        /// list reference, not this flag.
        /// </summary>
        protected bool gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations_N;
        protected GXBaseCollection<SdtEvaluationResponse_error_detailsItem_fieldItem> gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations = null;
        public SdtEvaluationResponse_error_detailsItem()
        {
            gxTv_SdtEvaluationResponse_error_detailsItem_Item_0 = "";
        }

        public SdtEvaluationResponse_error_detailsItem(IGxContext context)
        {
            this.context = context;
            initialize();
        }

        public override string JsonMap(string value)
        {
            if (mapper == null)
            {
                mapper = new Hashtable();
                // For example, JsonMap("_type") returns "Item_0", while JsonMap("fieldViolations")
                // returns null.
                mapper["_type"] = "Item_0";
            }
               return (string)mapper[value];
        }

        public override void ToJSON()
        {
            ToJSON(true) ;
            return;
        }
        /// <summary>
        /// includeState is not read. _type is always written; fieldViolations is written whenever a
        /// list exists, even an empty one left by an earlier read of gxTpr_Fieldviolations.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            AddObjectProperty("_type", gxTpr_Item_0, false);

            if (gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations != null)
            {
                AddObjectProperty("fieldViolations", gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations, false);
            }
            return;
        }

        [XmlElement(ElementName = "Item_0")]
        [SoapElement(ElementName = "Item_0")]
        public string gxTpr_Item_0
        {
            get
            {
                return gxTv_SdtEvaluationResponse_error_detailsItem_Item_0;
            }
            set
            {
                gxTv_SdtEvaluationResponse_error_detailsItem_Item_0 = value;
                SetDirty("Item_0");
            }
        }



        [XmlArray(ElementName = "fieldViolations")]
        [XmlArrayItem(ElementName = "fieldItem", IsNullable = false)]
        [SoapElement(ElementName = "fieldViolations")]
        public GXBaseCollection<SdtEvaluationResponse_error_detailsItem_fieldItem> gxTpr_Fieldviolations
        {
            // Creates an empty list under this object's context on first access, and marks
            // Fieldviolations dirty on every read.
            get
            {
                if (gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations == null)
                {
                    gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations = new GXBaseCollection<SdtEvaluationResponse_error_detailsItem_fieldItem>(context, "EvaluationResponse.error.detailsItem.fieldItem", "");
                }
                SetDirty("Fieldviolations");
                return gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations;
            }

            set
            {
                gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations_N = false;
                gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations = value;
                SetDirty("Fieldviolations");
            }
        }

        /// <summary>
        /// Drops the list and sets the null marker; the next read of gxTpr_Fieldviolations starts a
        /// new empty list.
        /// </summary>
        public void gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations_SetNull()
        {
            gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations_N = true;
            gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations = null;
        }


        public bool gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations_IsNull()
        {
            return (gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations == null);
        }

        /// <summary>
        /// True only when the list exists and has items, so the REST wrapper sends null for an
        /// empty list.
        /// </summary>
        public bool ShouldSerializegxTpr_Fieldviolations_GxSimpleCollection_Json()
        {
            return (gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations != null && gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations.Count > 0);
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

        public void initialize()
        {
            gxTv_SdtEvaluationResponse_error_detailsItem_Item_0 = "";
            gxTv_SdtEvaluationResponse_error_detailsItem_Fieldviolations_N = true;
            return;
        }
    }
    #region Rest interface
    /// <summary>
    /// Uses the "wrapped" JSON setting, unlike the error wrapper's "default"; members go out as
    /// _type and then fieldViolations.
    /// </summary>
    [GxJsonSerialization("wrapped")]
    [DataContract(Name = @"EvaluationResponse.error.detailsItem", Namespace = "DravaDor")]
    public class SdtEvaluationResponse_error_detailsItem_RESTInterface : GxGenericCollectionItem<SdtEvaluationResponse_error_detailsItem>, IRequiresSessionState
    {
        public SdtEvaluationResponse_error_detailsItem_RESTInterface() : base()
        {
        }

        public SdtEvaluationResponse_error_detailsItem_RESTInterface(SdtEvaluationResponse_error_detailsItem psdt) : base(psdt)
        {
        }

        #region Rest Properties

        [DataMember(Name = "_type", Order = 0)]
        public string gxTpr_Item_0
        {
            get
            {
                return sdt.gxTpr_Item_0;

            }
            set
            {
                sdt.gxTpr_Item_0 = value;
            }
        }

        /// <summary>
        /// Null, and so left out, when there are no violations. Setting it loads the incoming items
        /// into sdt's list, which the read of gxTpr_Fieldviolations creates first if it is absent.
        /// </summary>
        [DataMember(Name = "fieldViolations", Order = 1, EmitDefaultValue = false)]
        public GxGenericCollection<SdtEvaluationResponse_error_detailsItem_fieldItem_RESTInterface> gxTpr_Fieldviolations
        {
            get
            {
                if (sdt.ShouldSerializegxTpr_Fieldviolations_GxSimpleCollection_Json()) return new GxGenericCollection<SdtEvaluationResponse_error_detailsItem_fieldItem_RESTInterface>(sdt.gxTpr_Fieldviolations);
                else
                    return null;
            }

            set
            {
                value.LoadCollection(sdt.gxTpr_Fieldviolations);
            }
        }
        #endregion

        #region Rest Controller Methods
        #endregion

        public SdtEvaluationResponse_error_detailsItem sdt
        {
            get
            {
                return (SdtEvaluationResponse_error_detailsItem)Sdt;
            }

            set
            {
                Sdt = value;
            }
        }

        /// <summary>
        /// Gives the wrapper a new detail item before its members are deserialized, because each
        /// setter writes through sdt.
        /// </summary>
        [OnDeserializing]
        private void checkSdt(StreamingContext ctx)
        {
            if (sdt == null)
            {
                sdt = new SdtEvaluationResponse_error_detailsItem();
            }
        }
        #endregion


    }
}
