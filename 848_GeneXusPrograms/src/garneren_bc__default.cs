/*
				   File: garneren_bc
			Description: garneren
		   Program type: Callable routine
			  Main DBMS: SQL Server
*/
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System.IO;
using GeneXus.Programs;
namespace GeneXus.Programs {
public partial class garneren_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Implements IDataStoreHelper with an empty constructor and a setParameters method that passes
	/// its arguments unchanged to the base class.
	/// </summary>
	public garneren_bc__default()
	{
	}

	/// <summary>
	/// This is an explicit interface implementation, so it can be called only through an
	/// IDataStoreHelper reference.
	/// </summary>
	void IDataStoreHelper.setParameters( int Ix ,
			                   IFieldSetter GXv_setter10 ,
			                   Object [] parms )
	{
		// Nothing happens before or after this call, so every Ix gets exactly the base behaviour.
		base.setParameters( Ix, GXv_setter10, parms);
	}
}
}
