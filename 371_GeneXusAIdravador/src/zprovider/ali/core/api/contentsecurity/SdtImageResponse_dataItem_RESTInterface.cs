/*
 * Wraps an SdtImageResponse_dataItem for data-contract JSON, forwarding each member to the wrapped
 * item in the order code, dataId, taskId, msg, results, url. checkSdt creates an item when
 * deserialization starts, because no constructor runs then.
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
	[DataContract(Name = @"ImageResponse.dataItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtImageResponse_dataItem_RESTInterface : GxGenericCollectionItem<SdtImageResponse_dataItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtImageResponse_dataItem_RESTInterface() : base()
		{	
		}

		public SdtImageResponse_dataItem_RESTInterface( SdtImageResponse_dataItem psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="code", Order=0)]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;

			}
			set { 
				 sdt.gxTpr_Code = value;
			}
		}

		[DataMember(Name="dataId", Order=1)]
		public  string gxTpr_Dataid
		{
			get { 
				return sdt.gxTpr_Dataid;

			}
			set { 
				 sdt.gxTpr_Dataid = value;
			}
		}

		[DataMember(Name="taskId", Order=2)]
		public  string gxTpr_Taskid
		{
			get { 
				return sdt.gxTpr_Taskid;

			}
			set { 
				 sdt.gxTpr_Taskid = value;
			}
		}

		[DataMember(Name="msg", Order=3)]
		public  string gxTpr_Msg
		{
			get { 
				return sdt.gxTpr_Msg;

			}
			set { 
				 sdt.gxTpr_Msg = value;
			}
		}

		/// <summary>
		/// Returns a new wrapper collection only when the item has at least one result; otherwise
		/// it returns null, which EmitDefaultValue=false omits. Setting loads the given entries
		/// into the item's results, creating that list on first access.
		/// </summary>
		[DataMember(Name="results", Order=4, EmitDefaultValue=false)]
		public GxGenericCollection<SdtImageResponse_dataItem_resultsItem_RESTInterface> gxTpr_Results
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Results_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtImageResponse_dataItem_resultsItem_RESTInterface>( sdt.gxTpr_Results) ; 
				else
					return null;
			}
			set {
				value.LoadCollection( sdt.gxTpr_Results);
			}
		}

		[DataMember(Name="url", Order=5)]
		public  string gxTpr_Url
		{
			get { 
				return sdt.gxTpr_Url;

			}
			set { 
				 sdt.gxTpr_Url = value;
			}
		}


		#endregion

		/// <summary>
		/// Reads and writes the base Sdt slot, cast to the item type.
		/// </summary>
		public SdtImageResponse_dataItem sdt
		{
			get { 
				return (SdtImageResponse_dataItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs during data-contract deserialization, before any members are set. A wrapper built
		/// by a constructor keeps its existing item.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtImageResponse_dataItem() ;
			}
		}
	}
}
