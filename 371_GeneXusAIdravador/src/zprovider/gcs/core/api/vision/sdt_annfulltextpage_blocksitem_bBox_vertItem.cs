/*
 * Holds one bounding-box vertex as two decimal coordinates and exposes it three ways: as
 * invariant-culture strings for XML and SOAP, through ToJSON for GeneXus JSON, and through a
 * DataContract REST wrapper. The wrapper holds no data of its own. Every REST read or write goes
 * through the wrapped SdtAnnFullTextPage_blocksItem_bBox_vertItem, which the wrapper creates
 * during deserialization if none is present.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName = "AnnFullTextPage.blocksItem.bBox.vertItem")]
	[XmlType(TypeName = "AnnFullTextPage.blocksItem.bBox.vertItem", Namespace = "DravaDor")]
	[Serializable]
	[GxJsonName("vertices")]
	[XmlSerializerFormat]
	public class SdtAnnFullTextPage_blocksItem_bBox_vertItem : GxUserType
	{
		/// <summary>
		/// Static, so all instances share one table. Nothing is ever added to it, so JsonMap
		/// returns null for every key, because a Hashtable indexer yields null for a missing key.
		/// </summary>
		private static Hashtable mapper;
		[NonSerialized]
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Backing fields for both views of each coordinate: the decimal properties write them and
		/// mark them dirty, while the string properties write them without marking.
		/// </summary>
		protected decimal gxTv_SdtAnnFullTextPage_blocksItem_bBox_vertItem_X;
		protected decimal gxTv_SdtAnnFullTextPage_blocksItem_bBox_vertItem_Y;

		public SdtAnnFullTextPage_blocksItem_bBox_vertItem()
		{
		}

		public SdtAnnFullTextPage_blocksItem_bBox_vertItem(IGxContext context)
		{
			this.context = context;
			// initialize is empty for this type, so this constructor only stores the context; the
			// parameterless constructor leaves the context unset.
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
			// The overload below never reads includeState, so both overloads emit the same two
			// properties.
			ToJSON(true);
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("x", gxTpr_X, false);
			AddObjectProperty("y", gxTpr_Y, false);
			return;
		}

		[SoapElement(ElementName = "x")]
		[XmlElement(ElementName = "x")]
		public string gxTpr_X_double
		{
			get
			{
				// InvariantCulture keeps a dot as the decimal separator whatever the server
				// culture, so 12.5 is written as "12.5" and never as "12,5".
				return Convert.ToString(gxTv_SdtAnnFullTextPage_blocksItem_bBox_vertItem_X, CultureInfo.InvariantCulture);
			}

			set
			{
				// Writes the field directly, so unlike gxTpr_X this path does not call
				// SetDirty("X").
				gxTv_SdtAnnFullTextPage_blocksItem_bBox_vertItem_X = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_X
		{
			get
			{
				return gxTv_SdtAnnFullTextPage_blocksItem_bBox_vertItem_X;
			}

			set
			{
				gxTv_SdtAnnFullTextPage_blocksItem_bBox_vertItem_X = value;
				SetDirty("X");
			}
		}

		[SoapElement(ElementName = "y")]
		[XmlElement(ElementName = "y")]
		public string gxTpr_Y_double
		{
			get
			{
				return Convert.ToString(gxTv_SdtAnnFullTextPage_blocksItem_bBox_vertItem_Y, CultureInfo.InvariantCulture);
			}

			set
			{
				gxTv_SdtAnnFullTextPage_blocksItem_bBox_vertItem_Y = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Y
		{
			get
			{
				return gxTv_SdtAnnFullTextPage_blocksItem_bBox_vertItem_Y;
			}

			set
			{
				gxTv_SdtAnnFullTextPage_blocksItem_bBox_vertItem_Y = value;
				SetDirty("Y");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		override protected GXTypeInfo TypeInfo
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
		}
	}

	[DataContract(Name = @"AnnFullTextPage.blocksItem.bBox.vertItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	[GxJsonName("vertices")]
	public class SdtAnnFullTextPage_blocksItem_bBox_vertItem_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_bBox_vertItem>, IRequiresSessionState
	{
		public SdtAnnFullTextPage_blocksItem_bBox_vertItem_RESTInterface() : base()
		{
		}

		public SdtAnnFullTextPage_blocksItem_bBox_vertItem_RESTInterface(SdtAnnFullTextPage_blocksItem_bBox_vertItem psdt) : base(psdt)
		{
		}

		[DataMember(Name = "x", Order = 0)]
		public string gxTpr_X
		{
			get
			{
				// Str with length 10 and 5 decimals pads the number on the left to a fixed width,
				// and LTrim removes that padding, so 12.5 is sent as "12.50000".
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_X, 10, 5));
			}

			set
			{
				// Passing "." as the separator parses REST input the same way on any culture,
				// matching the dot the getter produces.
				sdt.gxTpr_X = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = "y", Order = 1)]
		public string gxTpr_Y
		{
			get
			{
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Y, 10, 5));
			}

			set
			{
				sdt.gxTpr_Y = NumberUtil.Val(value, ".");
			}
		}

		public SdtAnnFullTextPage_blocksItem_bBox_vertItem sdt
		{
			get
			{
				return (SdtAnnFullTextPage_blocksItem_bBox_vertItem)Sdt;
			}

			set
			{
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			// DataContract deserialization does not run constructors, so sdt would be missing when
			// the setters above run. This creates it first, using the parameterless constructor,
			// so the new item has no context.
			if (sdt == null)
			{
				sdt = new SdtAnnFullTextPage_blocksItem_bBox_vertItem() ;
			}
		}
	}
}
