/*
 * Wraps a VideoIndex.sumIns.labelsItem.iAppearances object for data-contract JSON. It passes the
 * start and end times through as strings unchanged. It turns the start and end seconds into text
 * on the way out and parses text back on the way in. Every property reads and writes through the
 * instance held by the base collection item, so the wrapper keeps no state of its own.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Resources;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	[DataContract(Name = @"VideoIndex.sumIns.labelsItem.iAppearances", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtVideoIndex_sumIns_labelsItem_iAppearances_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_sumIns_labelsItem_iAppearances>, IRequiresSessionState
	{
		public SdtVideoIndex_sumIns_labelsItem_iAppearances_RESTInterface() : base()
		{
		}

		public SdtVideoIndex_sumIns_labelsItem_iAppearances_RESTInterface( SdtVideoIndex_sumIns_labelsItem_iAppearances psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name = @"startTime", Order = 0)]
		public  string gxTpr_Starttime
		{
			get { 
					return sdt.gxTpr_Starttime;

				}
			set { 
					sdt.gxTpr_Starttime = value;
				}
		
		}

		[DataMember(Name = @"endTime", Order = 1)]
		public  string gxTpr_Endtime
		{
			get { 
					return sdt.gxTpr_Endtime;

				}
			set { 
					sdt.gxTpr_Endtime = value;
				}
		
		}

		[DataMember(Name = @"startSeconds", Order = 2)]
		public  string gxTpr_Ssecs
		{
			get { 
					// Seconds go out as StringUtil.Str text with width 10 and 5 decimals, with the
					// leading padding trimmed by LTrim. The setter parses incoming text with
					// NumberUtil.Val, using '.' as the decimal separator.
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Ssecs, 10, 5));

				}
			set { 
					sdt.gxTpr_Ssecs = NumberUtil.Val( value, ".");
				}
		
		}

		[DataMember(Name = @"endSeconds", Order = 3)]
		public  string gxTpr_Esecs
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Esecs, 10, 5));

				}
			set { 
					sdt.gxTpr_Esecs = NumberUtil.Val( value, ".");
				}
		
		}
		#endregion

		#region Plain structure
		public SdtVideoIndex_sumIns_labelsItem_iAppearances sdt
		{
			get { 
				return (SdtVideoIndex_sumIns_labelsItem_iAppearances)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer builds this object without running a constructor. This hook
		/// therefore creates an empty wrapped instance before any member setter writes through sdt,
		/// which would otherwise be null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_sumIns_labelsItem_iAppearances() ;
			}
		}
		#endregion
	}
}
