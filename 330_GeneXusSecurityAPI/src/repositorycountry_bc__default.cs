/*
 * Holds the SQL for the data store named GAM that reads, locks, inserts, updates and deletes
 * REPOSITORYCOUNTRY rows keyed by RepId and CountryId, along with lookups of the parent REPOSITORY
 * and COUNTRY rows. cursorDefinitions builds the shared static def array once and pairs each
 * statement with a parameter list whose order matches its ? placeholders. getResults copies the
 * current row of a query into caller-supplied buffers, chosen by the cursor's index in def, so its
 * case numbers must stay aligned with that array's order.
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
public class repositorycountry_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
/// <summary>
/// Shared by every instance of the class; it stays null until cursorDefinitions first fills it.
/// </summary>
private static GeneXus.Data.NTier.ADO.CursorDef[] def;
private void cursorDefinitions( )
{
			// Later calls find the array already built and keep it, so the statements are created
			// only once per process.
			if ( def == null )
			{
						 Object[] prmBC001H2 ;
						 // RepId comes first, then CountryId, because that is the order of the ?
						 // placeholders in the WHERE clause.
						 prmBC001H2 = new Object[] {
						new ParDef("?RepId",GXType.Int32,9,0) ,
						new ParDef("?CountryId",GXType.Byte,9,0)
						} ;
						 Object[] prmBC001H3 ;
						 prmBC001H3 = new Object[] {
						new ParDef("?RepId",GXType.Int32,9,0) ,
						new ParDef("?CountryId",GXType.Byte,9,0)
						} ;
						 Object[] prmBC001H4 ;
						 prmBC001H4 = new Object[] {
						new ParDef("?RepId",GXType.Int32,9,0)
						} ;
						 Object[] prmBC001H5 ;
						 prmBC001H5 = new Object[] {
						new ParDef("?CountryId",GXType.Byte,9,0)
						} ;
						 Object[] prmBC001H6 ;
						 prmBC001H6 = new Object[] {
						new ParDef("?RepId",GXType.Int32,9,0) ,
						new ParDef("?CountryId",GXType.Byte,9,0)
						} ;
						 Object[] prmBC001H7 ;
						 prmBC001H7 = new Object[] {
						new ParDef("?RepId",GXType.Int32,9,0) ,
						new ParDef("?CountryId",GXType.Byte,9,0)
						} ;
						 Object[] prmBC001H8 ;
						 // The insert parameters follow its column list: the four audit columns,
						 // which are marked nullable, and then the two key columns.
						 prmBC001H8 = new Object[] {
						new ParDef("?RepCountryCreDate",GXType.DateTime,10,5){Nullable=true} ,
						new ParDef("?RepCountryCreUser",GXType.NClob,250,60){Nullable=true} ,
						new ParDef("?RepCountryUpdDate",GXType.DateTime,10,5){Nullable=true} ,
						new ParDef("?RepCountryUpdUser",GXType.NClob,250,60){Nullable=true} ,
						new ParDef("?RepId",GXType.Int32,9,0) ,
						new ParDef("?CountryId",GXType.Byte,9,0)
						} ;
						 Object[] prmBC001H9 ;
						 // For the update, the four SET values come before the two WHERE keys,
						 // matching the order of the placeholders.
						 prmBC001H9 = new Object[] {
						new ParDef("?RepCountryCreDate",GXType.DateTime,10,5){Nullable=true} ,
						new ParDef("?RepCountryCreUser",GXType.NClob,250,60){Nullable=true} ,
						new ParDef("?RepCountryUpdDate",GXType.DateTime,10,5){Nullable=true} ,
						new ParDef("?RepCountryUpdUser",GXType.NClob,250,60){Nullable=true} ,
						new ParDef("?RepId",GXType.Int32,9,0) ,
						new ParDef("?CountryId",GXType.Byte,9,0)
						} ;
						 Object[] prmBC001H10 ;
						 prmBC001H10 = new Object[] {
						new ParDef("?RepId",GXType.Int32,9,0) ,
						new ParDef("?CountryId",GXType.Byte,9,0)
						} ;
						 Object[] prmBC001H11 ;
						 prmBC001H11 = new Object[] {
						new ParDef("?CountryId",GXType.Byte,9,0)
						} ;
						 Object[] prmBC001H12 ;
						 prmBC001H12 = new Object[] {
						new ParDef("?RepId",GXType.Int32,9,0) ,
						new ParDef("?CountryId",GXType.Byte,9,0)
						} ;
						 Object[] prmBC001H13 ;
						 prmBC001H13 = new Object[] {
						new ParDef("?RepId",GXType.Int32,9,0)
						} ;
						// Array position is the cursor number that getResults switches on: 0 is
						// the read with FOR UPDATE, 1 the plain read, 2 and 11 the repository
						// check, 3 and 9 the country name, 4 and 10 the joined read, 5 the
						// key-only read, 6 insert, 7 update and 8 delete. Only the repository
						// lookups use HARDLY_EVER caching; every other query has caching OFF.
						def= new GeneXus.Data.NTier.ADO.CursorDef[] {
							new GeneXus.Data.NTier.ADO.CursorDef("BC001H2", "SELECT \"REPCOUNTRYCREDATE\", \"REPCOUNTRYCREUSER\", \"REPCOUNTRYUPDDATE\", \"REPCOUNTRYUPDUSER\", \"REPID\", \"COUNTRYID\" FROM \"REPOSITORYCOUNTRY\" WHERE \"REPID\" = ? AND \"COUNTRYID\" = ?  FOR UPDATE OF \"REPCOUNTRYCREDATE\", \"REPCOUNTRYCREUSER\", \"REPCOUNTRYUPDDATE\", \"REPCOUNTRYUPDUSER\"", true, GxErrorMask.GX_NOMASK, false, this,prmBC001H2,1, GxCacheFrequency.OFF ,true,false )
							,new GeneXus.Data.NTier.ADO.CursorDef("BC001H3", "SELECT \"REPCOUNTRYCREDATE\", \"REPCOUNTRYCREUSER\", \"REPCOUNTRYUPDDATE\", \"REPCOUNTRYUPDUSER\", \"REPID\", \"COUNTRYID\" FROM \"REPOSITORYCOUNTRY\" WHERE \"REPID\" = ? AND \"COUNTRYID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001H3,1, GxCacheFrequency.OFF ,true,false )
							,new GeneXus.Data.NTier.ADO.CursorDef("BC001H4", "SELECT \"REPID\" FROM \"REPOSITORY\" WHERE \"REPID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001H4,1, GxCacheFrequency.HARDLY_EVER ,true,false )
							,new GeneXus.Data.NTier.ADO.CursorDef("BC001H5", "SELECT \"COUNTRYNAME\" FROM \"COUNTRY\" WHERE \"COUNTRYID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001H5,1, GxCacheFrequency.OFF ,true,false )
							,new GeneXus.Data.NTier.ADO.CursorDef("BC001H6", "SELECT T2.\"COUNTRYNAME\", TM1.\"REPCOUNTRYCREDATE\", TM1.\"REPCOUNTRYCREUSER\", TM1.\"REPCOUNTRYUPDDATE\", TM1.\"REPCOUNTRYUPDUSER\", TM1.\"REPID\", TM1.\"COUNTRYID\" FROM (\"REPOSITORYCOUNTRY\" TM1 INNER JOIN \"COUNTRY\" T2 ON T2.\"COUNTRYID\" = TM1.\"COUNTRYID\") WHERE TM1.\"REPID\" = ? and TM1.\"COUNTRYID\" = ? ORDER BY TM1.\"REPID\", TM1.\"COUNTRYID\" ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001H6,100, GxCacheFrequency.OFF ,true,false )
							,new GeneXus.Data.NTier.ADO.CursorDef("BC001H7", "SELECT \"REPID\", \"COUNTRYID\" FROM \"REPOSITORYCOUNTRY\" WHERE \"REPID\" = ? AND \"COUNTRYID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001H7,1, GxCacheFrequency.OFF ,true,false )
							,new GeneXus.Data.NTier.ADO.CursorDef("BC001H8", "INSERT INTO \"REPOSITORYCOUNTRY\"(\"REPCOUNTRYCREDATE\", \"REPCOUNTRYCREUSER\", \"REPCOUNTRYUPDDATE\", \"REPCOUNTRYUPDUSER\", \"REPID\", \"COUNTRYID\") VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmBC001H8)
							,new GeneXus.Data.NTier.ADO.CursorDef("BC001H9", "UPDATE \"REPOSITORYCOUNTRY\" SET \"REPCOUNTRYCREDATE\"=?, \"REPCOUNTRYCREUSER\"=?, \"REPCOUNTRYUPDDATE\"=?, \"REPCOUNTRYUPDUSER\"=?  WHERE \"REPID\" = ? AND \"COUNTRYID\" = ?", GxErrorMask.GX_NOMASK,prmBC001H9)
							,new GeneXus.Data.NTier.ADO.CursorDef("BC001H10", "DELETE FROM \"REPOSITORYCOUNTRY\"  WHERE \"REPID\" = ? AND \"COUNTRYID\" = ?", GxErrorMask.GX_NOMASK,prmBC001H10)
							,new GeneXus.Data.NTier.ADO.CursorDef("BC001H11", "SELECT \"COUNTRYNAME\" FROM \"COUNTRY\" WHERE \"COUNTRYID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001H11,1, GxCacheFrequency.OFF ,true,false )
							,new GeneXus.Data.NTier.ADO.CursorDef("BC001H12", "SELECT T2.\"COUNTRYNAME\", TM1.\"REPCOUNTRYCREDATE\", TM1.\"REPCOUNTRYCREUSER\", TM1.\"REPCOUNTRYUPDDATE\", TM1.\"REPCOUNTRYUPDUSER\", TM1.\"REPID\", TM1.\"COUNTRYID\" FROM (\"REPOSITORYCOUNTRY\" TM1 INNER JOIN \"COUNTRY\" T2 ON T2.\"COUNTRYID\" = TM1.\"COUNTRYID\") WHERE TM1.\"REPID\" = ? and TM1.\"COUNTRYID\" = ? ORDER BY TM1.\"REPID\", TM1.\"COUNTRYID\" ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001H12,100, GxCacheFrequency.OFF ,true,false )
							,new GeneXus.Data.NTier.ADO.CursorDef("BC001H13", "SELECT \"REPID\" FROM \"REPOSITORY\" WHERE \"REPID\" = ? ", true, GxErrorMask.GX_NOMASK, false, this,prmBC001H13,1, GxCacheFrequency.HARDLY_EVER ,true,false )
						};
			}
	}


/// <summary>
/// Each buf element is a one-element array that receives a single column value. A nullable column
/// is followed by a bool array that records whether the value was null, so buffer slots and column
/// numbers do not line up one to one.
/// </summary>
public void getResults( int cursor ,
GeneXus.Data.NTier.IFieldGetter rslt ,
					    Object[] buf)
{
	switch ( cursor )
			{
				// Here is the slot layout for cursor 0. Columns 1 to 4 each use a value slot and a
				// null-flag slot, which is buf[0] to buf[7]. RepId from column 5 goes to buf[8],
				// and CountryId from column 6 is read as a string of length 9 into buf[9].
				case 0 :
						((System.DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((System.DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((string[]) buf[6])[0] = rslt.getVarchar(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((int[]) buf[8])[0] = rslt.getInt(5);
						((string[]) buf[9])[0] = rslt.getString(6, 9);
						return;
				// Cursor 1 selects the same six columns as cursor 0 and only drops the row lock,
				// so the buffer layout is the same.
				case 1 :
						((System.DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((System.DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((string[]) buf[6])[0] = rslt.getVarchar(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((int[]) buf[8])[0] = rslt.getInt(5);
						((string[]) buf[9])[0] = rslt.getString(6, 9);
						return;
				// The REPOSITORY lookup returns only RepId, so a row being fetched is enough to
				// show that the parent exists.
				case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
				// CountryName is read as a string of length 120.
				case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 120);
						return;
				// The join puts CountryName first in buf[0], which moves each slot from the cursor
				// 0 layout up by one. RepId then lands in buf[9] and CountryId in buf[10].
				case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 120);
						((System.DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((System.DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((string[]) buf[7])[0] = rslt.getVarchar(5);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((int[]) buf[9])[0] = rslt.getInt(6);
						((string[]) buf[10])[0] = rslt.getString(7, 9);
						return;
				// Only the two key columns are selected here, so this cursor can test whether a
				// key pair exists without reading the audit columns.
				case 5 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 9);
						return;
				// Cursors 6 to 8 are INSERT, UPDATE and DELETE and return no rows, so there is no
				// case for them. Any cursor number without a case leaves buf untouched.
				case 9 :
						((string[]) buf[0])[0] = rslt.getString(1, 120);
						return;
				case 10 :
						((string[]) buf[0])[0] = rslt.getString(1, 120);
						((System.DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((System.DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((string[]) buf[7])[0] = rslt.getVarchar(5);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((int[]) buf[9])[0] = rslt.getInt(6);
						((string[]) buf[10])[0] = rslt.getString(7, 9);
						return;
				case 11 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
	}
	}
	/// <summary>
	/// The name "GAM" links this helper to its data store.
	/// </summary>
	public override string getDataStoreName( )
	{
		return "GAM";
	}

	public repositorycountry_bc__default()
	{
	}

	/// <summary>
	/// The explicit interface member cannot be called by its simple name from inside the class, so
	/// this call resolves to the other setParameters method the class can reach.
	/// </summary>
	void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
	{
		setParameters(cursor, stmt, parms);
	}

}
}
