/*
 * Defines the notification record that arrives inside the callback's message body, with both
 * XML/SOAP serialization and JSON output, and a DataContract wrapper used for REST exchange. The
 * inner class keeps one protected backing field per element. Each property setter stores the value
 * and marks that element dirty. An optional nested Video record is created lazily when first read.
 * A null flag tracks whether Video counts as absent. The RESTInterface class holds no data of its
 * own: every member reads and writes through the wrapped instance returned by its sdt property.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.aws.wrap.video
{
	[Serializable]
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "GxCallBackNotification")]
	[System.ServiceModel.XmlSerializerFormatAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "GxCallBackNotification", Namespace = "DravaDor")]
	public class SdtGxCallBackNotification : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Parameterless construction sets only the six strings to empty. It leaves no context and
		/// does not set the Video null flag, which stays false; use the context overload to get the
		/// initialize() defaults.
		/// </summary>
		public SdtGxCallBackNotification()
		{
			gxTv_SdtGxCallBackNotification_Jobid = "";

			gxTv_SdtGxCallBackNotification_Status = "";

			gxTv_SdtGxCallBackNotification_Api = "";

			gxTv_SdtGxCallBackNotification_Jobtag = "";

			gxTv_SdtGxCallBackNotification_Jobtype = "";

			gxTv_SdtGxCallBackNotification_Message = "";
		}

		/// <summary>
		/// The context given here is the one passed on to a lazily created Video, so both records
		/// share it.
		/// </summary>
		public SdtGxCallBackNotification(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			// The map is created empty and nothing adds to it. A Hashtable lookup of a missing key
			// yields null, so every name maps to null.
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true);

			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Scalar elements are always written, even when empty or zero, in this fixed order.
			AddObjectProperty("JobId", gxTpr_Jobid, false);

			AddObjectProperty("Status", gxTpr_Status, false);

			AddObjectProperty("API", gxTpr_Api, false);

			AddObjectProperty("JobTag", gxTpr_Jobtag, false);

			AddObjectProperty("JobType", gxTpr_Jobtype, false);

			AddObjectProperty("Message", gxTpr_Message, false);

			AddObjectProperty("Timestamp", gxTpr_Timestamp, false);

			// Video is read from the field rather than the property, because the property getter
			// would create an empty Video and mark it dirty.
			if (gxTv_SdtGxCallBackNotification_Video != null)
			{
				AddObjectProperty("Video", gxTv_SdtGxCallBackNotification_Video, false);
			}

			return;
		}

		[System.Xml.Serialization.XmlElement(ElementName = "JobId")]
		[System.Xml.Serialization.SoapElement(ElementName = "JobId")]
		public string gxTpr_Jobid
		{
			get
			{
				return gxTv_SdtGxCallBackNotification_Jobid;
			}

			set
			{
				gxTv_SdtGxCallBackNotification_Jobid = value;
				// SetDirty records the element's name; the names are used exactly as written here,
				// not the XML element names.
				SetDirty("Jobid");
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName = "Status")]
		[System.Xml.Serialization.XmlElement(ElementName = "Status")]
		public string gxTpr_Status
		{
			get
			{
				return gxTv_SdtGxCallBackNotification_Status;
			}

			set
			{
				gxTv_SdtGxCallBackNotification_Status = value;
				SetDirty("Status");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "API")]
		[System.Xml.Serialization.SoapElement(ElementName = "API")]
		public string gxTpr_Api
		{
			get
			{
				return gxTv_SdtGxCallBackNotification_Api;
			}

			set
			{
				gxTv_SdtGxCallBackNotification_Api = value;
				SetDirty("Api");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "JobTag")]
		[System.Xml.Serialization.SoapElement(ElementName = "JobTag")]
		public string gxTpr_Jobtag
		{
			get
			{
				return gxTv_SdtGxCallBackNotification_Jobtag;
			}

			set
			{
				gxTv_SdtGxCallBackNotification_Jobtag = value;
				SetDirty("Jobtag");
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName = "JobType")]
		[System.Xml.Serialization.XmlElement(ElementName = "JobType")]
		public string gxTpr_Jobtype
		{
			get
			{
				return gxTv_SdtGxCallBackNotification_Jobtype;
			}

			set
			{
				gxTv_SdtGxCallBackNotification_Jobtype = value;
				SetDirty("Jobtype");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "Message")]
		[System.Xml.Serialization.SoapElement(ElementName = "Message")]
		public string gxTpr_Message
		{
			get
			{
				return gxTv_SdtGxCallBackNotification_Message;
			}

			set
			{
				gxTv_SdtGxCallBackNotification_Message = value;
				SetDirty("Message");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "Timestamp")]
		[System.Xml.Serialization.SoapElement(ElementName = "Timestamp")]
		public long gxTpr_Timestamp
		{
			get
			{
				return gxTv_SdtGxCallBackNotification_Timestamp;
			}

			set
			{
				gxTv_SdtGxCallBackNotification_Timestamp = value;
				SetDirty("Timestamp");
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "Video")]
		[System.Xml.Serialization.SoapElement(ElementName = "Video")]
		public SdtGxCallBackNotification_Video gxTpr_Video
		{
			// Reading this property has side effects. It creates an empty Video when none exists,
			// clears the null flag and marks Video dirty, so any read makes Video look present.
			get
			{
				if (gxTv_SdtGxCallBackNotification_Video == null)
				{
					gxTv_SdtGxCallBackNotification_Video = new SdtGxCallBackNotification_Video(context);
				}
				gxTv_SdtGxCallBackNotification_Video_N = false;
				SetDirty("Video");
				return gxTv_SdtGxCallBackNotification_Video;
			}

			set
			{
				// Assigning null still clears the null flag; only the SetNull method sets it back
				// to true.
				gxTv_SdtGxCallBackNotification_Video_N = false;
				gxTv_SdtGxCallBackNotification_Video = value;
				SetDirty("Video");
			}
		}

		/// <summary>
		/// Pairs the flag with dropping the reference, so later JSON output omits Video until it is
		/// read or assigned again.
		/// </summary>
		public void gxTv_SdtGxCallBackNotification_Video_SetNull()
		{
			gxTv_SdtGxCallBackNotification_Video_N = true;
			gxTv_SdtGxCallBackNotification_Video = null;
		}

		public bool gxTv_SdtGxCallBackNotification_Video_IsNull()
		{
			// Tests only the reference, not the null flag, so a Video created by a read counts as
			// not null.
			if (gxTv_SdtGxCallBackNotification_Video == null)
			{
				return true;
			}
			return false;
		}

		public bool ShouldSerializegxTpr_Video_Json()
		{
			// Checks the field directly so the check never triggers the lazy creation in the
			// gxTpr_Video getter.
			return gxTv_SdtGxCallBackNotification_Video != null && gxTv_SdtGxCallBackNotification_Video.ShouldSerializeSdtJson();
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Backed by a static field, so one value is shared by every instance of this class.
		/// </summary>
		protected override GeneXus.Utils.GXTypeInfo TypeInfo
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
			gxTv_SdtGxCallBackNotification_Jobid = "";

			gxTv_SdtGxCallBackNotification_Status = "";

			gxTv_SdtGxCallBackNotification_Api = "";

			gxTv_SdtGxCallBackNotification_Jobtag = "";

			gxTv_SdtGxCallBackNotification_Jobtype = "";

			gxTv_SdtGxCallBackNotification_Message = "";

			// Marks Video as absent for instances built with a context, unlike the parameterless
			// constructor.
			gxTv_SdtGxCallBackNotification_Video_N = true;

			return;
		}

		private static Hashtable mapper;

		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps;

		protected string gxTv_SdtGxCallBackNotification_Jobid;

		protected string gxTv_SdtGxCallBackNotification_Status;

		protected string gxTv_SdtGxCallBackNotification_Api;

		protected string gxTv_SdtGxCallBackNotification_Jobtag;

		protected string gxTv_SdtGxCallBackNotification_Jobtype;

		protected string gxTv_SdtGxCallBackNotification_Message;

		protected long gxTv_SdtGxCallBackNotification_Timestamp;

		protected bool gxTv_SdtGxCallBackNotification_Video_N;

		protected SdtGxCallBackNotification_Video gxTv_SdtGxCallBackNotification_Video = null;
	}

	[System.Runtime.Serialization.DataContractAttribute(Name = "GxCallBackNotification", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtGxCallBackNotification_RESTInterface : GxGenericCollectionItem<SdtGxCallBackNotification>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGxCallBackNotification_RESTInterface() : base()
		{
		}

		public SdtGxCallBackNotification_RESTInterface(SdtGxCallBackNotification psdt) : base(psdt)
		{
		}

		[System.Runtime.Serialization.DataMember(Name = "JobId", Order = 0)]
		public string gxTpr_Jobid
		{
			get
			{
				return sdt.gxTpr_Jobid;
			}

			set
			{
				sdt.gxTpr_Jobid = value;
			}
		}

		[System.Runtime.Serialization.DataMember(Name = "Status", Order = 1)]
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

		[System.Runtime.Serialization.DataMember(Name = "API", Order = 2)]
		public string gxTpr_Api
		{
			get
			{
				return sdt.gxTpr_Api;
			}

			set
			{
				sdt.gxTpr_Api = value;
			}
		}

		[System.Runtime.Serialization.DataMember(Name = "JobTag", Order = 3)]
		public string gxTpr_Jobtag
		{
			get
			{
				return sdt.gxTpr_Jobtag;
			}

			set
			{
				sdt.gxTpr_Jobtag = value;
			}
		}

		[System.Runtime.Serialization.DataMember(Name = "JobType", Order = 4)]
		public string gxTpr_Jobtype
		{
			get
			{
				return sdt.gxTpr_Jobtype;
			}

			set
			{
				sdt.gxTpr_Jobtype = value;
			}
		}

		[System.Runtime.Serialization.DataMember(Name = "Message", Order = 5)]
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

		[System.Runtime.Serialization.DataMember(Name = "Timestamp", Order = 6)]
		public string gxTpr_Timestamp
		{
			get
			{
				// Formats the long as a 15-digit, zero-decimal number and strips the left padding,
				// e.g. 1700 becomes "1700".
				return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Timestamp), 15, 0));
			}

			set
			{
				// Parses text using "." as the decimal separator and truncates to long, so "12.9"
				// stores 12.
				sdt.gxTpr_Timestamp = (long)(NumberUtil.Val(value, "."));
			}
		}

		[System.Runtime.Serialization.DataMember(Name = "Video", Order = 7, EmitDefaultValue = false)]
		public SdtGxCallBackNotification_Video_RESTInterface gxTpr_Video
		{
			get
			{
				// Returns null when there is no Video. Because EmitDefaultValue is false, the
				// Video member is then left out of the output entirely.
				if (sdt.ShouldSerializegxTpr_Video_Json())
					return new SdtGxCallBackNotification_Video_RESTInterface(sdt.gxTpr_Video);

				else
					return null;
			}

			set
			{
				// Stores the wrapped record itself, not a copy, so later edits through the wrapper
				// reach this notification.
				sdt.gxTpr_Video = value.sdt;
			}
		}


		public SdtGxCallBackNotification sdt
		{
			get
			{
				return (SdtGxCallBackNotification)Sdt;
			}

			set
			{
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so the wrapped record may be
		/// missing here. One is created before any member setter writes through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtGxCallBackNotification();
			}
		}
	}
}
