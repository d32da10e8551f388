/*
 * Wraps a DynFormElementFormInstance object so that data-contract (REST) serialization can read
 * and write it, forwarding each DataMember property to the wrapped object held by the base class.
 * Integer ids from the wire fall back to 0 when null. The type string is right-trimmed on output.
 * Rows are converted to and from row wrappers, and a deserialization hook makes sure a wrapped
 * object exists before any setter runs.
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
[DataContract(Name = @"DynFormElementFormInstance", Namespace = "GXflow")]
public class SdtDynFormElementFormInstance_RESTInterface : GxGenericCollectionItem<SdtDynFormElementFormInstance>, System.Web.SessionState.IRequiresSessionState
{
	public SdtDynFormElementFormInstance_RESTInterface( ) : base()
	{	
	}

	public SdtDynFormElementFormInstance_RESTInterface( SdtDynFormElementFormInstance psdt ) : base(psdt)
	{	
	}

	#region Rest Properties
	[DataMember(Name="DynFormElementId", Order=0)]
	public Nullable<int> gxTpr_Dynformelementid 
	{
		get { 
			return sdt.gxTpr_Dynformelementid;
		}
		set { 
			// A null from the client is stored as 0, so a JSON null id is read back as 0 and not
			// as null.
			sdt.gxTpr_Dynformelementid = value.HasValue ? value.Value : 0;
		}
	}

	[DataMember(Name="DynFormElementVersion", Order=1)]
	public Nullable<int> gxTpr_Dynformelementversion 
	{
		get { 
			return sdt.gxTpr_Dynformelementversion;
		}
		set { 
			sdt.gxTpr_Dynformelementversion = value.HasValue ? value.Value : 0;
		}
	}

	[DataMember(Name="DynFormElementValue", Order=2)]
	public string gxTpr_Dynformelementvalue 
	{
		get { 
			return sdt.gxTpr_Dynformelementvalue;
		}
		set { 
			sdt.gxTpr_Dynformelementvalue = value;
		}
	}

	[DataMember(Name="DynFormElementIsGrid", Order=3)]
	public bool gxTpr_Dynformelementisgrid 
	{
		get { 
			return sdt.gxTpr_Dynformelementisgrid;
		}
		set { 
			sdt.gxTpr_Dynformelementisgrid = value;
		}
	}

	[DataMember(Name="DynFormElementType", Order=4)]
	public string gxTpr_Dynformelementtype 
	{
		get { 
			// Right-trimmed on output so that trailing padding in the stored type string does not
			// reach the client.
			return StringUtil.RTrim( sdt.gxTpr_Dynformelementtype);
		}
		set { 
			sdt.gxTpr_Dynformelementtype = value;
		}
	}

	[DataMember(Name="Rows", Order=5)]
	public GxGenericCollection<SdtDynFormElementFormInstance_Row_RESTInterface> gxTpr_Rows 
	{
		get { 
			// Each read builds a new wrapper collection over the wrapped object's current rows.
			return new GxGenericCollection<SdtDynFormElementFormInstance_Row_RESTInterface>(sdt.gxTpr_Rows);
		}
		set { 
			// The setter never assigns a new Rows collection; it passes the wrapped object's
			// existing collection as the LoadCollection target of the incoming collection.
			value.LoadCollection(sdt.gxTpr_Rows);
		}
	}

	#endregion

	/// <summary>
	/// Typed view of the base class's Sdt; the cast requires the base to hold a
	/// SdtDynFormElementFormInstance.
	/// </summary>
	public SdtDynFormElementFormInstance sdt
	{
		get { 
			return (SdtDynFormElementFormInstance)Sdt;
		}
		set { 
			Sdt = value;
		}
	}

	/// <summary>
	/// Data-contract deserialization does not run constructors, so without this hook sdt would be
	/// null when the member setters run and every setter would throw.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtDynFormElementFormInstance() ;
		}
	}
}
#endregion
}
