/*
 * Registers a data store helper named GAM that defines no statements: getCursors builds an empty
 * definition array once and returns no cursors, so getResults has nothing to map. It keeps the
 * same configuration lookups for data store, schema and the declare setting as the action helper,
 * but its data store name is fixed.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Security;
using GeneXus.Http.Client;
using System;
using System.Runtime.Caching;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Security.Principal;
using GeneXus.Metadata;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class twfactions__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get { if ( _GXflowDataStore == null ) { if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))) _GXflowDataStore="Default"; } return _GXflowDataStore ;}
		}
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get { if ( _GXflowDBSchema == null ) { if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))) _GXflowDBSchema=""; } return _GXflowDBSchema ;}
		}
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get { if ( _GXFlowDeclareRI == null ) { if ( ! (GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))) _GXFlowDeclareRI=""; } return _GXFlowDeclareRI ;}
		}
		private string GXflowDBSchemaPrefix
		{
			get { return (GXflowDBSchema!=string.Empty)? GXflowDBSchema+"." : string.Empty ;}
		}

		/// <summary>
		/// A new empty array is returned on each call, and the shared def stays empty.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {};
			}
		}

		/// <summary>
		/// The switch has no cases, so any cursor number returns with buf unchanged.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
		}

		}

		/// <summary>
		/// This name is constant, unlike the configured name in the action helper.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	 void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int        cursor,
                                          GeneXus.Data.NTier.IFieldSetter stmt ,
                                          Object[]  parms
                                          )
	{
		// Parameter binding goes straight to the base helper.
		base.setParameters(cursor, stmt, parms);
	}
}
}
