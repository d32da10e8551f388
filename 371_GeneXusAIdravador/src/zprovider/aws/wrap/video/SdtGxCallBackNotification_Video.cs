/*
 * Defines the Video part of a callback notification, which carries an object name and a bucket
 * name. It has XML/SOAP/JSON support and a DataContract wrapper for REST. The parent notification
 * creates and holds an instance of it. Setters store the value and mark the element dirty. The
 * RESTInterface class reads and writes both values through its wrapped sdt instance.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.aws.wrap.video
{
	[Serializable]
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "GxCallBackNotification.Video")]
	[System.ServiceModel.XmlSerializerFormatAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "GxCallBackNotification.Video", Namespace = "DravaDor")]
	public class SdtGxCallBackNotification_Video : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Both strings start empty; no context is set by this overload.
		/// </summary>
		public SdtGxCallBackNotification_Video()
		{
			gxTv_SdtGxCallBackNotification_Video_S3objectname = "";

			gxTv_SdtGxCallBackNotification_Video_S3bucket = "";
		}

		public SdtGxCallBackNotification_Video(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			// The map stays empty, so every lookup returns null.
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
			// Both elements are always written, even when empty, with the order fixed as shown.
			AddObjectProperty("S3ObjectName", gxTpr_S3objectname, false);

			AddObjectProperty("S3Bucket", gxTpr_S3bucket, false);

			return;
		}

		[System.Xml.Serialization.XmlElement(ElementName = "S3ObjectName")]
		[System.Xml.Serialization.SoapElement(ElementName = "S3ObjectName")]
		public string gxTpr_S3objectname
		{
			get
			{
				return gxTv_SdtGxCallBackNotification_Video_S3objectname;
			}

			set
			{
				gxTv_SdtGxCallBackNotification_Video_S3objectname = value;
				SetDirty("S3objectname");
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName = "S3Bucket")]
		[System.Xml.Serialization.XmlElement(ElementName = "S3Bucket")]
		public string gxTpr_S3bucket
		{
			get
			{
				return gxTv_SdtGxCallBackNotification_Video_S3bucket;
			}

			set
			{
				gxTv_SdtGxCallBackNotification_Video_S3bucket = value;
				SetDirty("S3bucket");
			}

		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Static backing, shared by all instances of this class.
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

		/// <summary>
		/// Resets both names to empty; the context constructor calls this right after storing the
		/// context.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtGxCallBackNotification_Video_S3objectname = "";

			gxTv_SdtGxCallBackNotification_Video_S3bucket = "";

			return;
		}

		private static Hashtable mapper;

		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps;

		protected string gxTv_SdtGxCallBackNotification_Video_S3objectname;

		protected string gxTv_SdtGxCallBackNotification_Video_S3bucket;
	}

	[GxJsonSerialization("default")]
	[System.Runtime.Serialization.DataContractAttribute(Name = "GxCallBackNotification.Video", Namespace = "DravaDor")]
	public class SdtGxCallBackNotification_Video_RESTInterface : GxGenericCollectionItem<SdtGxCallBackNotification_Video>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGxCallBackNotification_Video_RESTInterface() : base()
		{
		}

		/// <summary>
		/// Wraps the given record without copying it, so setters on the wrapper change that same
		/// instance.
		/// </summary>
		public SdtGxCallBackNotification_Video_RESTInterface(SdtGxCallBackNotification_Video psdt) : base(psdt)
		{
		}

		[System.Runtime.Serialization.DataMember(Name = "S3ObjectName", Order = 0)]
		public string gxTpr_S3objectname
		{
			get
			{
				return sdt.gxTpr_S3objectname;
			}

			set
			{
				sdt.gxTpr_S3objectname = value;
			}
		}

		[System.Runtime.Serialization.DataMember(Name = "S3Bucket", Order = 1)]
		public string gxTpr_S3bucket
		{
			get
			{
				return sdt.gxTpr_S3bucket;
			}

			set
			{
				sdt.gxTpr_S3bucket = value;
			}
		}

		public SdtGxCallBackNotification_Video sdt
		{
			get
			{
				return (SdtGxCallBackNotification_Video)Sdt;
			}

			set
			{
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a record exists before deserialization runs the member setters, since
		/// constructors are skipped in that path.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtGxCallBackNotification_Video();
			}
		}
	}
}
