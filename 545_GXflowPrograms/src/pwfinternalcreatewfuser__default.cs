/*
 * Supplies the SQL statements and the parameter and result wiring the data layer uses to create or
 * update a workflow user. getCursors turns the shared definitions into seven cursors: a locking
 * select of a WFUsers row by user code, an update and an insert of that row, an insert into
 * WFPasswords, and three identical inserts into WFRoles1. The definitions are built once into the
 * static def array and shared by every instance. setParameters and getResults address each cursor
 * by its index and bind or read values by ordinal position, so a change to any statement's column
 * order must be repeated in the descriptor arrays and in both switches.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

	namespace GXflow.Programs
	{
	public class pwfinternalcreatewfuser__default  : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Resolves lazily through GXflowDataStore, so the configuration is only consulted on first
		/// use.
		/// </summary>
		public override string getDataStoreName()
		{
		   return GXflowDataStore;
		}	
		
		/// <summary>
		/// A null value means the setting has not been read yet; after the first read the value is
		/// kept for all instances.
		/// </summary>
		static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					// When the GXflowDataStore key is absent the store name falls back to
					// "Default".
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					// A missing GXflowDBSchema key becomes an empty string, which
					// GXflowDBSchemaPrefix treats as "no schema".
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					// A missing key becomes an empty string, so the property is never null after
					// its first read.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Builds a qualifier for table names, e.g. schema "WF" gives "WF." and an empty schema
		/// gives no prefix at all.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

		public ICursor[] getCursors()
		{
			// Must run first, because every cursor constructor below reads an entry of def.
			cursorDefinitions();
			Cursor[] cursors = new Cursor[7];

			// Only cursor 0 returns rows, so it is the only ForEachCursor; the array index of each
			// cursor is the number that setParameters and getResults switch on.
			cursors[0] = new ForEachCursor(def[0])
				;
			cursors[1] = new UpdateCursor(def[1])
				;
			cursors[2] = new UpdateCursor(def[2])
				;
			cursors[3] = new UpdateCursor(def[3])
				;
			cursors[4] = new UpdateCursor(def[4])
				;
			cursors[5] = new UpdateCursor(def[5])
				;
			cursors[6] = new UpdateCursor(def[6])
				;
			return cursors;
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			// The null check means the definitions are built on the first call only and then
			// reused.
			if ( def == null )
			{
						Object[] prmP008N2;
				 // Two entries bind the same user code because the WHERE clause below compares
				 // WFUsrCod twice.
				 prmP008N2 = new Object[] {
				new Object[] {"AV15WFUsrCod",GeneXus.Data.GXType.VarChar,100,40} ,
				new Object[] {"AV15WFUsrCod",GeneXus.Data.GXType.VarChar,100,40}
				};
				Object[] prmP008N3;
				 // Order follows the SET list of the update, with the key WFUsrCod last to match
				 // its WHERE clause.
				 prmP008N3 = new Object[] {
				new Object[] {"WFUsrDel",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[] {"WFUsrPwdExpDate",GeneXus.Data.GXType.DateTime,8,5} ,
				new Object[] {"WFUsrPwdMustChg",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[] {"WFUsrName",GeneXus.Data.GXType.VarChar,100,0} ,
				new Object[] {"WFUsrEmail",GeneXus.Data.GXType.Char,100,0} ,
				new Object[] {"WFUsrAccLev",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[] {"WFUsrRblReq",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[] {"WFLngId",GeneXus.Data.GXType.Char,3,0} ,
				new Object[] {"WFUsrInternal",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[] {"WFUsrOut",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[] {"WFUsrBloc",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[] {"WFUsrAccType",GeneXus.Data.GXType.Char,1,0} ,
				new Object[] {"WFUsrUID",GeneXus.Data.GXType.Char,40,0} ,
				new Object[] {"WFUsrEncPwd",GeneXus.Data.GXType.Char,100,0} ,
				new Object[] {"WFUsrCod",GeneXus.Data.GXType.VarChar,100,40}
				};
				Object[] prmP008N4;
				 // Order follows the first fifteen columns of the insert; the remaining columns
				 // receive literal defaults written into the SQL itself.
				 prmP008N4 = new Object[] {
				new Object[] {"WFUsrCod",GeneXus.Data.GXType.VarChar,100,40} ,
				new Object[] {"WFUsrName",GeneXus.Data.GXType.VarChar,100,0} ,
				new Object[] {"WFUsrEmail",GeneXus.Data.GXType.Char,100,0} ,
				new Object[] {"WFUsrEncPwd",GeneXus.Data.GXType.Char,100,0} ,
				new Object[] {"WFUsrAccLev",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[] {"WFUsrAccType",GeneXus.Data.GXType.Char,1,0} ,
				new Object[] {"WFUsrOut",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[] {"WFUsrBloc",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[] {"WFLngId",GeneXus.Data.GXType.Char,3,0} ,
				new Object[] {"WFUsrRblReq",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[] {"WFUsrInternal",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[] {"WFUsrDel",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[] {"WFUsrPwdExpDate",GeneXus.Data.GXType.DateTime,8,5} ,
				new Object[] {"WFUsrPwdMustChg",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[] {"WFUsrUID",GeneXus.Data.GXType.Char,40,0}
				};
				Object[] prmP008N5;
				 prmP008N5 = new Object[] {
				new Object[] {"WFUsrCod",GeneXus.Data.GXType.VarChar,100,40} ,
				new Object[] {"WFUsrOldEncPwd",GeneXus.Data.GXType.Char,100,0} ,
				new Object[] {"WFUsrPwdDate",GeneXus.Data.GXType.Char,8,0}
				};
				Object[] prmP008N6;
				 prmP008N6 = new Object[] {
				new Object[] {"WFRolCod",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"WFUsrCod",GeneXus.Data.GXType.VarChar,100,40}
				};
				Object[] prmP008N7;
				 prmP008N7 = new Object[] {
				new Object[] {"WFRolCod",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"WFUsrCod",GeneXus.Data.GXType.VarChar,100,40}
				};
				Object[] prmP008N8;
				 prmP008N8 = new Object[] {
				new Object[] {"WFRolCod",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"WFUsrCod",GeneXus.Data.GXType.VarChar,100,40}
				};
				// FOR UPDATE makes P008N2 lock the selected user row, so an update through P008N3
				// can follow without the row changing in between.
				def= new CursorDef[] {
					new CursorDef("P008N2", "SELECT WFUsrCod, WFUsrDel, WFUsrPwdExpDate, WFUsrPwdMustChg, WFUsrName, WFUsrEmail, WFUsrAccLev, WFUsrRblReq, WFLngId, WFUsrInternal, WFUsrOut, WFUsrBloc, WFUsrAccType, WFUsrUID, WFUsrEncPwd FROM WFUsers WHERE (WFUsrCod = ?) AND (WFUsrCod = ?)  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008N2,1,GxCacheFrequency.TIME_TO_TIME,true,false )
					,new CursorDef("P008N3", "UPDATE WFUsers SET WFUsrDel=?, WFUsrPwdExpDate=?, WFUsrPwdMustChg=?, WFUsrName=?, WFUsrEmail=?, WFUsrAccLev=?, WFUsrRblReq=?, WFLngId=?, WFUsrInternal=?, WFUsrOut=?, WFUsrBloc=?, WFUsrAccType=?, WFUsrUID=?, WFUsrEncPwd=?  WHERE WFUsrCod = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008N3)
					,new CursorDef("P008N4", "INSERT INTO WFUsers(WFUsrCod,WFUsrName,WFUsrEmail,WFUsrEncPwd,WFUsrAccLev,WFUsrAccType,WFUsrOut,WFUsrBloc,WFLngId,WFUsrRblReq,WFUsrInternal,WFUsrDel,WFUsrPwdExpDate,WFUsrPwdMustChg,WFUsrUID,WFCalId,WFUsrPrcCal,WFUsrOutStart,WFUsrOutReturn,WFUsrOutMsg,WFUsrAutBck,WFUsrSubAct,WFUsrUSub,WFUsrRSub,WFUsrSH,WFUsrExpTime,WFUsrLstCon,WFUsrPhoto,WFUsrPhotoUrl,WFUsrLoginName) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 0000, '', '00000000', '00000000', '', 0, 0, '', 000000, '', '0001-01-01-00.00.00.000000', '0001-01-01-00.00.00.000000', BLOB(' '), '', '')", GxErrorMask.GX_NOMASK,prmP008N4)
					,new CursorDef("P008N5", "INSERT INTO WFPasswords(WFUsrCod,WFUsrOldEncPwd,WFUsrPwdDate) VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK,prmP008N5)
					,new CursorDef("P008N6", "INSERT INTO WFRoles1(WFRolCod,WFUsrCod,WFUsrRolSub,WFURUsrSub) VALUES(?, ?, '', '')", GxErrorMask.GX_NOMASK,prmP008N6)
					,new CursorDef("P008N7", "INSERT INTO WFRoles1(WFRolCod,WFUsrCod,WFUsrRolSub,WFURUsrSub) VALUES(?, ?, '', '')", GxErrorMask.GX_NOMASK,prmP008N7)
					,new CursorDef("P008N8", "INSERT INTO WFRoles1(WFRolCod,WFUsrCod,WFUsrRolSub,WFURUsrSub) VALUES(?, ?, '', '')", GxErrorMask.GX_NOMASK,prmP008N8)
				};
			}

		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			int currentCursor = cursor;
			switch(currentCursor)
			{
				// Slot 9 holds the null flag for WFLngId, so buffer indices sit one below the
				// column number up to column 9 and equal it from column 10 on; for example column
				// 6, WFUsrEmail, lands in buf[5] and column 10 in buf[10].
				case 0:
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((string[]) buf[5])[0] = rslt.getString(6, 100);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((short[]) buf[7])[0] = rslt.getShort(8);
					((string[]) buf[8])[0] = rslt.getString(9, 3);
					((bool[]) buf[9])[0] = rslt.wasNull(9);
					((short[]) buf[10])[0] = rslt.getShort(10);
					((short[]) buf[11])[0] = rslt.getShort(11);
					((short[]) buf[12])[0] = rslt.getShort(12);
					((string[]) buf[13])[0] = rslt.getString(13, 1);
					((string[]) buf[14])[0] = rslt.getString(14, 40);
					((string[]) buf[15])[0] = rslt.getString(15, 100);
					break;
			}
		}

		 /// <summary>
		 /// The parms layout mirrors the descriptor arrays, except that the update and the insert
		 /// each carry one extra null flag in front of the WFLngId value.
		 /// </summary>
		 public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		 {
			 int currentCursor = cursor;
			switch(currentCursor)
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					break;
				case 1 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterDatetime(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					stmt.SetParameter(7, (short)parms[6]);
					// parms[7] flags a null language id; when true, position 8 is bound as an SQL
					// null of type NChar and parms[8] is not read. From position 9 on, the parms
					// index equals the parameter position, and position 15 supplies the WHERE key.
					if ((bool) parms[7])
					{
						stmt.setNull( 8 , System.Data.SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(8, (string)parms[8]);
					}
					stmt.SetParameter(9, (short)parms[9]);
					stmt.SetParameter(10, (short)parms[10]);
					stmt.SetParameter(11, (short)parms[11]);
					stmt.SetParameter(12, (string)parms[12]);
					stmt.SetParameter(13, (string)parms[13]);
					stmt.SetParameter(14, (string)parms[14]);
					stmt.SetParameter(15, (string)parms[15]);
					break;
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					stmt.SetParameter(7, (short)parms[6]);
					stmt.SetParameter(8, (short)parms[7]);
					// For the insert the language flag is parms[8] and the value parms[9], so
					// parameter 9 is either NChar null or the language code; every later position
					// again equals its parms index.
					if ((bool) parms[8])
					{
						stmt.setNull( 9 , System.Data.SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(9, (string)parms[9]);
					}
					stmt.SetParameter(10, (short)parms[10]);
					stmt.SetParameter(11, (short)parms[11]);
					stmt.SetParameter(12, (short)parms[12]);
					stmt.SetParameterDatetime(13, (DateTime)parms[13]);
					stmt.SetParameter(14, (short)parms[14]);
					stmt.SetParameter(15, (string)parms[15]);
					break;
				// The three WFPasswords values are bound in column order: user code, old encrypted
				// password, and password date.
				case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (DateTime)parms[2]);
					break;
				// Cursors 4, 5 and 6 share one layout of role code then user code; the two
				// subscription columns are written as empty strings inside the SQL.
				case 4 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					break;
				case 5 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					break;
				case 6 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					break;
			}
		}
	}

	}
