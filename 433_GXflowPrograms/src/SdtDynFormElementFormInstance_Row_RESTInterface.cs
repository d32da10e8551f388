/*
 * Wraps a DynFormElementFormInstance row for data-contract (REST) serialization, exposing its
 * column cells as cell wrappers and its row number as a nullable int that becomes 0 when null. A
 * hook that runs before deserialization creates the wrapped row if none exists, so that the
 * Columns and row setters have an object to write into.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Application;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace GXflow.Programs
{
#region Rest interface
[DataContract(Name = @"DynFormElementFormInstance.Row", Namespace = "GXflow")]
public class SdtDynFormElementFormInstance_Row_RESTInterface : GxGenericCollectionItem<SdtDynFormElementFormInstance_Row>, System.Web.SessionState.IRequiresSessionState
{
	public SdtDynFormElementFormInstance_Row_RESTInterface( ) : base()
	{	
	}

	public SdtDynFormElementFormInstance_Row_RESTInterface( SdtDynFormElementFormInstance_Row psdt ) : base(psdt)
	{	
	}

	#region Rest Properties
	[DataMember(Name="Columns", Order=0)]
	public GxGenericCollection<SdtDynFormElementFormInstance_Row_Cell_RESTInterface> gxTpr_Columns 
	{
		get { 
			// Each read wraps the row's current cells in a new cell-wrapper collection.
			return new GxGenericCollection<SdtDynFormElementFormInstance_Row_Cell_RESTInterface>(sdt.gxTpr_Columns);
		}
		set { 
			// The row's existing Columns collection is passed as the LoadCollection target of the
			// incoming collection; no new collection is assigned.
			value.LoadCollection(sdt.gxTpr_Columns);
		}
	}

	[DataMember(Name="DynFormSubElementRow", Order=1)]
	public Nullable<int> gxTpr_Dynformsubelementrow 
	{
		get { 
			return sdt.gxTpr_Dynformsubelementrow;
		}
		set { 
			// A null row number from the client is stored as 0.
			sdt.gxTpr_Dynformsubelementrow = value.HasValue ? value.Value : 0;
		}
	}

	#endregion

	public SdtDynFormElementFormInstance_Row sdt
	{
		get { 
			return (SdtDynFormElementFormInstance_Row)Sdt;
		}
		set { 
			Sdt = value;
		}
	}

	/// <summary>
	/// Supplies a row before the member setters run, because data-contract deserialization skips
	/// constructors and sdt would otherwise be null.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtDynFormElementFormInstance_Row() ;
		}
	}
}
#endregion
}
