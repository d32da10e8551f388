/*
 * Holds the speaker talk-to-listen statistic of a video-index summary as two decimals, G0 and G00.
 * It offers an XML/SOAP form through the attributed properties and a JSON form through ToJSON,
 * where the values are keyed "1" and "10". JsonMap turns those keys back into property names. The
 * REST class exposes the same two values as text for data-contract JSON, always reading and
 * writing through the wrapped object.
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
	[XmlRoot(ElementName = "VideoIndex.sumIns.statistics.speTalkToListRat")]
	[XmlType(TypeName = "VideoIndex.sumIns.statistics.speTalkToListRat", Namespace = "DravaDor" )]
	[XmlSerializerFormat]
   [Serializable]
	[GxJsonName("speakerTalkToListenRatio")]
	public class SdtVideoIndex_sumIns_statistics_speTalkToListRat : GxUserType
	{
		public SdtVideoIndex_sumIns_statistics_speTalkToListRat( )
		{
			/* Constructor for serialization */
		}

		public SdtVideoIndex_sumIns_statistics_speTalkToListRat(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				// The static table is built on the first JsonMap call and reused by every instance
				// afterwards. Keys other than "1" and "10" yield null.
				mapper = new Hashtable();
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
			// Writes both values unconditionally, so a never-assigned value appears as 0.
			AddObjectProperty("1", gxTpr_G0, false);
			AddObjectProperty("10", gxTpr_G00, false);
		}

		#region Json
		/// <summary>
		/// Gives XML the invariant-culture text of G0, so the decimal separator does not depend on
		/// the thread culture. Assigning through this form bypasses SetDirty.
		/// </summary>
		[SoapElement(ElementName = "G0")]
		[XmlElement(ElementName = "G0")]
		public string gxTpr_G0_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtVideoIndex_sumIns_statistics_speTalkToListRat_G0, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtVideoIndex_sumIns_statistics_speTalkToListRat_G0 = NumberUtil.Val(value);				
			}
		}

		/// <summary>
		/// Assigning here marks G0 dirty, which the string form above does not do.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_G0
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_statistics_speTalkToListRat_G0; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_statistics_speTalkToListRat_G0 = value;
				SetDirty("G0");
			}
		}




		/// <summary>
		/// G00 follows the same string-for-XML pattern as G0.
		/// </summary>
		[SoapElement(ElementName = "G00")]
		[XmlElement(ElementName = "G00")]
		public string gxTpr_G00_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtVideoIndex_sumIns_statistics_speTalkToListRat_G00, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtVideoIndex_sumIns_statistics_speTalkToListRat_G00 = NumberUtil.Val(value);				
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_G00
		{
			get {
				return gxTv_SdtVideoIndex_sumIns_statistics_speTalkToListRat_G00; 
			}
			set {
				gxTv_SdtVideoIndex_sumIns_statistics_speTalkToListRat_G00 = value;
				SetDirty("G00");
			}
		}



		#endregion

		/// <summary>
		/// Always true, so the parent's ShouldSerializegxTpr_Spetalktolistrat_Json depends only on
		/// whether this child exists.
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
		/// Has nothing to preset; it is called only from the context constructor.
		/// </summary>
		public void initialize()
		{
			return;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps = null;
		protected decimal gxTv_SdtVideoIndex_sumIns_statistics_speTalkToListRat_G0;
		protected decimal gxTv_SdtVideoIndex_sumIns_statistics_speTalkToListRat_G00;
		#endregion
	}
	#region Rest interface
	[DataContract(Name = @"VideoIndex.sumIns.statistics.speTalkToListRat", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	[GxJsonName("speakerTalkToListenRatio")]
	public class SdtVideoIndex_sumIns_statistics_speTalkToListRat_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_sumIns_statistics_speTalkToListRat>, IRequiresSessionState
	{
		public SdtVideoIndex_sumIns_statistics_speTalkToListRat_RESTInterface() : base()
		{
		}

		public SdtVideoIndex_sumIns_statistics_speTalkToListRat_RESTInterface( SdtVideoIndex_sumIns_statistics_speTalkToListRat psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// Formats each decimal with StringUtil.Str at width 10 and 5 decimals before trimming the
		/// left padding. The setter reads text back with NumberUtil.Val, using '.' as the decimal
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
		public SdtVideoIndex_sumIns_statistics_speTalkToListRat sdt
		{
			get { 
				return (SdtVideoIndex_sumIns_statistics_speTalkToListRat)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before deserialized members are assigned and supplies an empty wrapped object,
		/// since the data-contract serializer does not call this class's constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_sumIns_statistics_speTalkToListRat() ;
			}
		}
		#endregion
	}
	#endregion
}
