/*
 * Wraps the process-data list for REST, exposing a total as a trimmed number string and its items
 * as a collection of item wrappers. All access goes through sdt, and the OnDeserializing hook
 * creates an empty list before members are filled.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Programs;
using System.ServiceModel.Channels;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Storage;
namespace GXflow.Programs
{
	[DataContractAttribute(Name="WFProcessData", Namespace="GXflow")]
	public class SdtWFProcessData_RESTInterface : GxGenericCollectionItem<SdtWFProcessData>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFProcessData_RESTInterface( ) : base()
		{		
		}

		public SdtWFProcessData_RESTInterface( SdtWFProcessData psdt ) : base(psdt)
		{		
		}

		#region Rest interface
		[DataMember( Name="Total" , Order=0)]
		public  string gxTpr_Total 
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
				}
			set { 
					sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
				}
		}

		[DataMember( Name="Items" , Order=1)]
		public GxGenericCollection<SdtWFProcessData_Item_RESTInterface> gxTpr_Items
		{
			get { 
					// Each read builds a new wrapper collection over the list's current items.
					return new GxGenericCollection<SdtWFProcessData_Item_RESTInterface>(sdt.gxTpr_Items);
				}
			set { 
					// Incoming wrapper items are loaded into the existing item collection instead
					// of replacing it.
					value.LoadCollection(sdt.gxTpr_Items);
				}
		}

		#endregion

		public SdtWFProcessData sdt
		{
			get { 
				return (SdtWFProcessData)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFProcessData() ;
			}
		}
	}
}
