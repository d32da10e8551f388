/*
 * Exposes one SdtLinkList_LinkItem to data-contract REST serialization as a LinkItem with members
 * Caption and then URL. Each property reads and writes straight through to the item that the base
 * collection-item class wraps.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Web.SessionState;
using System.ServiceModel;
using QueryViewer.Services ;

namespace QueryViewer.Services
{
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"LinkItem", Namespace = "QueryViewerServices")]
	public class SdtLinkList_LinkItem_RESTInterface : GxGenericCollectionItem<SdtLinkList_LinkItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtLinkList_LinkItem_RESTInterface( ) : base()
		{	
		}

		public SdtLinkList_LinkItem_RESTInterface( SdtLinkList_LinkItem psdt ) : base(psdt)
		{	
		}
		#region Rest Properties

		[DataMember(Name="Caption", Order=0)]
		public string gxTpr_Caption
		{
			get { 
				return sdt.gxTpr_Caption;
			}

			set { 
				 sdt.gxTpr_Caption = value;
			}
		}

		[DataMember(Name="URL", Order=1)]
		public string gxTpr_Url
		{
			get { 
				return sdt.gxTpr_Url;
			}

			set { 
				 sdt.gxTpr_Url = value;
			}
		}

		public SdtLinkList_LinkItem sdt
		{
			get { 
				return (SdtLinkList_LinkItem)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer builds the object without running a constructor, so the wrapped
		/// item would be null when the Caption or URL setters run. This creates an empty one first.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtLinkList_LinkItem() ;
			}
		}
		#endregion
	}
}
