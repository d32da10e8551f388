/*
 * Holds the longest-monolog statistic of a video-index summary as two decimals. It serializes them
 * as XML/SOAP through the attributed properties and as JSON through ToJSON and JsonMap. In JSON
 * the values travel under the keys "1" and "10", which JsonMap translates to the property names G0
 * and G00. The REST class wraps an instance for data-contract JSON, formatting both values as text
 * and parsing them back through the wrapped object.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Application;
using GeneXus.Resources;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[XmlRoot(ElementName = "VideoIndex.sumIns.statistics.speLongMono")]
	[XmlType(TypeName = "VideoIndex.sumIns.statistics.speLongMono", Namespace = "DravaDor" )]
	[XmlSerializerFormat]
   [Serializable]
	[GxJsonName("speakerLongestMonolog")]
	public class SdtVideoIndex_sumIns_statistics_speLongMono : GxUserType
	{
		public SdtVideoIndex_sumIns_statistics_speLongMono( )
		{
			/* Constructor for serialization */
		}

		public SdtVideoIndex_sumIns_statistics_speLongMono(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				// Filled once, on the first call, and shared by every instance. Any key other than
				// "1" or "10" maps to null.
				mapper["1"] = "G0" ;
				mapper["10"] = "G00" ;
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Both values are emitted on every call, zeros included, since this type has no null
			// flags.
			AddObjectProperty("1", gxTpr_G0, false);
			AddObjectProperty("10", gxTpr_G00, false);
		}

		#region Json
		/// <summary>
		/// XML carries G0 as an invariant-culture string. Its setter parses with NumberUtil.Val and
		/// skips the SetDirty call that the decimal setter makes.
		/// </summary>
		[SoapElement(ElementName = "G0")]
		[XmlElement(ElementName = "G0")]
		public string gxTpr_G0_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtVideoIndex_sumIns_statistics_speLongMono_G0, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtVideoIndex_sumIns_statistics_speLongMono_G0 = NumberUtil.Val(value);				
			}
		}

		/// <summary>
		/// The typed value used by ToJSON and the REST wrapper; each assignment is recorded with
		/// SetDirty as G0.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_G0
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_statistics_speLongMono_G0; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_statistics_speLongMono_G0 = value;
				SetDirty("G0");
			}
		}




		/// <summary>
		/// G00 gets the same invariant-culture string form for XML, again without a SetDirty call
		/// in the setter.
		/// </summary>
		[SoapElement(ElementName = "G00")]
		[XmlElement(ElementName = "G00")]
		public string gxTpr_G00_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtVideoIndex_sumIns_statistics_speLongMono_G00, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtVideoIndex_sumIns_statistics_speLongMono_G00 = NumberUtil.Val(value);				
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_G00
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_statistics_speLongMono_G00; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_statistics_speLongMono_G00 = value;
				SetDirty("G00");
			}
		}



		#endregion

		/// <summary>
		/// Always true, which is why the parent statistics object emits this child whenever the
		/// child is non-null.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}
		#region Stateless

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
		/// There are no flags or defaults to preset, but the context constructor still calls this.
		/// </summary>
		public void initialize()
		{
			return;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps = null;
		protected decimal gxTv_SdtVideoIndex_sumIns_statistics_speLongMono_G0;
		protected decimal gxTv_SdtVideoIndex_sumIns_statistics_speLongMono_G00;
		#endregion
	}
	#region Rest interface
	[DataContract(Name = @"VideoIndex.sumIns.statistics.speLongMono", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	[GxJsonName("speakerLongestMonolog")]
	public class SdtVideoIndex_sumIns_statistics_speLongMono_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_sumIns_statistics_speLongMono>, IRequiresSessionState
	{
		public SdtVideoIndex_sumIns_statistics_speLongMono_RESTInterface() : base()
		{
		}

		public SdtVideoIndex_sumIns_statistics_speLongMono_RESTInterface( SdtVideoIndex_sumIns_statistics_speLongMono psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// The JSON names "1" and "10" are fixed here. Values go out as StringUtil.Str text with
		/// width 10 and 5 decimals, left-trimmed, and come back through NumberUtil.Val with '.' as
		/// separator.
		/// </summary>
		[DataMember(Name = @"1", Order = 0)]
		public  string gxTpr_G0
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_G0, 10, 5));

				}
			set { 
					sdt.gxTpr_G0 = NumberUtil.Val( value, ".");
				}
		
		}

		[DataMember(Name = @"10", Order = 1)]
		public  string gxTpr_G00
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_G00, 10, 5));

				}
			set { 
					sdt.gxTpr_G00 = NumberUtil.Val( value, ".");
				}
		
		}
		#endregion

		#region Plain structure
		public SdtVideoIndex_sumIns_statistics_speLongMono sdt
		{
			get { 
				return (SdtVideoIndex_sumIns_statistics_speLongMono)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The serializer builds this wrapper without a constructor. This hook creates the wrapped
		/// object first, so the setters for "1" and "10" have an instance to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_sumIns_statistics_speLongMono() ;
			}
		}
		#endregion
	}
	#endregion
}
