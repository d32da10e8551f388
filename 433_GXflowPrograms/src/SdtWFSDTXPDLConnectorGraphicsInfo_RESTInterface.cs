/*
 * Data-contract view of a connector graphics object for REST transport. Its single Coordinates
 * member forwards to the wrapped instance reached through sdt. Each read builds a new collection
 * wrapper over the wrapped collection, and each write passes that collection to LoadCollection on
 * the incoming value.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace GXflow.Programs
{
	[DataContract(Name = @"WFSDTXPDLConnectorGraphicsInfo", Namespace = "GXflow")]
	public class SdtWFSDTXPDLConnectorGraphicsInfo_RESTInterface : GxGenericCollectionItem<SdtWFSDTXPDLConnectorGraphicsInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTXPDLConnectorGraphicsInfo_RESTInterface() : base()
		{	
		}

		public SdtWFSDTXPDLConnectorGraphicsInfo_RESTInterface( SdtWFSDTXPDLConnectorGraphicsInfo psdt ) : base(psdt)
		{	
		}



		[DataMember(Name="Coordinates", Order=0)]
		public GxGenericCollection<SdtWFSDTXPDLCoordinate_RESTInterface> gxTpr_Coordinates
		{
			get {
				return new GxGenericCollection<SdtWFSDTXPDLCoordinate_RESTInterface>(sdt.gxTpr_Coordinates);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Coordinates);
			}
		}
		public SdtWFSDTXPDLConnectorGraphicsInfo sdt
		{
			get { 
				return (SdtWFSDTXPDLConnectorGraphicsInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before deserialization fills the members, so the Coordinates setter has an instance
		/// to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTXPDLConnectorGraphicsInfo() ;
			}
		}
	}
}
