/*
 * Builds a set of database tables and their indexes by running DB2-style DDL (GRAPHIC, VARGRAPHIC,
 * CCSID) on the default data store, one table per method. Each method first tries CREATE TABLE. If
 * that throws, it clears the name by trying DROP TABLE, then DROP VIEW, then DROP FUNCTION, and
 * then issues CREATE TABLE again. Methods whose tables carry indexes then create each index; if
 * that fails, they drop the index and create it once more. Every statement goes through the shared
 * RGZ command field, which is rebuilt, executed and dropped per statement, so two calls running at
 * once on one instance would overwrite each other's command.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Reorg;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus;

using GeneXus.Metadata;
	
namespace Jalnora.Security.API
{
	/// <summary>
	/// reorg.
	/// </summary>
	public partial class reorg : GXReorganization
	{
   		/// <summary>
   		/// Creates RepQuestionUser keyed on (RepId, QstUserId), plus a unique index on (RepId,
   		/// QstUserGUID). On a schema where neither name is taken, only the first CREATE TABLE and
   		/// the first CREATE INDEX run; the recovery branches run only when a statement throws.
   		/// </summary>
   		public void CreateRepQuestionUser( )
		{
			// sDDL holds the text of the current statement and is overwritten before each
			// GxCommand is built; nothing reads it after the method returns.
			string sDDL = "";
			try
		    {
				// RepId and QstUserId are DECIMAL(9), so each key part holds at most nine digits,
				// up to 999,999,999. The audit columns and QstUserGUID are NOT NULL, so every
				// insert must supply them, while QstUserName and QstUserDsc may be null.
				sDDL = " CREATE TABLE RepQuestionUser (RepId  DECIMAL( 9) NOT NULL , QstUserId  DECIMAL( 9) NOT NULL , QstUserName  GRAPHIC(254) CCSID 13488 , QstUserDsc  GRAPHIC(254) CCSID 13488 , QstUserCreDate  TIMESTAMP NOT NULL , QstUserCreUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , QstUserUpdDate  TIMESTAMP NOT NULL , QstUserUpdUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , QstUserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, QstUserId))  ";
				// A fresh GxCommand is built on the default data store's connection for each
				// statement. The same pattern repeats for every statement below: set ErrorMask,
				// call ExecuteStmt, then call Drop.
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
               	// If ExecuteStmt throws, control jumps straight to the catch, so this Drop is
               	// skipped and the fallback chain starts.
               	RGZ.Drop();
		    }
		    catch(System.Exception)
		    {
             	// Any failure of the first CREATE, whatever its cause, is handled as if the name
             	// were already taken. The drops are tried in turn, table first, and each later one
             	// runs only if the earlier one threw. Dropping an existing table discards all of
             	// its rows.
             	try
              	{
	              	sDDL = " DROP TABLE RepQuestionUser ";
	             	RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
	              	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
	               	RGZ.ExecuteStmt();
	               	RGZ.Drop();
            	}
              	catch(System.Exception)
              	{
               		// Reached only when DROP TABLE threw, for example because the name belongs to
               		// a view rather than a table.
               		try
              		{
                  		sDDL = " DROP VIEW RepQuestionUser ";
	               		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
	                	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
	                	RGZ.ExecuteStmt();
	                	RGZ.Drop();
               		}
               		catch(System.Exception)
				    {
						// This is the last drop attempt, and its exception is swallowed, so
						// control always reaches the second CREATE TABLE below. This step sets
						// GX_MASKLOOPLOCK where the table and view drops set GX_MASKNOTFOUND.
						try
						{
							sDDL = " DROP FUNCTION RepQuestionUser ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
		                catch(System.Exception)
		                {
		                }
				    }
				}
				// The retry sits outside the inner try blocks, so if it still fails, the exception
				// leaves the method and the index step never runs. Trace: if RepQuestionUser
				// already exists as a view, the first CREATE throws, DROP TABLE throws, DROP VIEW
				// succeeds, and this CREATE builds the table.
				sDDL = " CREATE TABLE RepQuestionUser (RepId  DECIMAL( 9) NOT NULL , QstUserId  DECIMAL( 9) NOT NULL , QstUserName  GRAPHIC(254) CCSID 13488 , QstUserDsc  GRAPHIC(254) CCSID 13488 , QstUserCreDate  TIMESTAMP NOT NULL , QstUserCreUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , QstUserUpdDate  TIMESTAMP NOT NULL , QstUserUpdUser  VARGRAPHIC(250) CCSID 13488 NOT NULL , QstUserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , PRIMARY KEY(RepId, QstUserId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
               	RGZ.Drop();
		  	}
		  	// Runs after the table step because the index needs the table to exist. It runs
		  	// whether the table came from the first CREATE or from the retry.
		  	try
          	{
              	// Unique over (RepId, QstUserGUID). Two rows with RepId 1 and the same GUID are
              	// rejected even when their QstUserId values differ, say 1 and 2.
              	sDDL = " CREATE UNIQUE INDEX UREPQSTUSERGUID ON RepQuestionUser (RepId ,QstUserGUID ) ";
               	RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
               	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
              	RGZ.Drop();
          	}
          	catch(System.Exception)
          	{
              // Recovery assumes the index name is already in use: drop it, then create it again.
              // Neither statement is guarded, so a failure of either propagates to the caller.
              sDDL = " DROP INDEX UREPQSTUSERGUID ";
              RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
              RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
              RGZ.ExecuteStmt();
              RGZ.Drop();
              sDDL = " CREATE UNIQUE INDEX UREPQSTUSERGUID ON RepQuestionUser (RepId ,QstUserGUID ) ";
              RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
              RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
              RGZ.ExecuteStmt();
              RGZ.Drop();
          	}
		}
		/// <summary>
		/// Creates AuthenticationTypeProp with the same create, drop, and retry sequence; no index
		/// follows the table.
		/// </summary>
		public void CreateAuthenticationTypeProp( )
		{
			string sDDL = "";
			try
		    {
				// The four-column key stores one row per (RepId, AutTypeName, AutTypePropId,
				// AutTypePropToken). AutTypePropValue is the only nullable column and holds up to
				// 400 characters.
				sDDL = " CREATE TABLE AuthenticationTypeProp (RepId  DECIMAL( 9) NOT NULL , AutTypeName  GRAPHIC(60) CCSID 13488 NOT NULL , AutTypePropId  GRAPHIC(60) CCSID 13488 NOT NULL , AutTypePropToken  GRAPHIC(40) CCSID 13488 NOT NULL , AutTypePropValue  VARGRAPHIC(400) CCSID 13488 , PRIMARY KEY(RepId, AutTypeName, AutTypePropId, AutTypePropToken))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
               	RGZ.Drop();
		    }
		    catch(System.Exception)
		    {
             	// As above, each drop is tried only if the previous one threw, in the order table,
             	// view, function.
             	try
              	{
	              	sDDL = " DROP TABLE AuthenticationTypeProp ";
	             	RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
	              	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
	               	RGZ.ExecuteStmt();
	               	RGZ.Drop();
            	}
              	catch(System.Exception)
              	{
               		try
              		{
                  		sDDL = " DROP VIEW AuthenticationTypeProp ";
	               		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
	                	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
	                	RGZ.ExecuteStmt();
	                	RGZ.Drop();
               		}
               		catch(System.Exception)
				    {
						try
						{
							sDDL = " DROP FUNCTION AuthenticationTypeProp ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
		                catch(System.Exception)
		                {
		                }
				    }
				}
				// This is the second attempt after clearing the name; an exception here escapes to
				// the caller.
				sDDL = " CREATE TABLE AuthenticationTypeProp (RepId  DECIMAL( 9) NOT NULL , AutTypeName  GRAPHIC(60) CCSID 13488 NOT NULL , AutTypePropId  GRAPHIC(60) CCSID 13488 NOT NULL , AutTypePropToken  GRAPHIC(40) CCSID 13488 NOT NULL , AutTypePropValue  VARGRAPHIC(400) CCSID 13488 , PRIMARY KEY(RepId, AutTypeName, AutTypePropId, AutTypePropToken))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
               	RGZ.Drop();
		  	}
		}
		/// <summary>
		/// Creates AuthenticationTypeLng, holding one row per (RepId, AutTypeName, AutTypeLngId).
		/// RepId and AutTypeName have the same types as in AuthenticationTypeProp.
		/// </summary>
		public void CreateAuthenticationTypeLng( )
		{
			string sDDL = "";
			try
		    {
				// GRAPHIC columns are fixed length, so the database pads a value shorter than
				// three characters in AutTypeLngId to three. AutTypeNameLng and AutTypeDscLng may
				// be null.
				sDDL = " CREATE TABLE AuthenticationTypeLng (RepId  DECIMAL( 9) NOT NULL , AutTypeName  GRAPHIC(60) CCSID 13488 NOT NULL , AutTypeLngId  GRAPHIC(3) CCSID 13488 NOT NULL , AutTypeNameLng  GRAPHIC(254) CCSID 13488 , AutTypeDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, AutTypeName, AutTypeLngId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
               	RGZ.Drop();
		    }
		    catch(System.Exception)
		    {
             	try
              	{
	              	sDDL = " DROP TABLE AuthenticationTypeLng ";
	             	RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
	              	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
	               	RGZ.ExecuteStmt();
	               	RGZ.Drop();
            	}
              	catch(System.Exception)
              	{
               		try
              		{
                  		sDDL = " DROP VIEW AuthenticationTypeLng ";
	               		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
	                	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
	                	RGZ.ExecuteStmt();
	                	RGZ.Drop();
               		}
               		catch(System.Exception)
				    {
						try
						{
							// As in the other methods, a failed DROP FUNCTION is ignored and the
							// retry CREATE below still runs.
							sDDL = " DROP FUNCTION AuthenticationTypeLng ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
		                catch(System.Exception)
		                {
		                }
				    }
				}
				// If this retry throws, the table is left absent and the caller receives the
				// exception.
				sDDL = " CREATE TABLE AuthenticationTypeLng (RepId  DECIMAL( 9) NOT NULL , AutTypeName  GRAPHIC(60) CCSID 13488 NOT NULL , AutTypeLngId  GRAPHIC(3) CCSID 13488 NOT NULL , AutTypeNameLng  GRAPHIC(254) CCSID 13488 , AutTypeDscLng  GRAPHIC(254) CCSID 13488 , PRIMARY KEY(RepId, AutTypeName, AutTypeLngId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
               	RGZ.Drop();
		  	}
		}
		/// <summary>
		/// Creates CountryLng keyed on (CountryId, CountryLngId). No foreign key to Country is
		/// declared, so the two tables can be created in either order.
		/// </summary>
		public void CreateCountryLng( )
		{
			string sDDL = "";
			try
		    {
				// CountryNameLng is NOT NULL here, unlike the nullable language name columns of
				// AuthenticationTypeLng. For example, CountryId "UY" with CountryLngId "spa" and
				// "eng" gives two rows.
				sDDL = " CREATE TABLE CountryLng (CountryId  GRAPHIC(9) CCSID 13488 NOT NULL , CountryLngId  GRAPHIC(3) CCSID 13488 NOT NULL , CountryNameLng  GRAPHIC(120) CCSID 13488 NOT NULL , PRIMARY KEY(CountryId, CountryLngId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
               	RGZ.Drop();
		    }
		    catch(System.Exception)
		    {
             	try
              	{
	              	sDDL = " DROP TABLE CountryLng ";
	             	RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
	              	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
	               	RGZ.ExecuteStmt();
	               	RGZ.Drop();
            	}
              	catch(System.Exception)
              	{
               		try
              		{
                  		sDDL = " DROP VIEW CountryLng ";
	               		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
	                	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
	                	RGZ.ExecuteStmt();
	                	RGZ.Drop();
               		}
               		catch(System.Exception)
				    {
						try
						{
							sDDL = " DROP FUNCTION CountryLng ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
		                catch(System.Exception)
		                {
		                }
				    }
				}
				// This is the retry after clearing the name; a failure propagates to the caller.
				sDDL = " CREATE TABLE CountryLng (CountryId  GRAPHIC(9) CCSID 13488 NOT NULL , CountryLngId  GRAPHIC(3) CCSID 13488 NOT NULL , CountryNameLng  GRAPHIC(120) CCSID 13488 NOT NULL , PRIMARY KEY(CountryId, CountryLngId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
               	RGZ.Drop();
		  	}
		}
		/// <summary>
		/// Creates Country keyed on CountryId alone. CountryName and Country_iso_3 are required,
		/// while the four audit columns may be null.
		/// </summary>
		public void CreateCountry( )
		{
			string sDDL = "";
			try
		    {
				// Country_iso_3 is GRAPHIC(3), fixed at three characters. CountryId is GRAPHIC(9),
				// the same width as CountryId in CountryLng.
				sDDL = " CREATE TABLE Country (CountryId  GRAPHIC(9) CCSID 13488 NOT NULL , CountryName  GRAPHIC(120) CCSID 13488 NOT NULL , Country_iso_3  GRAPHIC(3) CCSID 13488 NOT NULL , CountryCreDate  TIMESTAMP , CountryCreUser  VARGRAPHIC(250) CCSID 13488 , CountryUpdDate  TIMESTAMP , CountryUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(CountryId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
               	RGZ.Drop();
		    }
		    catch(System.Exception)
		    {
             	try
              	{
	              	sDDL = " DROP TABLE Country ";
	             	RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
	              	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
	               	RGZ.ExecuteStmt();
	               	RGZ.Drop();
            	}
              	catch(System.Exception)
              	{
               		try
              		{
                  		sDDL = " DROP VIEW Country ";
	               		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
	                	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
	                	RGZ.ExecuteStmt();
	                	RGZ.Drop();
               		}
               		catch(System.Exception)
				    {
						try
						{
							sDDL = " DROP FUNCTION Country ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
		                catch(System.Exception)
		                {
		                }
				    }
				}
				// If this retry fails too, Country is not created and the exception reaches the
				// caller.
				sDDL = " CREATE TABLE Country (CountryId  GRAPHIC(9) CCSID 13488 NOT NULL , CountryName  GRAPHIC(120) CCSID 13488 NOT NULL , Country_iso_3  GRAPHIC(3) CCSID 13488 NOT NULL , CountryCreDate  TIMESTAMP , CountryCreUser  VARGRAPHIC(250) CCSID 13488 , CountryUpdDate  TIMESTAMP , CountryUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(CountryId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
               	RGZ.Drop();
		  	}
		}
		/// <summary>
		/// Creates UserMemRole, with one row per (UserGUID, RepId, UserMemRoleRoleId), then a
		/// non-unique index on (RepId, UserMemRoleRoleId).
		/// </summary>
		public void CreateUserMemRole( )
		{
			string sDDL = "";
			try
		    {
				// UserMemRoleRoleId is DECIMAL(12), holding up to 999,999,999,999, which is wider
				// than the DECIMAL(9) RepId. The audit columns are nullable here, unlike in
				// RepQuestionUser.
				sDDL = " CREATE TABLE UserMemRole (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RepId  DECIMAL( 9) NOT NULL , UserMemRoleRoleId  DECIMAL( 12) NOT NULL , UserMemRoleCreDate  TIMESTAMP , UserMemRoleCreUser  VARGRAPHIC(250) CCSID 13488 , UserMemRoleUpdDate  TIMESTAMP , UserMemRoleUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(UserGUID, RepId, UserMemRoleRoleId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
               	RGZ.Drop();
		    }
		    catch(System.Exception)
		    {
             	try
              	{
	              	sDDL = " DROP TABLE UserMemRole ";
	             	RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
	              	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
	               	RGZ.ExecuteStmt();
	               	RGZ.Drop();
            	}
              	catch(System.Exception)
              	{
               		try
              		{
                  		sDDL = " DROP VIEW UserMemRole ";
	               		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
	                	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
	                	RGZ.ExecuteStmt();
	                	RGZ.Drop();
               		}
               		catch(System.Exception)
				    {
						try
						{
							sDDL = " DROP FUNCTION UserMemRole ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
		                catch(System.Exception)
		                {
		                }
				    }
				}
				// A throw from this retry leaves the method before the index step below.
				sDDL = " CREATE TABLE UserMemRole (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RepId  DECIMAL( 9) NOT NULL , UserMemRoleRoleId  DECIMAL( 12) NOT NULL , UserMemRoleCreDate  TIMESTAMP , UserMemRoleCreUser  VARGRAPHIC(250) CCSID 13488 , UserMemRoleUpdDate  TIMESTAMP , UserMemRoleUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(UserGUID, RepId, UserMemRoleRoleId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
               	RGZ.Drop();
		  	}
		  	// The index is not unique, so many users may share one (RepId, UserMemRoleRoleId)
		  	// pair, for example RepId 1 and role 5 for two different UserGUID values.
		  	try
          	{
              	sDDL = " CREATE INDEX IUSERMEMROLEROLE ON UserMemRole (RepId ,UserMemRoleRoleId ) ";
               	RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
               	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
              	RGZ.Drop();
          	}
          	catch(System.Exception)
          	{
              // This is the same drop-then-create recovery as for the other indexes; an error from
              // either statement escapes to the caller.
              sDDL = " DROP INDEX IUSERMEMROLEROLE ";
              RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
              RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
              RGZ.ExecuteStmt();
              RGZ.Drop();
              sDDL = " CREATE INDEX IUSERMEMROLEROLE ON UserMemRole (RepId ,UserMemRoleRoleId ) ";
              RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
              RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
              RGZ.ExecuteStmt();
              RGZ.Drop();
          	}
		}
		/// <summary>
		/// Creates UserMemAppRole keyed on (UserGUID, RepId, UserMemAppRoleAppId,
		/// UserMemAppRoleRoleId), then two non-unique indexes, each led by RepId.
		/// </summary>
		public void CreateUserMemAppRole( )
		{
			string sDDL = "";
			try
		    {
				// Both the app id and the role id are DECIMAL(12), so one user can hold several
				// roles in one app, and the same role id in several apps, as separate rows.
				sDDL = " CREATE TABLE UserMemAppRole (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RepId  DECIMAL( 9) NOT NULL , UserMemAppRoleAppId  DECIMAL( 12) NOT NULL , UserMemAppRoleRoleId  DECIMAL( 12) NOT NULL , UserMemAppRoleCreDate  TIMESTAMP , UserMemAppRoleCreUser  VARGRAPHIC(250) CCSID 13488 , UserMemAppRoleUpdDate  TIMESTAMP , UserMemAppRoleUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(UserGUID, RepId, UserMemAppRoleAppId, UserMemAppRoleRoleId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
               	RGZ.Drop();
		    }
		    catch(System.Exception)
		    {
             	try
              	{
	              	sDDL = " DROP TABLE UserMemAppRole ";
	             	RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
	              	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
	               	RGZ.ExecuteStmt();
	               	RGZ.Drop();
            	}
              	catch(System.Exception)
              	{
               		try
              		{
                  		sDDL = " DROP VIEW UserMemAppRole ";
	               		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
	                	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
	                	RGZ.ExecuteStmt();
	                	RGZ.Drop();
               		}
               		catch(System.Exception)
				    {
						try
						{
							sDDL = " DROP FUNCTION UserMemAppRole ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
		                catch(System.Exception)
		                {
		                }
				    }
				}
				sDDL = " CREATE TABLE UserMemAppRole (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , RepId  DECIMAL( 9) NOT NULL , UserMemAppRoleAppId  DECIMAL( 12) NOT NULL , UserMemAppRoleRoleId  DECIMAL( 12) NOT NULL , UserMemAppRoleCreDate  TIMESTAMP , UserMemAppRoleCreUser  VARGRAPHIC(250) CCSID 13488 , UserMemAppRoleUpdDate  TIMESTAMP , UserMemAppRoleUpdUser  VARGRAPHIC(250) CCSID 13488 , PRIMARY KEY(UserGUID, RepId, UserMemAppRoleAppId, UserMemAppRoleRoleId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
               	RGZ.Drop();
		  	}
		  	// The two index steps run in sequence. The second runs when the first succeeded or its
		  	// recovery succeeded, but not when that recovery threw.
		  	try
          	{
              	sDDL = " CREATE INDEX IUSERMEMAPPROLEAPP ON UserMemAppRole (RepId ,UserMemAppRoleAppId ) ";
               	RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
               	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
              	RGZ.Drop();
          	}
          	catch(System.Exception)
          	{
              // Drops IUSERMEMAPPROLEAPP and rebuilds it with the same columns; either statement
              // failing ends the method.
              sDDL = " DROP INDEX IUSERMEMAPPROLEAPP ";
              RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
              RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
              RGZ.ExecuteStmt();
              RGZ.Drop();
              sDDL = " CREATE INDEX IUSERMEMAPPROLEAPP ON UserMemAppRole (RepId ,UserMemAppRoleAppId ) ";
              RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
              RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
              RGZ.ExecuteStmt();
              RGZ.Drop();
          	}
		  	// This index covers (RepId, UserMemAppRoleRoleId), the role counterpart of the app
		  	// index above.
		  	try
          	{
              	sDDL = " CREATE INDEX IUSERMEMAPPROLEROLE ON UserMemAppRole (RepId ,UserMemAppRoleRoleId ) ";
               	RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
               	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
              	RGZ.Drop();
          	}
          	catch(System.Exception)
          	{
              // This is the same unguarded drop and recreate, applied to the role index.
              sDDL = " DROP INDEX IUSERMEMAPPROLEROLE ";
              RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
              RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
              RGZ.ExecuteStmt();
              RGZ.Drop();
              sDDL = " CREATE INDEX IUSERMEMAPPROLEROLE ON UserMemAppRole (RepId ,UserMemAppRoleRoleId ) ";
              RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
              RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
              RGZ.ExecuteStmt();
              RGZ.Drop();
          	}
		}
		/// <summary>
		/// Creates UserAttMultiValue, with one row per (UserGUID, UserAttId, UserAttMVId). A single
		/// user attribute can therefore hold several values, each under its own UserAttMVId; no
		/// index follows the table.
		/// </summary>
		public void CreateUserAttMultiValue( )
		{
			string sDDL = "";
			try
		    {
				// UserAttMVVal is the only nullable column, up to 400 characters. The key columns
				// UserAttId and UserAttMVId are fixed-width GRAPHIC(60).
				sDDL = " CREATE TABLE UserAttMultiValue (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , UserAttId  GRAPHIC(60) CCSID 13488 NOT NULL , UserAttMVId  GRAPHIC(60) CCSID 13488 NOT NULL , UserAttMVVal  VARGRAPHIC(400) CCSID 13488 , PRIMARY KEY(UserGUID, UserAttId, UserAttMVId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
               	RGZ.Drop();
		    }
		    catch(System.Exception)
		    {
             	try
              	{
	              	sDDL = " DROP TABLE UserAttMultiValue ";
	             	RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
	              	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
	               	RGZ.ExecuteStmt();
	               	RGZ.Drop();
            	}
              	catch(System.Exception)
              	{
               		try
              		{
                  		sDDL = " DROP VIEW UserAttMultiValue ";
	               		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
	                	RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
	                	RGZ.ExecuteStmt();
	                	RGZ.Drop();
               		}
               		catch(System.Exception)
				    {
						try
						{
							sDDL = " DROP FUNCTION UserAttMultiValue ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
		                catch(System.Exception)
		                {
		                }
				    }
				}
				// This is the final retry. Like every retry in this class, it is unguarded, so a
				// failure reaches the caller.
				sDDL = " CREATE TABLE UserAttMultiValue (UserGUID  GRAPHIC(40) CCSID 13488 NOT NULL , UserAttId  GRAPHIC(60) CCSID 13488 NOT NULL , UserAttMVId  GRAPHIC(60) CCSID 13488 NOT NULL , UserAttMVVal  VARGRAPHIC(400) CCSID 13488 , PRIMARY KEY(UserGUID, UserAttId, UserAttMVId))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_ROLLBACKSAVEPOINT ;
               	RGZ.ExecuteStmt();
               	RGZ.Drop();
		  	}
		}
    }
}
