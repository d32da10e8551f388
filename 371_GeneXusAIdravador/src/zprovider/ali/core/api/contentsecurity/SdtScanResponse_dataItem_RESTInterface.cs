/*
 * Wraps an SdtScanResponse_dataItem for data-contract JSON, forwarding dataId and taskId to the
 * wrapped item in that order.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Services;
using GeneXus;
using GeneXus.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Xml;
using GeneXus.Web.Security;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"ScanResponse.dataItem", Namespace = "DravaDor")]
	public class SdtScanResponse_dataItem_RESTInterface : GxGenericCollectionItem<SdtScanResponse_dataItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtScanResponse_dataItem_RESTInterface() : base()
		{	
		}

		public SdtScanResponse_dataItem_RESTInterface( SdtScanResponse_dataItem psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="dataId", Order=0)]
		public  string gxTpr_Dataid
		{
			get { 
				return sdt.gxTpr_Dataid;

			}
			set { 
				 sdt.gxTpr_Dataid = value;
			}
		}

		[DataMember(Name="taskId", Order=1)]
		public  string gxTpr_Taskid
		{
			get { 
				return sdt.gxTpr_Taskid;

			}
			set { 
				 sdt.gxTpr_Taskid = value;
			}
		}


		#endregion

		/// <summary>
		/// Casts the base Sdt slot to the item type; null until set.
		/// </summary>
		public SdtScanResponse_dataItem sdt
		{
			get { 
				return (SdtScanResponse_dataItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not call constructors, so this creates the item
		/// before dataId and taskId are assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtScanResponse_dataItem() ;
			}
		}
	}
}
