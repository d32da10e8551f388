/*
 * Creates the GXflow workflow tables, a sequence, a trigger and several indexes in the data store
 * named by configuration, by running DDL text statements. Table names are schema-qualified through
 * GXflowDBSchemaPrefix, and every statement runs through the shared RGZ command against dsDefault.
 * Each Create method tries its CREATE first. If that fails, it removes whatever holds the name and
 * creates the object again, so an existing table comes back empty. execute runs initialize and
 * then ExecuteReorganization, but the second step happens only when PreviousCheck returns true.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Application;
using System.Web;
using GeneXus.Configuration;
/// <summary>
/// GXflow.Programs.reorg
/// </summary>
namespace GXflow.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		#region Original Code
		protected short ErrCode ;
        protected string sSchemaVar ;
        protected string sTableName ;
        protected string sMySchemaName ;
		protected string scmdbuf ;
		protected bool ntablename ;
		protected bool nschemaname ;
		protected string tablename ;
		protected string schemaname ;
		protected IGxDataStore dsGAM ;
		/// <summary>
		/// Store that every CREATE and DROP in the Create methods runs against. Both constructors
		/// resolve it by the name that GXflowDataStore returns.
		/// </summary>
		protected IGxDataStore dsDefault ;
      /// <summary>
      /// Shared command slot. Each step replaces it with a new GxCommand, executes it and calls
      /// Drop, so between steps it refers only to an already dropped command.
      /// </summary>
      protected GxCommand RGZ ;
    protected IDataStoreProvider pr_default;
      protected string[] P00012_Atablename ;
      protected bool[] P00012_ntablename ;
      protected string[] P00012_Aschemaname ;
      protected bool[] P00012_nschemaname ;
      protected string[] P00023_Atablename ;
      protected bool[] P00023_ntablename ;
      protected string[] P00023_Aschemaname ;
      protected bool[] P00023_nschemaname ;
      /// <summary>
      /// Error mask set on CREATE TABLE, CREATE INDEX, CREATE SEQUENCE, the trigger, and the DROP
      /// TABLE and DROP VIEW commands.
      /// </summary>
      private const GxErrorMask GX_CREATETABLEMASK = (GxErrorMask) 33 ;
      /// <summary>
      /// Error mask set on the DROP FUNCTION, DROP INDEX and DROP SEQUENCE commands used during
      /// cleanup.
      /// </summary>
      private const GxErrorMask GX_CREATESTOREDPROCERRORMASK = (GxErrorMask) 36 ;
      /// <summary>
      /// Data store name read lazily from the configuration key GXflowDataStore. When the key is
      /// absent it falls back to "Default", so the constructors always ask for some store by name.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            // Configuration is read again only while the cached value is still null. Once a value
            // or the fallback has been stored, the cached string is returned directly.
            if ( ( object ) ( _GXflowDataStore ) == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      /// <summary>
      /// Schema name from the configuration key GXflowDBSchema. When the key is absent it falls
      /// back to an empty string, which leaves every table name unqualified.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( ( object ) ( _GXflowDBSchema ) == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      /// <summary>
      /// Lazily read from the configuration key GXflowDeclareRI with an empty-string fallback,
      /// following the same caching pattern as the two properties above.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( ( object ) ( _GXFlowDeclareRI ) == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Prefix put in front of every object name in the DDL. For example, schema WF turns WFLic
      /// into WF.WFLic, while an empty schema leaves it as plain WFLic.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }

      }

    /// <summary>
    /// Standalone entry. It builds its own context, marks the run as main and applies the
    /// gxflow_default theme.
    /// </summary>
    public reorg( )
		{
			context = new GxContext( );
         // Data stores are loaded onto the new context before GetDataStore is called, so the GAM
         // and GXflow lookups below run against the stores registered here.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Entry used when a caller already has a context. It reuses that context without loading
		/// data stores again and marks the run as not main.
		/// </summary>
		public reorg( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize must run before executePrivate, because executePrivate and the Create methods
		/// work on the state set up for this run.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
         // Switches the base reorganization into database-creation mode before the rest of the
         // steps run.
         GeneXus.Reorg.GXReorganization.SetCreateDataBase() ;
         CreateDataBase();
         // The reorganization runs only when PreviousCheck returns true. Otherwise the method
         // returns and no schema change is made.
         if ( PreviousCheck() )
         {
            ExecuteReorganization() ;
            return  ;
         }
         return  ;
		}

      private void CreateDataBase( )
      {
      }

      private void FirstActions( )
      {
      }

      /// <summary>
      /// Creates WFRunSettings, which is keyed by the four-digit WFRunSetId and holds a value of up
      /// to 1000 characters plus a last-update date. When the first CREATE throws, the method drops
      /// the table, or failing that a view, or failing that a function of the same name, and then
      /// creates the table again.
      /// </summary>
      public void CreateWFRunSettings( )
      {
         // This local scmdbuf hides the protected field of the same name, so the statements built
         // here never change the field.
         string scmdbuf;
         scmdbuf = "";
         try
         {
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFRunSettings (WFRunSetId NUMERIC(4) NOT NULL , WFRunSetValue NVARCHAR2(1000) NOT NULL , WFRunSetLstUpd DATE NOT NULL , PRIMARY KEY(WFRunSetId))  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
         catch
         {
            // Fallback chain: each later DROP is tried only when the one before it threw, so that
            // the name is freed whatever kind of object held it.
            try
            {
               scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "WFRunSettings " ;
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
               RGZ.ErrorMask = GX_CREATETABLEMASK ;
               RGZ.ExecuteStmt( );
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  scmdbuf = " DROP VIEW " + GXflowDBSchemaPrefix + "WFRunSettings CASCADE CONSTRAINTS " ;
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
                  RGZ.ErrorMask = GX_CREATETABLEMASK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Last fallback. Any failure here is caught by the empty handler, so the
                     // re-create below still runs.
                     scmdbuf = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFRunSettings CASCADE CONSTRAINTS " ;
                     RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
                     RGZ.ErrorMask = GX_CREATESTOREDPROCERRORMASK ;
                     RGZ.ExecuteStmt( );
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // The re-create is not guarded. If it fails again, the exception leaves the method and
            // the schema build stops.
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFRunSettings (WFRunSetId NUMERIC(4) NOT NULL , WFRunSetValue NVARCHAR2(1000) NOT NULL , WFRunSetLstUpd DATE NOT NULL , PRIMARY KEY(WFRunSetId))  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates WFStartTimer, keyed by the pair of process id and task code, along with an enabled
      /// flag and the last and next trigger dates. It then builds the UWFSTARTTIMER index. Both
      /// steps use the same create, drop and re-create recovery as the other tables.
      /// </summary>
      public void CreateWFStartTimer( )
      {
         string scmdbuf;
         scmdbuf = "";
         try
         {
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFStartTimer (WFStartPrcId NUMERIC(6) NOT NULL , WFStartTaskCod NUMERIC(4) NOT NULL , WFStartPrcEnb NCHAR(1) NOT NULL , WFStartLastTrigger DATE NOT NULL , WFStartNextTrigger DATE NOT NULL , PRIMARY KEY(WFStartPrcId, WFStartTaskCod))  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
         catch
         {
            try
            {
               scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "WFStartTimer " ;
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
               RGZ.ErrorMask = GX_CREATETABLEMASK ;
               RGZ.ExecuteStmt( );
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  scmdbuf = " DROP VIEW " + GXflowDBSchemaPrefix + "WFStartTimer CASCADE CONSTRAINTS " ;
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
                  RGZ.ErrorMask = GX_CREATETABLEMASK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     scmdbuf = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFStartTimer CASCADE CONSTRAINTS " ;
                     RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
                     RGZ.ErrorMask = GX_CREATESTOREDPROCERRORMASK ;
                     RGZ.ExecuteStmt( );
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Runs after the drop chain. Whichever drop succeeded, or none, this CREATE executes
            // unguarded, and any error it raises propagates.
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFStartTimer (WFStartPrcId NUMERIC(6) NOT NULL , WFStartTaskCod NUMERIC(4) NOT NULL , WFStartPrcEnb NCHAR(1) NOT NULL , WFStartLastTrigger DATE NOT NULL , WFStartNextTrigger DATE NOT NULL , PRIMARY KEY(WFStartPrcId, WFStartTaskCod))  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
         // The index leads with WFStartPrcEnb and WFStartNextTrigger and ends with both key
         // columns. It is attempted only after the table step has completed without an exception.
         try
         {
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFSTARTTIMER ON " + GXflowDBSchemaPrefix + "WFStartTimer (WFStartPrcEnb ,WFStartNextTrigger ,WFStartPrcId ,WFStartTaskCod ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
         catch
         {
            // The index cleanup is a single unguarded DROP INDEX. If the index does not exist, the
            // exception leaves the method and the CREATE INDEX after it never runs.
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "UWFSTARTTIMER " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATESTOREDPROCERRORMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "UWFSTARTTIMER ON " + GXflowDBSchemaPrefix + "WFStartTimer (WFStartPrcEnb ,WFStartNextTrigger ,WFStartPrcId ,WFStartTaskCod ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates WFLic, keyed by WFLicId, with its data held in a required NCLOB column. It uses
      /// the same create, drop chain and re-create sequence as the other tables.
      /// </summary>
      public void CreateWFLic( )
      {
         string scmdbuf;
         scmdbuf = "";
         try
         {
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFLic (WFLicId NUMERIC(4) NOT NULL , WFLicData NCLOB NOT NULL , PRIMARY KEY(WFLicId))  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
         catch
         {
            try
            {
               scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "WFLic " ;
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
               RGZ.ErrorMask = GX_CREATETABLEMASK ;
               RGZ.ExecuteStmt( );
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  scmdbuf = " DROP VIEW " + GXflowDBSchemaPrefix + "WFLic CASCADE CONSTRAINTS " ;
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
                  RGZ.ErrorMask = GX_CREATETABLEMASK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     scmdbuf = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFLic CASCADE CONSTRAINTS " ;
                     RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
                     RGZ.ErrorMask = GX_CREATESTOREDPROCERRORMASK ;
                     RGZ.ExecuteStmt( );
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFLic (WFLicId NUMERIC(4) NOT NULL , WFLicData NCLOB NOT NULL , PRIMARY KEY(WFLicId))  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates WFProcessDef, keyed by a 40-character fixed-width WFPrcDefUID, and then a
      /// non-unique index on WFPrjName. Because of the recovery path, an existing table is replaced
      /// by an empty one before the index is built.
      /// </summary>
      public void CreateWFProcessDef( )
      {
         string scmdbuf;
         scmdbuf = "";
         try
         {
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFProcessDef (WFPrcDefUID NCHAR(40) NOT NULL , WFPrcDefName NVARCHAR2(100) NOT NULL , WFPrjName NVARCHAR2(100) NOT NULL , WFPrcDefActVer NUMERIC(6) NOT NULL , WFPrcDefLastVer NUMERIC(6) NOT NULL , WFPrcDefLastVerNum NUMERIC(4) NOT NULL , PRIMARY KEY(WFPrcDefUID))  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
         catch
         {
            try
            {
               scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "WFProcessDef " ;
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
               RGZ.ErrorMask = GX_CREATETABLEMASK ;
               RGZ.ExecuteStmt( );
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  scmdbuf = " DROP VIEW " + GXflowDBSchemaPrefix + "WFProcessDef CASCADE CONSTRAINTS " ;
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
                  RGZ.ErrorMask = GX_CREATETABLEMASK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     scmdbuf = " DROP FUNCTION " + GXflowDBSchemaPrefix + "WFProcessDef CASCADE CONSTRAINTS " ;
                     RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
                     RGZ.ErrorMask = GX_CREATESTOREDPROCERRORMASK ;
                     RGZ.ExecuteStmt( );
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Re-creates the table with the same column list as the first attempt. Changing one
            // copy without the other would give a different schema depending on which path ran.
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "WFProcessDef (WFPrcDefUID NCHAR(40) NOT NULL , WFPrcDefName NVARCHAR2(100) NOT NULL , WFPrjName NVARCHAR2(100) NOT NULL , WFPrcDefActVer NUMERIC(6) NOT NULL , WFPrcDefLastVer NUMERIC(6) NOT NULL , WFPrcDefLastVerNum NUMERIC(4) NOT NULL , PRIMARY KEY(WFPrcDefUID))  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
         try
         {
            // Non-unique index on the project name, so many process definitions may share one
            // WFPrjName.
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFPROCESSDEF2 ON " + GXflowDBSchemaPrefix + "WFProcessDef (WFPrjName ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
         catch
         {
            // If the CREATE INDEX fails, the index is dropped and built again. The DROP itself is
            // unguarded, so an error it raises propagates out of the method.
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "IWFPROCESSDEF2 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATESTOREDPROCERRORMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
            scmdbuf = " CREATE INDEX " + GXflowDBSchemaPrefix + "IWFPROCESSDEF2 ON " + GXflowDBSchemaPrefix + "WFProcessDef (WFPrjName ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Builds the DFDom domain table together with its id sequence, an insert trigger and a
      /// unique index, in that order. The trigger refers to both the sequence and the table, so
      /// both must exist before it is created.
      /// </summary>
      public void CreateDFDom( )
      {
         string scmdbuf;
         scmdbuf = "";
         try
         {
            // The sequence starts at 1 and steps by 1, so the first three inserted rows get ids 1,
            // 2 and 3.
            scmdbuf = " CREATE SEQUENCE " + GXflowDBSchemaPrefix + "DFDomId MINVALUE 1 INCREMENT BY 1 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
         catch
         {
            // A sequence that already exists is dropped and re-created, which restarts numbering
            // at 1 even if rows with those ids remain in DFDom.
            scmdbuf = " DROP SEQUENCE " + GXflowDBSchemaPrefix + "DFDomId " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATESTOREDPROCERRORMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
            scmdbuf = " CREATE SEQUENCE " + GXflowDBSchemaPrefix + "DFDomId MINVALUE 1 INCREMENT BY 1 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
         try
         {
            // DFDomId is the key. Most display and behaviour columns are nullable, but the
            // description, type, length, width, decimal count, row count, column count and regex
            // columns are required.
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFDom (DFDomId NUMERIC(6) NOT NULL , DFDomDsc NCHAR(60) NOT NULL , DFDomType NCHAR(20) NOT NULL , DFDomDsp NCHAR(20) , DFDomLen NUMERIC(6) NOT NULL , DFDomWth NUMERIC(6) NOT NULL , DFDomCntDec NUMERIC(6) NOT NULL , DFDomCntRows NUMERIC(6) NOT NULL , DFDomCntCols NUMERIC(6) NOT NULL , DFDomDftVal NCHAR(200) , DFDomMinCntCharSugg NUMERIC(6) , DFDomForceSuggSel NUMERIC(1) , DFDomMaxSuggRes NUMERIC(6) , DFDomIsOrd NUMERIC(1) , DFDomUseBtns NUMERIC(1) , DFDomAllowIns NUMERIC(1) , DFDomAllowUpd NUMERIC(1) , DFDomAllowDlt NUMERIC(1) , DFDomRegexVal NCHAR(200) NOT NULL , DFDomFileType NCHAR(20) , DFDomIsFlt NCHAR(20) , DFDomCmpWth NCHAR(20) , DFDomLblWth NCHAR(20) , PRIMARY KEY(DFDomId))  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
         catch
         {
            try
            {
               scmdbuf = " DROP TABLE " + GXflowDBSchemaPrefix + "DFDom " ;
               RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
               RGZ.ErrorMask = GX_CREATETABLEMASK ;
               RGZ.ExecuteStmt( );
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  scmdbuf = " DROP VIEW " + GXflowDBSchemaPrefix + "DFDom CASCADE CONSTRAINTS " ;
                  RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
                  RGZ.ErrorMask = GX_CREATETABLEMASK ;
                  RGZ.ExecuteStmt( );
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     scmdbuf = " DROP FUNCTION " + GXflowDBSchemaPrefix + "DFDom CASCADE CONSTRAINTS " ;
                     RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
                     RGZ.ErrorMask = GX_CREATESTOREDPROCERRORMASK ;
                     RGZ.ExecuteStmt( );
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            scmdbuf = " CREATE TABLE " + GXflowDBSchemaPrefix + "DFDom (DFDomId NUMERIC(6) NOT NULL , DFDomDsc NCHAR(60) NOT NULL , DFDomType NCHAR(20) NOT NULL , DFDomDsp NCHAR(20) , DFDomLen NUMERIC(6) NOT NULL , DFDomWth NUMERIC(6) NOT NULL , DFDomCntDec NUMERIC(6) NOT NULL , DFDomCntRows NUMERIC(6) NOT NULL , DFDomCntCols NUMERIC(6) NOT NULL , DFDomDftVal NCHAR(200) , DFDomMinCntCharSugg NUMERIC(6) , DFDomForceSuggSel NUMERIC(1) , DFDomMaxSuggRes NUMERIC(6) , DFDomIsOrd NUMERIC(1) , DFDomUseBtns NUMERIC(1) , DFDomAllowIns NUMERIC(1) , DFDomAllowUpd NUMERIC(1) , DFDomAllowDlt NUMERIC(1) , DFDomRegexVal NCHAR(200) NOT NULL , DFDomFileType NCHAR(20) , DFDomIsFlt NCHAR(20) , DFDomCmpWth NCHAR(20) , DFDomLblWth NCHAR(20) , PRIMARY KEY(DFDomId))  " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
         // CREATE OR REPLACE overwrites any existing trigger, so this step has no try block.
         // Before each row is inserted, the trigger stores the next sequence value in DFDomId,
         // which replaces any id the insert supplied.
         scmdbuf = " CREATE OR REPLACE TRIGGER " + GXflowDBSchemaPrefix + "AN$8DFDomId BEFORE INSERT ON " + GXflowDBSchemaPrefix + "DFDom FOR EACH ROW BEGIN SELECT " + GXflowDBSchemaPrefix + "DFDomId.NEXTVAL INTO :new.DFDomId FROM DUAL; END; " ;
         RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
         RGZ.ErrorMask = GX_CREATETABLEMASK ;
         RGZ.ExecuteStmt( );
         RGZ.Drop();
         try
         {
            // The unique index on DFDomDsc rejects a second domain with the same description.
            // Because NCHAR(60) pads values with blanks, descriptions that differ only in trailing
            // spaces count as equal.
            scmdbuf = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "DOMINIO_UQ001 ON " + GXflowDBSchemaPrefix + "DFDom (DFDomDsc ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
         catch
         {
            // As with the other indexes, this DROP INDEX is unguarded. If it fails, the unique
            // index is not re-created and the exception reaches the caller.
            scmdbuf = " DROP INDEX " + GXflowDBSchemaPrefix + "DOMINIO_UQ001 " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATESTOREDPROCERRORMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
            scmdbuf = " CREATE UNIQUE INDEX " + GXflowDBSchemaPrefix + "DOMINIO_UQ001 ON " + GXflowDBSchemaPrefix + "DFDom (DFDomDsc ) " ;
            RGZ = new GxCommand(dsDefault.Db, scmdbuf, dsDefault, 0, true,false,(GxErrorHandler) null );
            RGZ.ErrorMask = GX_CREATETABLEMASK ;
            RGZ.ExecuteStmt( );
            RGZ.Drop();
         }
      }

		#endregion
	}

}
