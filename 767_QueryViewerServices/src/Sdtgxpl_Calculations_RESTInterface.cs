/*
 * Exposes an Sdtgxpl_Calculations as a REST data contract with a single Rows member, each row
 * wrapped as Sdtgxpl_CalculatedRow_RESTInterface. checkSdt supplies a model before deserialized
 * values are written through sdt.
 */
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Http;
namespace QueryViewer.Services
{
/// <summary>
	/// SDT method wrapper for gxpl_Calculations
	/// </summary>
	[DataContract(Name = @"gxpl_Calculations", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_Calculations_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Calculations> , System.Web.SessionState.IRequiresSessionState
	{	
		public Sdtgxpl_Calculations_RESTInterface( ): base()
		{	
		}

		public Sdtgxpl_Calculations_RESTInterface(Sdtgxpl_Calculations psdt): base(psdt)
		{	
		}

		[DataMember(Name = "Rows" , Order = 0,  EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_CalculatedRow_RESTInterface> gxTpr_Rows
		{
		    get { 
				// Returns null when the model's check fails, so EmitDefaultValue=false omits Rows;
				// otherwise a new wrapper collection is built on each read.
				if (sdt.ShouldSerializegxTpr_Rows_GXBaseCollection_Json())
		        return new GxGenericCollection<Sdtgxpl_CalculatedRow_RESTInterface>(sdt.gxTpr_Rows);
				else
				return null;
		    }
		    set {
				// Loads the incoming wrapped rows into the model's Rows collection.
				value.LoadCollection(sdt.gxTpr_Rows);
		    }
		}


		public Sdtgxpl_Calculations sdt
		{
            get { 
				return (Sdtgxpl_Calculations)Sdt;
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
				sdt = new Sdtgxpl_Calculations() ;
			}
		}
	}
	
}
