/*
 * Supplies the SQL and the result mapping for the single cursor of
 * pwflistcreatableprocessescategorized. The cursor is dynamic: its definition carries the text
 * scmdbuf, and getDynamicStatement builds the real statement from the process-id collection passed
 * through dynParam. getResults then copies the four columns of each fetched row into the caller's
 * single-element buffers.
 */
using GeneXus;
using System;
namespace GXflow.Programs {
   using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Security;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
public class pwflistcreatableprocessescategorized__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Configuration is read once per process and cached in static fields; getDataStoreName returns
	/// the configured store, or Default, so the query runs against it.
	/// </summary>
	private static string _GXflowDataStore=null ;
	private string GXflowDataStore
	{
		get {
			if ( _GXflowDataStore == null ) {
				if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) ) {
					_GXflowDataStore="Default";
				}
			}
			return _GXflowDataStore ;
		}
	}

	private static string _GXflowDBSchema=null ;
	private string GXflowDBSchema
	{
		get {
			if ( _GXflowDBSchema == null ) {
				if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) ) {
					_GXflowDBSchema="";
				}
			}
			return _GXflowDBSchema ;
		}
	}

	private static string _GXFlowDeclareRI=null ;
	private string GXFlowDeclareRI
	{
		get {
			if ( _GXFlowDeclareRI == null ) {
				if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) ) {
					_GXFlowDeclareRI="";
				}
			}
			return _GXFlowDeclareRI ;
		}
	}

	private string GXflowDBSchemaPrefix
	{
		get {
			if ( GXflowDBSchema != String.Empty )
			{
				return GXflowDBSchema+"." ;
			}
			else
			{
				return String.Empty ;
			}
		}
	}

	public override String getDataStoreName( )
	{
		return GXflowDataStore ;
	}

	/// <summary>
	/// Joins each category-process link with its category description and process name, and keeps
	/// only rows whose process id is in AV18processIds. It orders them by category and then process
	/// id, which the caller's grouping loop relies on.
	/// </summary>
	protected Object[] conditional_P00LN2(IGxContext context, int A243WFPrcId, GxSimpleCollection<int> AV18processIds) {
		System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
		String scmdbuf;
		Object[] GXv_Object1 = new Object[2];
		scmdbuf = "SELECT T1.WFCatId, T3.WFPrcName, T1.WFPrcId, T2.WFCatDsc FROM ((WFCategProc T1 INNER JOIN WFCategories T2 ON T2.WFCatId = T1.WFCatId) INNER JOIN WFProcess T3 ON T3.WFPrcId = T1.WFPrcId)";
		// The condition text comes from the GxDbmsUtils ValueList helper applied to the id
		// collection; AddWhere collects it into sWhereString, which is appended right after the
		// joins.
		AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxDb2()).ValueList(AV18processIds, "T1.WFPrcId IN (", ")") + ")");
		scmdbuf = scmdbuf + sWhereString;
		scmdbuf += " ORDER BY T1.WFCatId, T1.WFPrcId";
		scmdbuf += " FOR FETCH ONLY";
		GXv_Object1[0] = scmdbuf;
		return GXv_Object1 ;
	}

	public override Object[] getDynamicStatement( int cursor ,
                                                 IGxContext context ,
                                                 Object[] dynConstraints )
	{
	switch ( cursor )
	{
		case 0 :
			return conditional_P00LN2(context, (int)dynConstraints[0] , (GxSimpleCollection<int>)dynConstraints[1] );
	}
	return base.getDynamicStatement(cursor, context, dynConstraints);
	}

	public ICursor[] getCursors( )
	{
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      // Definitions are built once and kept in a static array shared by all instances.
      if ( def == null )
      {
         Object[] prmP00LN2;
         prmP00LN2 = new Object[] {
         };
         def = new CursorDef[] {
             new CursorDef("P00LN2", "scmdbuf" , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00LN2, 100,GxCacheFrequency.OFF,true,false )
          };
      }
   }

	public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
	{
		switch ( cursor )
		{
			// Column positions 1 to 4 follow the SELECT order: category id, process name, process
			// id, category description.
			case 0 :
				((string[]) buf[0])[0] = rslt.getVarchar(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((int[]) buf[2])[0] = rslt.getInt(3);
				((string[]) buf[3])[0] = rslt.getVarchar(4);
				return;
		}
	}

}

}
