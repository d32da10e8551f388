/*
 * Builds three tables, CACon, CACIssuers and CACerts, in Oracle SQL (NVARCHAR2, NCLOB, DUAL,
 * :new), together with their ID sequences, insert triggers and secondary indexes. Each statement
 * gets a new GxCommand on dsDefault, held in the shared field RGZ, which is executed and then
 * released with Drop before the field is reassigned. Every object name starts with
 * GXflowDBSchemaPrefix. Most statements follow the same pattern: try to create the object, and if
 * that throws, drop whatever holds the name and create it again. Within CreateCACIssuers and
 * CreateCACerts the order is sequence, then table, then trigger, because the trigger reads the
 * sequence and is attached to the table.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Creates CACon and its five indexes. If a table, view or function named CACon already
		/// exists, that object is removed first, so any existing CACon rows are lost. An exception
		/// from a recovery step is not caught here and leaves the method.
		/// </summary>
		public void CreateCACon()
		{
			string SQLText = "";
			// The first CREATE TABLE throws when the name is taken, and control moves to the catch
			// chain below. When the database has no CACon yet, this block alone creates the table.
			try
			{
				// The primary key is the triple (CAConId, CAConLng, CAConVers), so one id may have
				// many rows, one per language and version, such as (7,'eng',1) and (7,'eng',2).
				// CAConSigned is the only column that accepts NULL.
				SQLText = " CREATE TABLE "+GXflowDBSchemaPrefix+"CACon (CAConId NUMERIC(10) NOT NULL , CAConLng NCHAR(3) NOT NULL , CAConVers NUMERIC(6) NOT NULL , CAConResp NCHAR(254) NOT NULL , CACtypAppId NUMERIC(10) NOT NULL , CACtypId NUMERIC(10) NOT NULL , CAConTit NCHAR(254) NOT NULL , CAConSum NVARCHAR2(2000) NOT NULL , CAEstAppId NUMERIC(10) NOT NULL , CAEstId NUMERIC(10) NOT NULL , CAConFchCre DATE NOT NULL , CAConFchLstMod DATE NOT NULL , CAConChkOut NUMERIC(1) NOT NULL , CAConTmeChkOut DATE NOT NULL , CAConRspChkOut NCHAR(254) NOT NULL , CAConChar NVARCHAR2(400) NOT NULL , CAConTmp NUMERIC(1) NOT NULL , CAConLvch NCLOB NOT NULL , CAConURL NVARCHAR2(400) NOT NULL , CAConBlobCnt NUMERIC(4) NOT NULL , CAConLstVer NUMERIC(1) NOT NULL , CAConDel NUMERIC(1) NOT NULL , CAConSigned NUMERIC(1) , PRIMARY KEY(CAConId, CAConLng, CAConVers))  ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
					// The drops are attempted as a cascade. A table drop is tried first; if it
					// fails, a view drop is tried; if that fails too, a function drop is tried.
					// Each step runs only when the one before it threw.
					try
					{
						SQLText = " DROP TABLE "+GXflowDBSchemaPrefix+"CACon ";
						RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
				{
						try
						{
							SQLText = " DROP VIEW "+GXflowDBSchemaPrefix+"CACon CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
							RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
					{
							try
							{
								// This is the last fallback in the cascade. Its empty catch
								// swallows any failure, so the CREATE TABLE that follows runs
								// whether or not something was dropped.
								SQLText = " DROP FUNCTION "+GXflowDBSchemaPrefix+"CACon CASCADE CONSTRAINTS ";
								RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
								RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
								RGZ.ExecuteStmt();
								RGZ.Drop();
							}
							catch
						{
						}
					}
				}
				// This second CREATE TABLE is not guarded. If the name is still taken, or the
				// first failure had a different cause, the exception leaves CreateCACon and none
				// of the indexes get built.
				SQLText = " CREATE TABLE "+GXflowDBSchemaPrefix+"CACon (CAConId NUMERIC(10) NOT NULL , CAConLng NCHAR(3) NOT NULL , CAConVers NUMERIC(6) NOT NULL , CAConResp NCHAR(254) NOT NULL , CACtypAppId NUMERIC(10) NOT NULL , CACtypId NUMERIC(10) NOT NULL , CAConTit NCHAR(254) NOT NULL , CAConSum NVARCHAR2(2000) NOT NULL , CAEstAppId NUMERIC(10) NOT NULL , CAEstId NUMERIC(10) NOT NULL , CAConFchCre DATE NOT NULL , CAConFchLstMod DATE NOT NULL , CAConChkOut NUMERIC(1) NOT NULL , CAConTmeChkOut DATE NOT NULL , CAConRspChkOut NCHAR(254) NOT NULL , CAConChar NVARCHAR2(400) NOT NULL , CAConTmp NUMERIC(1) NOT NULL , CAConLvch NCLOB NOT NULL , CAConURL NVARCHAR2(400) NOT NULL , CAConBlobCnt NUMERIC(4) NOT NULL , CAConLstVer NUMERIC(1) NOT NULL , CAConDel NUMERIC(1) NOT NULL , CAConSigned NUMERIC(1) , PRIMARY KEY(CAConId, CAConLng, CAConVers))  ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Each index uses the same recovery: create it, and if that throws, drop the index
			// with that name and create it again. This replaces an existing index of that name
			// with the column list given here.
			try
			{
				SQLText = " CREATE INDEX "+GXflowDBSchemaPrefix+"ICACON1 ON "+GXflowDBSchemaPrefix+"CACon (CAEstAppId ,CAEstId ) ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// The DROP INDEX is outside any try. If it throws, for example because the first
				// CREATE failed for another reason, the remaining indexes of this method are
				// skipped.
				SQLText = " DROP INDEX "+GXflowDBSchemaPrefix+"ICACON1 ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				SQLText = " CREATE INDEX "+GXflowDBSchemaPrefix+"ICACON1 ON "+GXflowDBSchemaPrefix+"CACon (CAEstAppId ,CAEstId ) ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				SQLText = " CREATE INDEX "+GXflowDBSchemaPrefix+"ICACON2 ON "+GXflowDBSchemaPrefix+"CACon (CACtypAppId ,CACtypId ) ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				SQLText = " DROP INDEX "+GXflowDBSchemaPrefix+"ICACON2 ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				SQLText = " CREATE INDEX "+GXflowDBSchemaPrefix+"ICACON2 ON "+GXflowDBSchemaPrefix+"CACon (CACtypAppId ,CACtypId ) ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// This is a plain CREATE INDEX, so it does not enforce uniqueness. CAConVers is
				// sorted descending, so the rows for one type, id and language are ordered from
				// the highest version down.
				SQLText = " CREATE INDEX "+GXflowDBSchemaPrefix+"UCACON1 ON "+GXflowDBSchemaPrefix+"CACon (CACtypId ,CAConId ,CAConLng ,CAConVers DESC) ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				SQLText = " DROP INDEX "+GXflowDBSchemaPrefix+"UCACON1 ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				SQLText = " CREATE INDEX "+GXflowDBSchemaPrefix+"UCACON1 ON "+GXflowDBSchemaPrefix+"CACon (CACtypId ,CAConId ,CAConLng ,CAConVers DESC) ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// It covers the same columns as the primary key but with CAConVers descending. For
				// id 7 and 'eng', version 2 comes before version 1 in index order.
				SQLText = " CREATE INDEX "+GXflowDBSchemaPrefix+"UCACON2 ON "+GXflowDBSchemaPrefix+"CACon (CAConId ,CAConLng ,CAConVers DESC) ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				SQLText = " DROP INDEX "+GXflowDBSchemaPrefix+"UCACON2 ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				SQLText = " CREATE INDEX "+GXflowDBSchemaPrefix+"UCACON2 ON "+GXflowDBSchemaPrefix+"CACon (CAConId ,CAConLng ,CAConVers DESC) ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// This is a single-column index on CAConResp. Like the others it does not enforce
				// uniqueness.
				SQLText = " CREATE INDEX "+GXflowDBSchemaPrefix+"UCACON3 ON "+GXflowDBSchemaPrefix+"CACon (CAConResp ) ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				SQLText = " DROP INDEX "+GXflowDBSchemaPrefix+"UCACON3 ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				SQLText = " CREATE INDEX "+GXflowDBSchemaPrefix+"UCACON3 ON "+GXflowDBSchemaPrefix+"CACon (CAConResp ) ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates the CACIssuerId sequence, the CACIssuers table and a trigger that fills
		/// CACIssuerId from the sequence. The sequence has to exist before the trigger is compiled,
		/// because the trigger body reads its NEXTVAL.
		/// </summary>
		public void CreateCACIssuers()
		{
			string SQLText = "";
			try
			{
				// With MINVALUE 1, INCREMENT BY 1 and no START WITH, the first NEXTVAL is 1, the
				// next is 2, and so on.
				SQLText = " CREATE SEQUENCE "+GXflowDBSchemaPrefix+"CACIssuerId MINVALUE 1 INCREMENT BY 1 ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Dropping and recreating the sequence starts the numbering again at 1. If this
				// drop throws, the exception leaves the method before the table is created.
				SQLText = " DROP SEQUENCE "+GXflowDBSchemaPrefix+"CACIssuerId ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				SQLText = " CREATE SEQUENCE "+GXflowDBSchemaPrefix+"CACIssuerId MINVALUE 1 INCREMENT BY 1 ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

			try
			{
				// NUMERIC(4) limits CACIssuerId to at most 9999. CACIssuerName may be NULL, while
				// CACIssuerDN may not.
				SQLText = " CREATE TABLE "+GXflowDBSchemaPrefix+"CACIssuers (CACIssuerId NUMERIC(4) NOT NULL , CACIssuerDN NVARCHAR2(1000) NOT NULL , CACIssuerName NCHAR(60) , PRIMARY KEY(CACIssuerId))  ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
					try
					{
						SQLText = " DROP TABLE "+GXflowDBSchemaPrefix+"CACIssuers ";
						RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
				{
						try
						{
							SQLText = " DROP VIEW "+GXflowDBSchemaPrefix+"CACIssuers CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
							RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
					{
							try
							{
								SQLText = " DROP FUNCTION "+GXflowDBSchemaPrefix+"CACIssuers CASCADE CONSTRAINTS ";
								RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
								RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
								RGZ.ExecuteStmt();
								RGZ.Drop();
							}
							catch
						{
						}
					}
				}
				SQLText = " CREATE TABLE "+GXflowDBSchemaPrefix+"CACIssuers (CACIssuerId NUMERIC(4) NOT NULL , CACIssuerDN NVARCHAR2(1000) NOT NULL , CACIssuerName NCHAR(60) , PRIMARY KEY(CACIssuerId))  ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// CREATE OR REPLACE lets this statement run again without a drop-and-retry block. The
			// trigger fires before each insert and overwrites :new.CACIssuerId with the next
			// sequence value, so any id supplied in the INSERT is replaced. A failure here is not
			// caught.
			SQLText = " CREATE OR REPLACE TRIGGER "+GXflowDBSchemaPrefix+"AN$740CACIssuerId BEFORE INSERT ON "+GXflowDBSchemaPrefix+"CACIssuers FOR EACH ROW BEGIN SELECT "+GXflowDBSchemaPrefix+"CACIssuerId.NEXTVAL INTO :new.CACIssuerId FROM DUAL; END; ";
			RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}

		/// <summary>
		/// Creates the CACertId sequence, the CACerts table, its insert trigger and two indexes, in
		/// the same order and with the same recovery steps as CreateCACIssuers.
		/// </summary>
		public void CreateCACerts()
		{
			string SQLText = "";
			try
			{
				SQLText = " CREATE SEQUENCE "+GXflowDBSchemaPrefix+"CACertId MINVALUE 1 INCREMENT BY 1 ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				SQLText = " DROP SEQUENCE "+GXflowDBSchemaPrefix+"CACertId ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				SQLText = " CREATE SEQUENCE "+GXflowDBSchemaPrefix+"CACertId MINVALUE 1 INCREMENT BY 1 ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

			try
			{
				// CACIssuerId is NUMERIC(4), the same width as the key of CACIssuers. The validity
				// dates CACertVFrom and CACertVTo may be NULL, while CACertRawData is a required
				// NCLOB.
				SQLText = " CREATE TABLE "+GXflowDBSchemaPrefix+"CACerts (CACertId NUMERIC(10) NOT NULL , CACertOwner NCHAR(50) NOT NULL , CACIssuerId NUMERIC(4) NOT NULL , CACertSN NCHAR(40) NOT NULL , CACertVFrom DATE , CACertVTo DATE , CACertRawData NCLOB NOT NULL , CACertDel NUMERIC(1) NOT NULL , PRIMARY KEY(CACertId))  ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
					try
					{
						SQLText = " DROP TABLE "+GXflowDBSchemaPrefix+"CACerts ";
						RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
				{
						try
						{
							SQLText = " DROP VIEW "+GXflowDBSchemaPrefix+"CACerts CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
							RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
					{
							try
							{
								SQLText = " DROP FUNCTION "+GXflowDBSchemaPrefix+"CACerts CASCADE CONSTRAINTS ";
								RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
								RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
								RGZ.ExecuteStmt();
								RGZ.Drop();
							}
							catch
						{
						}
					}
				}
				SQLText = " CREATE TABLE "+GXflowDBSchemaPrefix+"CACerts (CACertId NUMERIC(10) NOT NULL , CACertOwner NCHAR(50) NOT NULL , CACIssuerId NUMERIC(4) NOT NULL , CACertSN NCHAR(40) NOT NULL , CACertVFrom DATE , CACertVTo DATE , CACertRawData NCLOB NOT NULL , CACertDel NUMERIC(1) NOT NULL , PRIMARY KEY(CACertId))  ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Before each insert, this trigger sets CACertId from CACertId.NEXTVAL, so the first
			// row inserted after the sequence is created gets 1. Any value supplied by the caller
			// is overwritten.
			SQLText = " CREATE OR REPLACE TRIGGER "+GXflowDBSchemaPrefix+"AN$739CACertId BEFORE INSERT ON "+GXflowDBSchemaPrefix+"CACerts FOR EACH ROW BEGIN SELECT "+GXflowDBSchemaPrefix+"CACertId.NEXTVAL INTO :new.CACertId FROM DUAL; END; ";
			RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			try
			{
				// This index on CACIssuerId speeds up finding the certificates of one issuer. It
				// is rebuilt the same way as the CACon indexes.
				SQLText = " CREATE INDEX "+GXflowDBSchemaPrefix+"ICACERTS1 ON "+GXflowDBSchemaPrefix+"CACerts (CACIssuerId ) ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				SQLText = " DROP INDEX "+GXflowDBSchemaPrefix+"ICACERTS1 ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				SQLText = " CREATE INDEX "+GXflowDBSchemaPrefix+"ICACERTS1 ON "+GXflowDBSchemaPrefix+"CACerts (CACIssuerId ) ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// This is a plain CREATE INDEX, so CACerts can hold several rows with the same
				// CACertOwner. If the drop in its catch block throws, the exception leaves
				// CreateCACerts.
				SQLText = " CREATE INDEX "+GXflowDBSchemaPrefix+"UCACERTS1 ON "+GXflowDBSchemaPrefix+"CACerts (CACertOwner ) ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				SQLText = " DROP INDEX "+GXflowDBSchemaPrefix+"UCACERTS1 ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				SQLText = " CREATE INDEX "+GXflowDBSchemaPrefix+"UCACERTS1 ON "+GXflowDBSchemaPrefix+"CACerts (CACertOwner ) ";
				RGZ = new GxCommand(this.dsDefault.Db, SQLText, dsDefault,0,true,false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
