/*
 * Supplies the SQL and result mapping for reading one WFIcons row by icon id: the id, its URL, and
 * its blob read as SVG, together with a flag that tells whether the blob column was null. The
 * cursor definition is built once and qualified with the schema prefix from configuration.
 */
using System;
using com.elderen.pm;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus;
using com.elderen;
using GeneXus.Search;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Configuration;
namespace GXflow.Programs
{
	public class pwfgetactionicon__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			// The single cursor, index 0, returns rows, so it is a ForEachCursor.
			return new Cursor[] {new ForEachCursor(def[0])};
		}

		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 // Reads with NOLOCK and the ALMOST_NEVER cache frequency; the one parameter is
				 // the icon id as Int64.
				 def = new CursorDef[] {
					  new CursorDef("P00K42", "SELECT [WFIconId], [WFIconUrl], [WFIconBlob] FROM " + GXflowDBSchemaPrefix + "[WFIcons] WITH (NOLOCK) WHERE [WFIconId] = @AV10WFIconId ORDER BY [WFIconId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new ParDef[]{new ParDef("@AV10WFIconId",GXType.Int64,10,0)} ,1, GxCacheFrequency.ALMOST_NEVER, false, true)
			 };
			}
		}
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// The caller's buffers must be, in order, long[], string[], string[] and bool[].
				// buf[2] receives what getBLOBFile returns for column 3 with type SVG, and buf[3]
				// is true when that column was null.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((string[]) buf[1])[0] = rslt.getVarchar(2) ;
					((string[]) buf[2])[0] = rslt.getBLOBFile(3,"SVG", "") ;
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			base.setParameters( cursor , stmt , parms );
		}

		private string GXflowDataStore
		{
			get {
				// Read from configuration on first use and kept in a static field; "Default"
				// applies when the key is missing.
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// For schema "wf" the prefix is "wf."; with no schema, WFIcons is unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + "." ;
				else
					return string.Empty ;
			}
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
