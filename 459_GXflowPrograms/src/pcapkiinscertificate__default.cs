/*
 * Supplies the SQL statements, parameter binding and result mapping for pcapkiinscertificate's
 * DataStoreProvider. getCursors returns nine cursors, and their positions are the indexes the
 * procedure passes to execute, readNext and close. setParameters turns the procedure's Object[]
 * for a cursor into statement parameters. getResults copies a fetched row into the buffer arrays
 * that the procedure registered for that cursor index. The cursor definitions are built once into
 * a static array and then reused.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using System;
using System.Data;
namespace GXflow.Programs
{
	public class pcapkiinscertificate__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Same lazily cached configuration reads as in the procedure; the data store name is what
		/// getDataStoreName reports.
		/// </summary>
		string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Adds a "." after a non-empty schema name, and yields nothing when no schema is
		/// configured.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The cursor kind must match the statement: ForEachCursor for SELECTs and UpdateCursor for
		/// UPDATE or INSERT. Cursor i uses the definition named P00HG(i+2).
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
               new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
				,new ForEachCursor(def[6])
				,new UpdateCursor(def[7])
				,new ForEachCursor(def[8])
			};
		}

		/// <summary>
		/// Static, so the definitions are shared by every instance after the first call to
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			// The definitions are built only on first use; later calls reuse the cached array.
			if ( def == null )
			{
				 Object[] prmP00HG2;
				 // Each parameter entry gives a name, a GeneXus type and a size. The sizes match
				 // the column lengths read back in getResults, for example 40 for the serial
				 // number.
				 prmP00HG2 = new Object[] {
				 new Object[] {"CACertId",GeneXus.Data.GXType.Int64,10,0}
				} ;
				 Object[] prmP00HG3;
				 // Three entries because the cursor 1 query has three placeholders, two of which
				 // are the owner.
				 prmP00HG3 = new Object[] {
				 new Object[] {"AV8CAPkiCertificate__Ownerid",GeneXus.Data.GXType.NVarChar,50,0} ,
				 new Object[] {"AV8CAPkiCertificate__Ownerid",GeneXus.Data.GXType.NVarChar,50,0} ,
				 new Object[] {"AV8CAPki_1Serialnumber",GeneXus.Data.GXType.NVarChar,40,0}
				} ;
				 Object[] prmP00HG4;
				 prmP00HG4 = new Object[] {
				 new Object[] {"CACIssuerId",GeneXus.Data.GXType.Int16,4,0}
				} ;
				 Object[] prmP00HG5;
				 prmP00HG5 = new Object[] {
				 new Object[] {"CACertDel",GeneXus.Data.GXType.Int16,1,0} ,
				 new Object[] {"CACertId",GeneXus.Data.GXType.Int64,10,0}
				} ;
				 Object[] prmP00HG6;
				 prmP00HG6 = new Object[] {
				 new Object[] {"AV8CAPki_2Issuerdnbase64",GeneXus.Data.GXType.Clob,1000,254}
				} ;
				 Object[] prmP00HG7;
				 prmP00HG7 = new Object[] {
				 new Object[] {"CACIssuerDN",GeneXus.Data.GXType.Clob,1000,254} ,
				 new Object[] {"CACIssuerName",GeneXus.Data.GXType.NVarChar,60,0}
				} ;
				 Object[] prmP00HG8;
				 prmP00HG8 = new Object[] {
				} ;
				 Object[] prmP00HG9;
				 prmP00HG9 = new Object[] {
				 new Object[] {"CACertOwner",GeneXus.Data.GXType.NVarChar,50,0} ,
				 new Object[] {"CACIssuerId",GeneXus.Data.GXType.Int16,4,0} ,
				 new Object[] {"CACertSN",GeneXus.Data.GXType.NVarChar,40,0} ,
				 new Object[] {"CACertVFrom",GeneXus.Data.GXType.DateTime,8,5} ,
				 new Object[] {"CACertVTo",GeneXus.Data.GXType.DateTime,8,5} ,
				 new Object[] {"CACertRawData",GeneXus.Data.GXType.Clob,10240,254}
				} ;
				 Object[] prmP00HG10;
				 prmP00HG10 = new Object[] {
				} ;
				 // The array order fixes the cursor indexes, so P00HG2 is cursor 0 and P00HG10 is
				 // cursor 8. The IDENTITY_VAL_LOCAL queries return the identity value generated by
				 // the latest insert on the same connection. The certificate insert stores
				 // CACertDel as the literal 0, so a new row starts active.
				 def= new CursorDef[] {
					new CursorDef("P00HG2", "SELECT CACIssuerId, CACertSN, CACertOwner, CACertId, CACertDel FROM CACerts WHERE CACertId = ?  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HG2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00HG3", "SELECT CACertId, CACertOwner FROM CACerts WHERE (CACertOwner = ?) AND ((CACertOwner = ?) AND (CACertSN = ?)) ORDER BY CACertOwner ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HG3,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00HG4", "SELECT CACIssuerDN FROM CACIssuers WHERE CACIssuerId = ?  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HG4,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00HG5", "UPDATE CACerts SET CACertDel=?  WHERE CACertId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HG5)
					,new CursorDef("P00HG6", "SELECT CACIssuerDN, CACIssuerId FROM CACIssuers WHERE CACIssuerDN = ? ORDER BY CACIssuerId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HG6,100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P00HG7", "INSERT INTO CACIssuers(CACIssuerDN,CACIssuerName) VALUES(?, ?)", GxErrorMask.GX_NOMASK, prmP00HG7)
					,new CursorDef("P00HG8", "SELECT IDENTITY_VAL_LOCAL() FROM SYSIBM/SYSDUMMY1  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HG8,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00HG9", "INSERT INTO CACerts(CACertOwner,CACIssuerId,CACertSN,CACertVFrom,CACertVTo,CACertRawData,CACertDel) VALUES(?, ?, ?, ?, ?, ?, 0)", GxErrorMask.GX_NOMASK, prmP00HG9)
					,new CursorDef("P00HG10", "SELECT IDENTITY_VAL_LOCAL() FROM SYSIBM/SYSDUMMY1  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HG10,1,GxCacheFrequency.OFF,true,false )
				 };
			}
		}

		/// <summary>
		/// Each case fills the buffers in the order the procedure listed them for that cursor, for
		/// example cursor 0 as issuer id, serial number, owner, id, deleted flag. The update and
		/// insert cursors 3, 5 and 7 return nothing, so they have no case.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 50);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					break;
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 50);
					break;
					case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					break;
					case 4 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
					case 6 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					break;
					case 8 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
			}
		}

		/// <summary>
		/// Parameters are bound by 1-based position in the SQL. Cursors 6 and 8 take no parameters
		/// and have no case.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					break;
					case 1 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					break;
					case 2 :
					stmt.SetParameter(1, (short)parms[0]);
					break;
					case 3 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					break;
					case 4 :
					stmt.SetParameter(1, (String)parms[0]);
					break;
					// parms[1] is the null-flag for the issuer name: true binds SQL NULL, false
					// binds parms[2].
					case 5 :
					stmt.SetParameter(1, (String)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(2, (string)parms[2]);
					}
					break;
					// Null-flags sit between the values in parms, so the indexes drift. Statement
					// parameter 4 takes parms[4] when parms[3] is false, parameter 5 takes
					// parms[6] when parms[5] is false, and parameter 6 takes parms[7].
					case 7 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					if ( (bool)parms[3] )
					{
						stmt.setNull( 4 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(4, (DateTime)parms[4]);
					}
					if ( (bool)parms[5] )
					{
						stmt.setNull( 5 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(5, (DateTime)parms[6]);
					}
					stmt.SetParameter(6, (string)parms[7]);
					break;
			}
		}

		static string _GXflowDataStore = null;
		static string _GXflowDBSchema = null;
		static string _GXFlowDeclareRI = null;
	}

}
