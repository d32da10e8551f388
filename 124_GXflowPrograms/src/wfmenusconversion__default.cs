/*
 * Supplies the two SQL cursors the menu conversion runs and moves values between them and the
 * procedure's buffers. Cursor 0 selects WFMenuId from WFMenus in id order, and cursor 1 inserts
 * one GXA0092 row. getCursors builds the definitions on first use. getResults copies a fetched row
 * out and setParameters binds the insert's values, each acting only for its own cursor index.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Security;
using GeneXus.Messages;
using GeneXus.Resources;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Services;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Web.Services;

namespace GXflow.Programs {
	public class wfmenusconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Uses the same configuration keys and defaults as the procedure. This copy decides which
		/// data store getDataStoreName reports.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// An empty schema leaves the table names unqualified in the SQL text.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			
			get {
				if ( GXflowDBSchema != string.Empty )
				return GXflowDBSchema + "." ; else
				return string.Empty ;
			}
		}

		public override string getDataStoreName(){
			return GXflowDataStore;
		}

		/// <summary>
		/// The field is static, so the definitions are built once per process and shared by all
		/// instances. The schema prefix is fixed into the SQL text at that moment.
		/// </summary>
		private static CursorDef[] defWFMenusConversion;


		public ICursor[] getCursors ()
		{
			cursorDefinitions();
			// The array position is the cursor index the procedure passes to execute: 0 is the
			// iterating select and 1 is the insert.
			return new Cursor[] {new ForEachCursor(defWFMenusConversion[0]),new UpdateCursor(defWFMenusConversion[1])} ;
		}

		private void cursorDefinitions()
		{
			if ( defWFMenusConversion == null )
			{
			 Object[] prmWFMenusConversion2;
			 prmWFMenusConversion2 = new Object[] {
			} ;
			 Object[] prmWFMenusConversion3;
			 // Entries follow the order of the ? placeholders. WFMenuIconFileName and WFMenu_LocId
			 // are literals in the SQL, so they take no parameter.
			 prmWFMenusConversion3 = new Object[] {
			new Object[] {"AV2WFMenuId",IfxType.Char,100,0} ,
			new Object[] {"AV3WFMenuName",IfxType.Char,100,0} ,
			new Object[] {"AV4WFMenuDsc",IfxType.Char,254,0} ,
			new Object[] {"AV5WFMenuAccLvl",IfxType.SmallInt,4,0} ,
			new Object[] {"AV6WFMenuOrd",IfxType.SmallInt,4,0} ,
			new Object[] {"AV7WFMenuIconId",IfxType.Int8,10,0}
			} ;
			 defWFMenusConversion = new CursorDef[] {
					new CursorDef("WFMENUSCON2", "SELECT WFMenuId FROM " + GXflowDBSchemaPrefix + "WFMenus ORDER BY WFMenuId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmWFMenusConversion2,100,1, true, false )
					,new CursorDef("WFMENUSCON3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0092 (WFMenuId, WFMenuName, WFMenuDsc, WFMenuAccLvl, WFMenuOrd, WFMenuIconId, WFMenuIconFileName, WFMenu_LocId) VALUES (?, ?, ?, ?, ?, ?, '', ' ')", GxErrorMask.GX_NOMASK,prmWFMenusConversion3)
				  } ;
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
		 		int cursorLocal = cursor;
		 		// Only cursor 0 returns rows. Its single column is read as a string of length 40
		 		// into element 0 of the first registered buffer.
		 		if ( cursorLocal == 0 )
		 		{
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
		 		}
		}

		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
		 		int cursorLocal = cursor;
		 		// parms arrives in the order the procedure built it: id, name, description, access
		 		// level, order, null flag and icon id. That is seven values for six placeholders.
		 		if ( cursorLocal == 1 )
		 		{
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					// When the flag is true, parameter 6 is bound as a Decimal null and parms[6]
					// is not read.
					if ( (bool)parms[5] )
					{
						stmt.setNull( 6 , System.Data.SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(6, (long)parms[6]);
					}
					return;
		 		}
		}

	}
}
