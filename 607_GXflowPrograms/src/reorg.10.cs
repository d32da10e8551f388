/*
 * Creates eight tables and two secondary indexes in the default data store. Every name is built by
 * putting the GXflowDBSchemaPrefix value directly in front of it, so a prefix "WF." gives
 * "WF.CANum". Each method first tries a plain CREATE TABLE. If that throws, it clears the name by
 * dropping a table, then a view, then a function, stopping at the first drop that succeeds, and
 * then runs CREATE TABLE again. All statements go through the shared RGZ command field and
 * dsDefault, one at a time. Each command is closed with Drop before RGZ is given the next
 * statement.
 */
namespace GXflow.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Cache;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Reorg;
	using GeneXus.Resources;
	using GeneXus.Search;
	using GeneXus.Utils;
	using GeneXus.WebControls;
	using GeneXus.XML;

	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Creates the CANum table, keyed by a ten-character CANumId. Its two DATE columns and the
		/// NUMERIC(10) counter are all NOT NULL, so every inserted row must supply them. When the
		/// create succeeds on the first try, no drop is attempted and any existing object is left
		/// untouched.
		/// </summary>
		public void CreateCANum()
		{
			String gxdataarea3;
			gxdataarea3 = "";
			try
			{
				// This first attempt is the only statement whose failure sends control to the
				// clean-up path. Any exception counts, not only "name already in use", so a
				// failure for another reason also leads to dropping and recreating.
				gxdataarea3 = " CREATE TABLE " + GXflowDBSchemaPrefix + "CANum (CANumId NCHAR(10) NOT NULL , CANumLstNum NUMERIC(10) NOT NULL , CANumDateLastUpd DATE NOT NULL , CANumDateIns DATE NOT NULL , PRIMARY KEY(CANumId))  ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea3, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception )
			{
				try
				{
					// Dropping an existing table here discards its rows as well, since the same
					// statement then creates it again empty.
					gxdataarea3 = " DROP TABLE " + GXflowDBSchemaPrefix + "CANum ";
					RGZ = new GxCommand(dsDefault.Db,gxdataarea3, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (Exception )
				{
					try
					{
						// Reached only if DROP TABLE threw, which covers the case where the name
						// belongs to a view rather than a table.
						gxdataarea3 = " DROP VIEW " + GXflowDBSchemaPrefix + "CANum CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db,gxdataarea3, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch (Exception )
					{
						try
						{
							// The last fallback uses GX_DDLMASKFUNC instead of GX_DDLMASK. Its
							// exception is caught and ignored, so the method goes on to the second
							// create even when none of the three drops removed anything.
							gxdataarea3 = " DROP FUNCTION " + GXflowDBSchemaPrefix + "CANum CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db,gxdataarea3, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_DDLMASKFUNC;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch (Exception )
						{
						}
					}
				}
				// This second create sits outside every inner try, so if it fails too, the
				// exception leaves CreateCANum and reaches the caller.
				gxdataarea3 = " CREATE TABLE " + GXflowDBSchemaPrefix + "CANum (CANumId NCHAR(10) NOT NULL , CANumLstNum NUMERIC(10) NOT NULL , CANumDateLastUpd DATE NOT NULL , CANumDateIns DATE NOT NULL , PRIMARY KEY(CANumId))  ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea3, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates CAMtdtaV with a three-part key (CAMtAppId, CAMtId, CAMtvId). Its first two
		/// columns match the key of CAMtdta, so each CAMtdta key can have many CAMtdtaV rows told
		/// apart by CAMtvId. The create, drop and recreate steps follow the same order as
		/// CreateCANum.
		/// </summary>
		public void CreateCAMtdtaV()
		{
			String gxdataarea0;
			gxdataarea0 = "";
			try
			{
				gxdataarea0 = " CREATE TABLE " + GXflowDBSchemaPrefix + "CAMtdtaV (CAMtAppId NUMERIC(10) NOT NULL , CAMtId NCHAR(50) NOT NULL , CAMtvId NUMERIC(10) NOT NULL , CAMtvDsc NCHAR(254) NOT NULL , PRIMARY KEY(CAMtAppId, CAMtId, CAMtvId))  ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea0, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception )
			{
				try
				{
					gxdataarea0 = " DROP TABLE " + GXflowDBSchemaPrefix + "CAMtdtaV ";
					RGZ = new GxCommand(dsDefault.Db,gxdataarea0, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (Exception )
				{
					try
					{
						gxdataarea0 = " DROP VIEW " + GXflowDBSchemaPrefix + "CAMtdtaV CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db,gxdataarea0, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch (Exception )
					{
						try
						{
							// As in the other methods, a failure of this function drop is
							// swallowed, and the recreate below still runs.
							gxdataarea0 = " DROP FUNCTION " + GXflowDBSchemaPrefix + "CAMtdtaV CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db,gxdataarea0, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_DDLMASKFUNC;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch (Exception )
						{
						}
					}
				}
				// Same definition as the first attempt. Any change to the column list has to be
				// made in both strings, or the table will differ depending on which path ran.
				gxdataarea0 = " CREATE TABLE " + GXflowDBSchemaPrefix + "CAMtdtaV (CAMtAppId NUMERIC(10) NOT NULL , CAMtId NCHAR(50) NOT NULL , CAMtvId NUMERIC(10) NOT NULL , CAMtvDsc NCHAR(254) NOT NULL , PRIMARY KEY(CAMtAppId, CAMtId, CAMtvId))  ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea0, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates CAMtdta, keyed by (CAMtAppId, CAMtId). CAMtCla and CAMtMul are NUMERIC(1) with
		/// no scale, so they hold a single digit, from -9 to 9.
		/// </summary>
		public void CreateCAMtdta()
		{
			String gxdataarea4;
			gxdataarea4 = "";
			try
			{
				gxdataarea4 = " CREATE TABLE " + GXflowDBSchemaPrefix + "CAMtdta (CAMtAppId NUMERIC(10) NOT NULL , CAMtId NCHAR(50) NOT NULL , CAMtDsc NCHAR(254) NOT NULL , CAMtCla NUMERIC(1) NOT NULL , CAMtMul NUMERIC(1) NOT NULL , PRIMARY KEY(CAMtAppId, CAMtId))  ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea4, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception )
			{
				try
				{
					gxdataarea4 = " DROP TABLE " + GXflowDBSchemaPrefix + "CAMtdta ";
					RGZ = new GxCommand(dsDefault.Db,gxdataarea4, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (Exception )
				{
					try
					{
						gxdataarea4 = " DROP VIEW " + GXflowDBSchemaPrefix + "CAMtdta CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db,gxdataarea4, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch (Exception )
					{
						try
						{
							gxdataarea4 = " DROP FUNCTION " + GXflowDBSchemaPrefix + "CAMtdta CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db,gxdataarea4, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_DDLMASKFUNC;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch (Exception )
						{
						}
					}
				}
				// The recreate is not guarded, so an error here propagates to the caller instead
				// of being swallowed like the drop fallbacks.
				gxdataarea4 = " CREATE TABLE " + GXflowDBSchemaPrefix + "CAMtdta (CAMtAppId NUMERIC(10) NOT NULL , CAMtId NCHAR(50) NOT NULL , CAMtDsc NCHAR(254) NOT NULL , CAMtCla NUMERIC(1) NOT NULL , CAMtMul NUMERIC(1) NOT NULL , PRIMARY KEY(CAMtAppId, CAMtId))  ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea4, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates CAFleExt, keyed by the 50-character CAFex, with a NOT NULL BLOB column CAFexImg.
		/// It then adds index ICAFLEE1 on CAAppId. The index step runs after the table block,
		/// whichever path that block took, so it needs the table to exist by then.
		/// </summary>
		public void CreateCAFleExt()
		{
			String gxdataarea1;
			gxdataarea1 = "";
			try
			{
				gxdataarea1 = " CREATE TABLE " + GXflowDBSchemaPrefix + "CAFleExt (CAFex NCHAR(50) NOT NULL , CAFexDsc NCHAR(254) NOT NULL , CAFexImg BLOB NOT NULL , CAFexMime NCHAR(254) NOT NULL , CAAppId NUMERIC(10) NOT NULL , PRIMARY KEY(CAFex))  ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception )
			{
				try
				{
					gxdataarea1 = " DROP TABLE " + GXflowDBSchemaPrefix + "CAFleExt ";
					RGZ = new GxCommand(dsDefault.Db,gxdataarea1, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (Exception )
				{
					try
					{
						gxdataarea1 = " DROP VIEW " + GXflowDBSchemaPrefix + "CAFleExt CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db,gxdataarea1, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch (Exception )
					{
						try
						{
							gxdataarea1 = " DROP FUNCTION " + GXflowDBSchemaPrefix + "CAFleExt CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db,gxdataarea1, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_DDLMASKFUNC;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch (Exception )
						{
						}
					}
				}
				// Both CREATE TABLE strings for CAFleExt must stay identical, as each path yields
				// the table the index below is built on.
				gxdataarea1 = " CREATE TABLE " + GXflowDBSchemaPrefix + "CAFleExt (CAFex NCHAR(50) NOT NULL , CAFexDsc NCHAR(254) NOT NULL , CAFexImg BLOB NOT NULL , CAFexMime NCHAR(254) NOT NULL , CAAppId NUMERIC(10) NOT NULL , PRIMARY KEY(CAFex))  ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// The index name gets the schema prefix as well as the table. With prefix "WF." the
			// statement reads CREATE INDEX WF.ICAFLEE1 ON WF.CAFleExt (CAAppId ).
			try
			{
				gxdataarea1 = " CREATE INDEX " + GXflowDBSchemaPrefix + "ICAFLEE1 ON " + GXflowDBSchemaPrefix + "CAFleExt (CAAppId ) ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception )
			{
				// This DROP INDEX is not wrapped in its own try. If it throws, the method exits
				// with that exception and the second CREATE INDEX below never runs.
				gxdataarea1 = " DROP INDEX " + GXflowDBSchemaPrefix + "ICAFLEE1 ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASKFUNC;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Runs only after the drop above succeeded. A failure here also propagates to the
				// caller.
				gxdataarea1 = " CREATE INDEX " + GXflowDBSchemaPrefix + "ICAFLEE1 ON " + GXflowDBSchemaPrefix + "CAFleExt (CAAppId ) ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea1, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates CAEstate, keyed by (CAEstAppId, CAEstId), so the same CAEstId can appear once
		/// for each CAEstAppId value. It uses the same create, drop and recreate sequence with no
		/// index.
		/// </summary>
		public void CreateCAEstate()
		{
			String gxdataarea7;
			gxdataarea7 = "";
			try
			{
				gxdataarea7 = " CREATE TABLE " + GXflowDBSchemaPrefix + "CAEstate (CAEstAppId NUMERIC(10) NOT NULL , CAEstId NUMERIC(10) NOT NULL , CAEstDsc NCHAR(254) NOT NULL , PRIMARY KEY(CAEstAppId, CAEstId))  ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea7, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception )
			{
				try
				{
					gxdataarea7 = " DROP TABLE " + GXflowDBSchemaPrefix + "CAEstate ";
					RGZ = new GxCommand(dsDefault.Db,gxdataarea7, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (Exception )
				{
					try
					{
						gxdataarea7 = " DROP VIEW " + GXflowDBSchemaPrefix + "CAEstate CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db,gxdataarea7, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch (Exception )
					{
						try
						{
							gxdataarea7 = " DROP FUNCTION " + GXflowDBSchemaPrefix + "CAEstate CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db,gxdataarea7, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_DDLMASKFUNC;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch (Exception )
						{
						}
					}
				}
				// Recreate after clean-up. Its failure is not caught within this method.
				gxdataarea7 = " CREATE TABLE " + GXflowDBSchemaPrefix + "CAEstate (CAEstAppId NUMERIC(10) NOT NULL , CAEstId NUMERIC(10) NOT NULL , CAEstDsc NCHAR(254) NOT NULL , PRIMARY KEY(CAEstAppId, CAEstId))  ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea7, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates CAError with a numeric key CAErrId and a 254-character description. It follows
		/// the same fallback chain of table, view and function drops before the second create.
		/// </summary>
		public void CreateCAError()
		{
			String gxdataarea6;
			gxdataarea6 = "";
			try
			{
				gxdataarea6 = " CREATE TABLE " + GXflowDBSchemaPrefix + "CAError (CAErrId NUMERIC(10) NOT NULL , CAErrDsc NCHAR(254) NOT NULL , PRIMARY KEY(CAErrId))  ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea6, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception )
			{
				try
				{
					gxdataarea6 = " DROP TABLE " + GXflowDBSchemaPrefix + "CAError ";
					RGZ = new GxCommand(dsDefault.Db,gxdataarea6, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (Exception )
				{
					try
					{
						gxdataarea6 = " DROP VIEW " + GXflowDBSchemaPrefix + "CAError CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db,gxdataarea6, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch (Exception )
					{
						try
						{
							gxdataarea6 = " DROP FUNCTION " + GXflowDBSchemaPrefix + "CAError CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db,gxdataarea6, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_DDLMASKFUNC;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch (Exception )
						{
						}
					}
				}
				// The second attempt, outside the inner try blocks, so an exception here reaches
				// the caller.
				gxdataarea6 = " CREATE TABLE " + GXflowDBSchemaPrefix + "CAError (CAErrId NUMERIC(10) NOT NULL , CAErrDsc NCHAR(254) NOT NULL , PRIMARY KEY(CAErrId))  ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea6, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates CACvtFleExt, whose key is CACfeFrmExt alone. The table can therefore hold at
		/// most one CACfeToExt value for each CACfeFrmExt. Inserting a second row with the same
		/// CACfeFrmExt breaks the primary key.
		/// </summary>
		public void CreateCACvtFleExt()
		{
			String gxdataarea5;
			gxdataarea5 = "";
			try
			{
				gxdataarea5 = " CREATE TABLE " + GXflowDBSchemaPrefix + "CACvtFleExt (CACfeFrmExt NCHAR(50) NOT NULL , CACfeToExt NCHAR(50) NOT NULL , PRIMARY KEY(CACfeFrmExt))  ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea5, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception )
			{
				try
				{
					gxdataarea5 = " DROP TABLE " + GXflowDBSchemaPrefix + "CACvtFleExt ";
					RGZ = new GxCommand(dsDefault.Db,gxdataarea5, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (Exception )
				{
					try
					{
						gxdataarea5 = " DROP VIEW " + GXflowDBSchemaPrefix + "CACvtFleExt CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db,gxdataarea5, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch (Exception )
					{
						try
						{
							gxdataarea5 = " DROP FUNCTION " + GXflowDBSchemaPrefix + "CACvtFleExt CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db,gxdataarea5, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_DDLMASKFUNC;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch (Exception )
						{
						}
					}
				}
				// Same column list as the first attempt. Edits must be mirrored in both strings.
				gxdataarea5 = " CREATE TABLE " + GXflowDBSchemaPrefix + "CACvtFleExt (CACfeFrmExt NCHAR(50) NOT NULL , CACfeToExt NCHAR(50) NOT NULL , PRIMARY KEY(CACfeFrmExt))  ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea5, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates CACtypMd, keyed on all four of its columns, so a row is only a duplicate if
		/// every column matches. The table has no non-key data. It then adds index ICACTYPMD1 on
		/// (CAMtAppId, CAMtId), the same pair that forms the key of CAMtdta.
		/// </summary>
		public void CreateCACtypMd()
		{
			String gxdataarea2;
			gxdataarea2 = "";
			try
			{
				gxdataarea2 = " CREATE TABLE " + GXflowDBSchemaPrefix + "CACtypMd (CACtypAppId NUMERIC(10) NOT NULL , CACtypId NUMERIC(10) NOT NULL , CAMtAppId NUMERIC(10) NOT NULL , CAMtId NCHAR(50) NOT NULL , PRIMARY KEY(CACtypAppId, CACtypId, CAMtAppId, CAMtId))  ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea2, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception )
			{
				try
				{
					gxdataarea2 = " DROP TABLE " + GXflowDBSchemaPrefix + "CACtypMd ";
					RGZ = new GxCommand(dsDefault.Db,gxdataarea2, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (Exception )
				{
					try
					{
						gxdataarea2 = " DROP VIEW " + GXflowDBSchemaPrefix + "CACtypMd CASCADE CONSTRAINTS ";
						RGZ = new GxCommand(dsDefault.Db,gxdataarea2, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch (Exception )
					{
						try
						{
							gxdataarea2 = " DROP FUNCTION " + GXflowDBSchemaPrefix + "CACtypMd CASCADE CONSTRAINTS ";
							RGZ = new GxCommand(dsDefault.Db,gxdataarea2, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GxErrorMask.GX_DDLMASKFUNC;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch (Exception )
						{
						}
					}
				}
				gxdataarea2 = " CREATE TABLE " + GXflowDBSchemaPrefix + "CACtypMd (CACtypAppId NUMERIC(10) NOT NULL , CACtypId NUMERIC(10) NOT NULL , CAMtAppId NUMERIC(10) NOT NULL , CAMtId NCHAR(50) NOT NULL , PRIMARY KEY(CACtypAppId, CACtypId, CAMtAppId, CAMtId))  ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea2, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// A separate index is needed because this pair sits in third and fourth place in
				// the primary key, not at its start.
				gxdataarea2 = " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACTYPMD1 ON " + GXflowDBSchemaPrefix + "CACtypMd (CAMtAppId ,CAMtId ) ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea2, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception )
			{
				// As in CreateCAFleExt, this drop runs under GX_DDLMASKFUNC with no try of its
				// own. If it fails, the method throws before the index is created again.
				gxdataarea2 = " DROP INDEX " + GXflowDBSchemaPrefix + "ICACTYPMD1 ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea2, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASKFUNC;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Re-creates ICACTYPMD1 with the same column order as the first attempt. Any error
				// here propagates to the caller.
				gxdataarea2 = " CREATE INDEX " + GXflowDBSchemaPrefix + "ICACTYPMD1 ON " + GXflowDBSchemaPrefix + "CACtypMd (CAMtAppId ,CAMtId ) ";
				RGZ = new GxCommand(dsDefault.Db,gxdataarea2, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_DDLMASK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
