/*
 * Wraps an SdtWFSDTCategory so it can be serialized as a "WFSDTCategory" data contract. Each
 * exposed member reads from or writes to the wrapped object, which the base class holds and the
 * sdt property casts. Reads right-trim the strings and wrap the process list; writes pass values
 * straight into the wrapped object.
 */
using System.Runtime.Serialization;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.XML;
namespace GXflow.Programs
{
	[DataContract(Name = @"WFSDTCategory", Namespace = "GXflow")]
	public class SdtWFSDTCategory_RESTInterface : GxGenericCollectionItem<SdtWFSDTCategory>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTCategory_RESTInterface( ) : base()
		{	
		}

		public SdtWFSDTCategory_RESTInterface( SdtWFSDTCategory psdt ) : base(psdt)
		{	
		}

		[DataMember( Name = @"Id" , Order = 0 )]
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Id);
			}

			set { 
				 sdt.gxTpr_Id = value;
			}
		
		}

		[DataMember( Name = @"Dsc" , Order = 1 )]
		public  string gxTpr_Dsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dsc);
			}

			set { 
				 sdt.gxTpr_Dsc = value;
			}
		
		}

		[DataMember( Name = @"Processes" , Order = 2 )]
		public GxGenericCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_RESTInterface> gxTpr_Processes
		{
			get { 
				// Each read builds a new wrapper collection over the wrapped process list; the
				// setter loads the incoming items into that same list.
				return new GxGenericCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_RESTInterface>(sdt.gxTpr_Processes);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Processes);
			}
		}
		

		public SdtWFSDTCategory sdt
		{
			get { 
				return (SdtWFSDTCategory)Sdt;
			}
			set { 
				Sdt = value;
			}
		
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Ensures a wrapped object exists before deserialization assigns members, since every
			// member setter writes through sdt.
			if ( sdt == null )
			{
				sdt = new SdtWFSDTCategory() ;
			}
		}
	}
}
