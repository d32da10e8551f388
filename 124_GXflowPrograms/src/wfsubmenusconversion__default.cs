/*
 * Supplies the two SQL cursors for the submenu conversion. Cursor 0 selects order, visibility,
 * submenu id and menu id from WFSubMenus, sorted by WFMenuId then WFSubMenuId. Cursor 1 inserts
 * one GXA0093 row. getCursors builds both definitions on first use, getResults fills the
 * procedure's buffers from a fetched row, and setParameters binds the insert values. Each of these
 * methods acts only on its own cursor index.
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
	public class wfsubmenusconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The value is read from configuration once and kept in a static field, defaulting to
		/// "Default". getDataStoreName returns it.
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
		/// The field is static, so the definitions and the schema prefix inside their SQL are fixed
		/// by the first getCursors call in the process.
		/// </summary>
		private static CursorDef[] defWFSubMenusConversion;


		public ICursor[] getCursors ()
		{
			cursorDefinitions();
			// Position 0 is the select that executePrivate loops over, and position 1 is the
			// insert it runs per row.
			return new Cursor[] {new ForEachCursor(defWFSubMenusConversion[0]),new UpdateCursor(defWFSubMenusConversion[1])} ;
		}

		private void cursorDefinitions()
		{
			if ( defWFSubMenusConversion == null )
			{
			 Object[] prmWFSubMenusConversion2;
			 prmWFSubMenusConversion2 = new Object[] {
			} ;
			 Object[] prmWFSubMenusConversion3;
			 // Entries match the insert's five ? placeholders in order. Visibility and order are
			 // SmallInt and the icon id is Int8.
			 prmWFSubMenusConversion3 = new Object[] {
			new Object[] {"AV2WFMenuId",IfxType.Char,100,0} ,
			new Object[] {"AV3WFSubMenuId",IfxType.Char,100,0} ,
			new Object[] {"AV4WFSubMenuVis",IfxType.SmallInt,1,0} ,
			new Object[] {"AV5WFSubMenuOrd",IfxType.SmallInt,4,0} ,
			new Object[] {"AV6WFSubMenuIconId",IfxType.Int8,10,0}
			} ;
			 defWFSubMenusConversion = new CursorDef[] {
					new CursorDef("WFSUBMENUS2", "SELECT WFSubMenuOrd, WFSubMenuVis, WFSubMenuId, WFMenuId FROM " + GXflowDBSchemaPrefix + "WFSubMenus ORDER BY WFMenuId, WFSubMenuId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmWFSubMenusConversion2,100,3, true, false )
					,new CursorDef("WFSUBMENUS3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0093 (WFMenuId, WFSubMenuId, WFSubMenuVis, WFSubMenuOrd, WFSubMenuIconId) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFSubMenusConversion3)
				  } ;
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
		 		int cursorLocal = cursor;
		 		// Only cursor 0 yields rows. Columns 1 and 2 are read as shorts into buf[0] and
		 		// buf[1], and columns 3 and 4 as strings of length 40 into buf[2] and buf[3].
		 		if ( cursorLocal == 0 )
		 		{
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					return;
		 		}
		}

		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
		 		int cursorLocal = cursor;
		 		// parms holds menu id, submenu id, visibility, order, the null flag and the icon
		 		// id, which is six values for five placeholders.
		 		if ( cursorLocal == 1 )
		 		{
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					// A true flag binds parameter 5 as a Decimal null and skips parms[5];
					// otherwise the long in parms[5] is bound.
					if ( (bool)parms[4] )
					{
						stmt.setNull( 5 , System.Data.SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(5, (long)parms[5]);
					}
					return;
		 		}
		}

	}
}
