/*
 * Supplies a GAM data-store helper that defines no statements. cursorDefinitions fills the shared
 * static def with an empty array on first use, and getCursors returns an empty cursor list.
 * getResults has no cases, so it writes nothing to buf for any cursor number.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.Adapters;
using GeneXus.Server;
using Microsoft.CSharp;
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using Jayrock.Json;
using GeneXus.Mail;
using GeneXus.Http.Client;
using GeneXus.Notifications;
namespace GeneXus.Security.API {
public class repositorycountry_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
private static GeneXus.Data.NTier.ADO.CursorDef[] def;
public ICursor[] getCursors( )
{
				cursorDefinitions();
				ICursor[] cursors = new ICursor[] {
				};
				return cursors;
}

private void cursorDefinitions( )
{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					};
			}
	}


public void getResults( int cursor ,
GeneXus.Data.NTier.IFieldGetter rslt ,
					    Object[] buf)
{
	switch ( cursor )
			{
	}
	}
	public override string getDataStoreName( )
	{
		return "GAM";
	}

	public repositorycountry_bc__gam()
	{
	}

	/// <summary>
	/// Forwards to the setParameters method the class can reach by name, because the explicit
	/// interface member itself cannot be called that way.
	/// </summary>
	void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
	{
		setParameters(cursor, stmt, parms);
	}

}
}
