/*
 * Exposes a scheduler-events object to data-contract serialization under the name
 * "SchedulerEvents", passing the items through a wrapper collection of event REST types.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Runtime.Serialization;

namespace GXflow.Programs
{
	[System.Runtime.Serialization.DataContractAttribute(Name="SchedulerEvents", Namespace="")]
	public class SdtSchedulerEvents_RESTInterface : GxGenericCollectionItem<SdtSchedulerEvents>, System.Web.SessionState.IRequiresSessionState
	{

		public SdtSchedulerEvents_RESTInterface()
		{
		}

		public SdtSchedulerEvents_RESTInterface( SdtSchedulerEvents psdt ) : base(psdt)
		{
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="Items", Order=0)]
		public GxGenericCollection<SdtSchedulerEvents_event_RESTInterface> gxTpr_Items
		{
			get { 
				// Each get builds a new wrapper over the inner item collection; the setter instead
				// loads the incoming items into that inner collection.
				return new GxGenericCollection<SdtSchedulerEvents_event_RESTInterface>(sdt.gxTpr_Items);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Items);
			}
		}
		public SdtSchedulerEvents sdt
		{
			get { 
				return (SdtSchedulerEvents)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this creates the wrapped
		/// object before Items is assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSchedulerEvents() ;
			}
		}
	}
}
