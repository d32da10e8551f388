/*
 * Holds a chatbot result made of a response id, a nested query result and a webhook status, and
 * turns it into JSON, XML/SOAP or data-contract REST form. The SDT class keeps the values in
 * protected fields, creates the nested objects the first time their getters run, and records
 * explicit nulls in _N flags. Its ToJSON writes the nested objects only when they exist. The
 * RESTInterface class wraps one SDT and forwards every property to it. For nested objects that
 * should not be serialized it returns null, so EmitDefaultValue=false drops them from the output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Web.SessionState;

namespace GeneXus.Programs.chatbot.dialogflow
{
	/// <summary>
	/// XML and SOAP element names come from these attributes; JSON names come from the strings
	/// passed to AddObjectProperty in ToJSON.
	/// </summary>
	[XmlRoot(ElementName="DialogflowResult")]
	[XmlType(TypeName="DialogflowResult", Namespace="Chatbot")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowResult : GxUserType
	{
		/// <summary>
		/// Serializer constructor: it sets only responseId and does not call initialize, so both _N
		/// flags keep their default false.
		/// </summary>
		public SdtDialogflowResult( )
		{
			/* Constructor for serialization */
            gxTv_SdtDialogflowResult_Responseid = "";
		}

		/// <summary>
		/// Context-aware constructor; initialize sets the empty response id and flags both nested
		/// objects as null.
		/// </summary>
		public SdtDialogflowResult(IGxContext context)
		{
			this.context = context;
			initialize();
		}

        #region Json
        /// <summary>
        /// Static and shared by every instance; nothing in this class adds entries, so the table
        /// stays empty.
        /// </summary>
        private static Hashtable mapper;
        /// <summary>
        /// Creates the table on first use; Hashtable's indexer yields null for a missing key, so
        /// every lookup returns null here.
        /// </summary>
        public override string JsonMap(string value)
        {
            if (mapper == null)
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
        /// Writes responseId always, then each nested object only when its field is non-null;
        /// includeState is not read. Example: after only reading gxTpr_Queryresult, the output
        /// holds responseId and queryResult but no webhookStatus.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            AddObjectProperty("responseId", gxTpr_Responseid, false);

            if ((SdtDialogflowResult_queryResult)(gxTv_SdtDialogflowResult_Queryresult)!=null)
            {
                AddObjectProperty("queryResult", gxTv_SdtDialogflowResult_Queryresult, false);
            }
            if ((SdtDialogflowResult_webhookStatus)(gxTv_SdtDialogflowResult_Webhookstatus)!=null)
            {
                AddObjectProperty("webhookStatus", gxTv_SdtDialogflowResult_Webhookstatus, false);
            }
            return;
        }
        #endregion

        #region Properties

        [SoapElement(ElementName="responseId")]
		[XmlElement(ElementName="responseId")]
		public string gxTpr_Responseid
		{
			get {
				return gxTv_SdtDialogflowResult_Responseid; 
			}
			set { 
				gxTv_SdtDialogflowResult_Responseid = value;
				SetDirty("Responseid");
			}
		}




		[SoapElement(ElementName="queryResult")]
		[XmlElement(ElementName="queryResult")]
		public SdtDialogflowResult_queryResult gxTpr_Queryresult
		{
			// Lazy getter: a plain read creates an empty nested object, clears the null flag and
			// marks the property dirty, so from then on ToJSON emits queryResult.
			get {
				if ( gxTv_SdtDialogflowResult_Queryresult == null )
				{
					gxTv_SdtDialogflowResult_Queryresult = new SdtDialogflowResult_queryResult(context);
				}
				gxTv_SdtDialogflowResult_Queryresult_N = false;
				SetDirty("Queryresult");
				return gxTv_SdtDialogflowResult_Queryresult; 
			}
			set {
				gxTv_SdtDialogflowResult_Queryresult_N = false;
				gxTv_SdtDialogflowResult_Queryresult = value;
				SetDirty("Queryresult");
			}
		}

		/// <summary>
		/// Drops the nested object and flags it as explicitly null; the next getter call builds a
		/// new empty one.
		/// </summary>
		public void gxTv_SdtDialogflowResult_Queryresult_SetNull()
		{
			gxTv_SdtDialogflowResult_Queryresult_N = true;
			gxTv_SdtDialogflowResult_Queryresult = null;
		}

		/// <summary>
		/// Tests only the field, not the _N flag.
		/// </summary>
		public bool gxTv_SdtDialogflowResult_Queryresult_IsNull()
		{
			return (gxTv_SdtDialogflowResult_Queryresult==null) ;
		}

		/// <summary>
		/// Gates the REST output: true only when the object exists and its own
		/// ShouldSerializeSdtJson also returns true.
		/// </summary>
		public bool ShouldSerializegxTpr_Queryresult_Json()
		{
			return (gxTv_SdtDialogflowResult_Queryresult != null) && (gxTv_SdtDialogflowResult_Queryresult.ShouldSerializeSdtJson());
		}




		[SoapElement(ElementName="webhookStatus")]
		[XmlElement(ElementName="webhookStatus")]
		public SdtDialogflowResult_webhookStatus gxTpr_Webhookstatus
		{
			// Same lazy pattern as queryResult: a read creates the object, clears its null flag
			// and marks it dirty.
			get {
				if ( gxTv_SdtDialogflowResult_Webhookstatus == null )
				{
					gxTv_SdtDialogflowResult_Webhookstatus = new SdtDialogflowResult_webhookStatus(context);
				}
				gxTv_SdtDialogflowResult_Webhookstatus_N = false;
				SetDirty("Webhookstatus");
				return gxTv_SdtDialogflowResult_Webhookstatus; 
			}
			set {
				gxTv_SdtDialogflowResult_Webhookstatus_N = false;
				gxTv_SdtDialogflowResult_Webhookstatus = value;
				SetDirty("Webhookstatus");
			}
		}

		public void gxTv_SdtDialogflowResult_Webhookstatus_SetNull()
		{
			gxTv_SdtDialogflowResult_Webhookstatus_N = true;
			gxTv_SdtDialogflowResult_Webhookstatus = null;
		}

		public bool gxTv_SdtDialogflowResult_Webhookstatus_IsNull()
		{
			return (gxTv_SdtDialogflowResult_Webhookstatus==null) ;
		}

		public bool ShouldSerializegxTpr_Webhookstatus_Json()
		{
			return (gxTv_SdtDialogflowResult_Webhookstatus != null) && (gxTv_SdtDialogflowResult_Webhookstatus.ShouldSerializeSdtJson());
		}



		/// <summary>
		/// Always true, so a parent checking this object serializes it whenever it is non-null.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Extra code

        /// <summary>
        /// Backed by a static field, so a value set through any instance is seen by all instances.
        /// </summary>
        override protected GXTypeInfo TypeInfo
        {
            get { return _typeProps; }
            set { _typeProps = value; }
        }

        #endregion

        /// <summary>
        /// Sets responseId to empty and flags both nested objects as null; it does not touch the
        /// object fields themselves.
        /// </summary>
        public void initialize( )
		{
			gxTv_SdtDialogflowResult_Responseid = "";
			gxTv_SdtDialogflowResult_Queryresult_N = true;
			gxTv_SdtDialogflowResult_Webhookstatus_N = true;
			return  ;
		}

		#region Declaration

        [NonSerialized]
        [SoapIgnore]
        [XmlIgnore]
        static GXTypeInfo _typeProps;

        protected string gxTv_SdtDialogflowResult_Responseid;
		protected bool gxTv_SdtDialogflowResult_Queryresult_N;
		protected bool gxTv_SdtDialogflowResult_Webhookstatus_N;

        protected SdtDialogflowResult_queryResult gxTv_SdtDialogflowResult_Queryresult = null;
		protected SdtDialogflowResult_webhookStatus gxTv_SdtDialogflowResult_Webhookstatus = null;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// REST wrapper: each data-contract member maps to the wrapped SDT's property, in the Order
	/// given.
	/// </summary>
	[GxJsonSerialization("default")]
	[System.Runtime.Serialization.DataContractAttribute(Name="DialogflowResult", Namespace="Chatbot")]
	public class SdtDialogflowResult_RESTInterface : GxGenericCollectionItem<SdtDialogflowResult>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDialogflowResult_RESTInterface( ) : base()
		{	
		}

		public SdtDialogflowResult_RESTInterface( SdtDialogflowResult psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="responseId", Order=0)]
		public  string gxTpr_Responseid
		{
			get { 
				return sdt.gxTpr_Responseid;
			}

			set { 
				sdt.gxTpr_Responseid = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="queryResult", Order=1, EmitDefaultValue=false)]
		public  SdtDialogflowResult_queryResult_RESTInterface gxTpr_Queryresult
		{
			// Returns null unless the SDT reports queryResult as worth serializing, and
			// EmitDefaultValue=false then leaves the member out. The check runs first so the SDT
			// getter does not create an empty queryResult just by being read.
			get { 
				if (sdt.ShouldSerializegxTpr_Queryresult_Json())
					return new SdtDialogflowResult_queryResult_RESTInterface(sdt.gxTpr_Queryresult);
				else
					return null;
			}

			// Expects a non-null wrapper; its wrapped SDT replaces the current queryResult object.
			set {
				sdt.gxTpr_Queryresult = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="webhookStatus", Order=2, EmitDefaultValue=false)]
		public  SdtDialogflowResult_webhookStatus_RESTInterface gxTpr_Webhookstatus
		{
			// Same gate for webhookStatus: null unless the object exists and reports itself
			// serializable.
			get { 
				if (sdt.ShouldSerializegxTpr_Webhookstatus_Json())
					return new SdtDialogflowResult_webhookStatus_RESTInterface(sdt.gxTpr_Webhookstatus);
				else
					return null;
			}

			set {
				sdt.gxTpr_Webhookstatus = value.sdt;
			}
		}


		#endregion

		#region Objects

		[IgnoreDataMember]
		public SdtDialogflowResult sdt
		{
			get { 
				return (SdtDialogflowResult)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this creates the wrapped SDT
		/// before the member setters forward values to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDialogflowResult() ;
			}
		}
		#endregion
	}
	#endregion
}
