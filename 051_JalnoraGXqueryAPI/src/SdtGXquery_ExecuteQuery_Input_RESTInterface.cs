/*
 * Exposes a wrapped SdtGXquery_ExecuteQuery_Input as a data-contract object for REST
 * serialization. Every property reads from or writes into the wrapped instance, which is reached
 * through sdt. Nested types and collections are rewrapped on each read. On writes, the wrapped
 * instance's own members are updated. The OnDeserializing hook creates the wrapped instance before
 * any member is assigned.
 */
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
namespace Jalnora.GXquery.API
{
	[DataContract(Name=@"GXquery_ExecuteQuery_Input", Namespace="Knowledgebase")]
	public class SdtGXquery_ExecuteQuery_Input_RESTInterface : GxGenericCollectionItem<Jalnora.GXquery.API.SdtGXquery_ExecuteQuery_Input>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquery_ExecuteQuery_Input_RESTInterface() : base()
		{	
		}
		public SdtGXquery_ExecuteQuery_Input_RESTInterface( Jalnora.GXquery.API.SdtGXquery_ExecuteQuery_Input psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name=@"GXqueryContext" , Order=0 )] 
		public Jalnora.GXquery.API.SdtContextSDT_RESTInterface gxTpr_Gxquerycontext
		{
			get { 
				// A new REST wrapper is built on every read, over the inner GXqueryContext value.
				return new Jalnora.GXquery.API.SdtContextSDT_RESTInterface(sdt.gxTpr_Gxquerycontext);
			}
			set { 
				 // Only the inner value of the incoming wrapper is kept.
				 sdt.gxTpr_Gxquerycontext = value.sdt;;
			}
		}

		[DataMember(Name=@"QueryName" , Order=1 )] 
		public string gxTpr_Queryname
		{
			get { 
				// Trailing spaces are trimmed on read only; the setter stores the value as given.
				return StringUtil.RTrim( sdt.gxTpr_Queryname);
			}
			set { 
				 sdt.gxTpr_Queryname = value;;
			}
		}

		[DataMember(Name=@"RuntimeParameters" , Order=2 )] 
		public GxGenericCollection<Jalnora.GXquery.API.SdtRuntimeParameterSDT_RESTInterface> gxTpr_Runtimeparameters
		{
			get { 
				return new GxGenericCollection<Jalnora.GXquery.API.SdtRuntimeParameterSDT_RESTInterface>(sdt.gxTpr_Runtimeparameters);
			}
			set { 
				// The incoming collection loads its items into the wrapped instance's existing
				// RuntimeParameters collection instead of replacing it.
				value.LoadCollection(sdt.gxTpr_Runtimeparameters);
			}
		}

		[DataMember(Name=@"OutputFormatId" , Order=3 )] 
		public string gxTpr_Outputformatid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Outputformatid);
			}
			set { 
				 sdt.gxTpr_Outputformatid = value;;
			}
		}

		[DataMember(Name=@"ServiceOptions" , Order=4 )] 
		public GxGenericCollection<Jalnora.GXquery.API.SdtExecuteQueryServiceOptionSDT_RESTInterface> gxTpr_Serviceoptions
		{
			get { 
				return new GxGenericCollection<Jalnora.GXquery.API.SdtExecuteQueryServiceOptionSDT_RESTInterface>(sdt.gxTpr_Serviceoptions);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Serviceoptions);
			}
		}


		#endregion


		#region Plain structure
		public Jalnora.GXquery.API.SdtGXquery_ExecuteQuery_Input sdt
		{
			get { 
				return (Jalnora.GXquery.API.SdtGXquery_ExecuteQuery_Input)Sdt;
			}
			set { 
				Sdt = (GxUserType)value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// DataContractSerializer does not run constructors, so without this sdt would be null
			// and every property setter would fail.
			if ( sdt == null )
			{
				sdt = new Jalnora.GXquery.API.SdtGXquery_ExecuteQuery_Input() ;
			}
		}
		#endregion
	}
}
