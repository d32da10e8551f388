/*
 * Looks up PKI certificates by joining the certificate table with its issuer table, and returns
 * them as a collection of certificate objects. A caller enters through execute, executeUdp or
 * executeSubmit with a query object (owner id, base64 issuer DN, serial number) and an options
 * object (whether to include logically deleted rows and whether to copy raw data). ExecutePrivate
 * picks one of two cursors depending on whether an owner id was given. The helper class
 * pcapkiqrycertificate__default builds that cursor's SELECT at run time and adds a WHERE condition
 * only for each non-blank filter. Rows arrive through one-element buffer arrays that initialize
 * registers with the data store provider and getResults fills, so the buffer order, the SELECT
 * column order and getResults must stay aligned.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Cache;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class pcapkiqrycertificate : GXProcedure
   {
      /// <summary>
      /// Cached once per process in a static field. The first read looks up the GXflowDataStore
      /// setting and falls back to "Default" when the setting is absent, and later reads return the
      /// cached value without touching configuration.
      /// </summary>
      static string _GXflowDataStore = null;
      string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name for the workflow tables, read once and cached. An absent setting yields an
      /// empty string, which GXflowDBSchemaPrefix turns into no prefix.
      /// </summary>
      static string _GXflowDBSchema = null;
      string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Read and cached the same way from the GXflowDeclareRI setting, defaulting to an empty
      /// string.
      /// </summary>
      static string _GXFlowDeclareRI = null;
      string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Text placed before each table name in the SQL. With schema "wf" it yields "wf.", so the
      /// table reads wf.[CACerts]; with an empty schema it yields nothing and the names resolve in
      /// the connection's default schema.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry: builds its own context and sets IsMain, so that cleanup closes the
      /// context's connections when the run ends.
      /// </summary>
      public pcapkiqrycertificate( )
      {
         context = new GxContext( ) ;
         // Loads the data stores into the new context before the two GetDataStore lookups below.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);

         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: runs on the caller's context, and IsMain stays false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pcapkiqrycertificate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Synchronous call: stores both inputs in fields, prepares the buffers and provider in
      /// initialize, runs the query, then hands back the list. initialize must run before
      /// ExecutePrivate because it creates pr_default and the row buffers the cursors write into.
      /// </summary>
      public void execute( SdtCAPkiQryCertSDT aP0_CAPkiQryCertificate ,
                           SdtCAPkiQryCertParmsSDT aP1_CAPkiQryCertificateParms ,
                           out GXBaseCollection<SdtCAPkiCertificateSDT> aP2_CAPkiLstCertificate )
      {
         this.AV8CAPkiQryCertificate = aP0_CAPkiQryCertificate;
         this.AV9CAPkiQryCertificateParms = aP1_CAPkiQryCertificateParms;
         this.AV10CAPkiLstCertificate = new GXBaseCollection<SdtCAPkiCertificateSDT>( context, "CAPkiCertificateSDT", "GXflow_Stable") ;
         initialize();
         ExecutePrivate();
         // Read after ExecutePrivate, which replaces AV10CAPkiLstCertificate with a fresh
         // collection, so the out value is that later instance holding the rows.
         aP2_CAPkiLstCertificate=this.AV10CAPkiLstCertificate;
      }

      /// <summary>
      /// Function-style wrapper over execute that returns the certificate list instead of using an
      /// out parameter; the out slot is the aP2_CAPkiLstCertificate field.
      /// </summary>
      public GXBaseCollection<SdtCAPkiCertificateSDT> executeUdp( SdtCAPkiQryCertSDT aP0_CAPkiQryCertificate ,
                                                                  SdtCAPkiQryCertParmsSDT aP1_CAPkiQryCertificateParms )
      {
         execute(aP0_CAPkiQryCertificate, aP1_CAPkiQryCertificateParms, out aP2_CAPkiLstCertificate);
         return AV10CAPkiLstCertificate ;
      }

      /// <summary>
      /// Same inputs and output as execute, but the run goes through SubmitImpl from the base
      /// procedure instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( SdtCAPkiQryCertSDT aP0_CAPkiQryCertificate ,
                                 SdtCAPkiQryCertParmsSDT aP1_CAPkiQryCertificateParms ,
                                 out GXBaseCollection<SdtCAPkiCertificateSDT> aP2_CAPkiLstCertificate )
      {
         this.AV8CAPkiQryCertificate = aP0_CAPkiQryCertificate;
         this.AV9CAPkiQryCertificateParms = aP1_CAPkiQryCertificateParms;
         this.AV10CAPkiLstCertificate = new GXBaseCollection<SdtCAPkiCertificateSDT>( context, "CAPkiCertificateSDT", "GXflow_Stable") ;
         SubmitImpl();
         aP2_CAPkiLstCertificate=this.AV10CAPkiLstCertificate;
      }

      /// <summary>
      /// Runs one of two cursors, turns each row into an SdtCAPkiCertificateSDT appended to
      /// AV10CAPkiLstCertificate, then releases resources through cleanup. Without an owner id the
      /// rows come in certificate id order; with one they are limited to that owner.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         if ( 0 == AV9CAPkiQryCertificateParms.gxTpr_Includelogicallydeleted )
         {
            AV9CAPkiQryCertificateParms.gxTpr_Includelogicallydeleted = 0;
         }
         // Starts from an empty list on every run, so an instance never returns rows left over
         // from a previous call.
         AV10CAPkiLstCertificate = new GXBaseCollection<SdtCAPkiCertificateSDT>( context, "CAPkiCertificateSDT", "GXflow_Stable") ;
         // The owner id is right-trimmed first, so an owner id made only of spaces counts as blank
         // and takes cursor 0, which has no owner filter.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8CAPkiQryCertificate.gxTpr_Ownerid), "") == 0 )
         {
            // Hands the filter values to the helper's getDynamicStatement, which reads them by
            // position. Example: blank issuer, serial "1A2B" and Includelogicallydeleted 0 make
            // conditional_P00HF2 add only the serial condition and CACertDel = 0.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV8CAPkiQryCertificate.gxTpr_Issuerdnbase64 ,
                                                 AV8CAPkiQryCertificate.gxTpr_Serialnumber ,
                                                 AV9CAPkiQryCertificateParms.gxTpr_Includelogicallydeleted ,
                                                 A745CACIssuerDN ,
                                                 A741CACertSN ,
                                                 A744CACertDel } ,
                                                 new int[]{
                                                 2, 2
                                                 }
            });
            /* Using cursor P00HF2 */
            pr_default.execute(0, new Object[] {AV8CAPkiQryCertificate.gxTpr_Issuerdnbase64, AV8CAPkiQryCertificate.gxTpr_Serialnumber});
            // The values given to execute follow cursor 0's ParDef order (issuer, serial); a blank
            // one is still passed, but its WHERE condition is absent. The loop runs while cursor
            // 0's status differs from 101, and readNext at the end of each pass refreshes the
            // buffers and the status.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each P00HF2_ array holds one element that the provider overwrites for every row,
               // so the values are copied into the A fields before the next readNext.
               A740CACIssuerId = P00HF2_A740CACIssuerId[0];
               A744CACertDel = P00HF2_A744CACertDel[0];
               A741CACertSN = P00HF2_A741CACertSN[0];
               A745CACIssuerDN = P00HF2_A745CACIssuerDN[0];
               A739CACertId = P00HF2_A739CACertId[0];
               A746CACIssuerName = P00HF2_A746CACIssuerName[0];
               n746CACIssuerName = P00HF2_n746CACIssuerName[0];
               A747CACertOwner = P00HF2_A747CACertOwner[0];
               A742CACertVFrom = P00HF2_A742CACertVFrom[0];
               n742CACertVFrom = P00HF2_n742CACertVFrom[0];
               A743CACertVTo = P00HF2_A743CACertVTo[0];
               n743CACertVTo = P00HF2_n743CACertVTo[0];
               A734CACertRawData = P00HF2_A734CACertRawData[0];
               A745CACIssuerDN = P00HF2_A745CACIssuerDN[0];
               A746CACIssuerName = P00HF2_A746CACIssuerName[0];
               n746CACIssuerName = P00HF2_n746CACIssuerName[0];
               // A fresh object is created for each row, so each list entry is built from its own
               // instance.
               AV11Certificate = new SdtCAPkiCertificateSDT(context);
               AV11Certificate.gxTpr_Internalid = A739CACertId;
               AV11Certificate.gxTpr_Issuerdnbase64 = A745CACIssuerDN;
               AV11Certificate.gxTpr_Issuername = A746CACIssuerName;
               AV11Certificate.gxTpr_Ownerid = A747CACertOwner;
               AV11Certificate.gxTpr_Serialnumber = A741CACertSN;
               AV11Certificate.gxTpr_Validfrom = A742CACertVFrom;
               AV11Certificate.gxTpr_Validto = A743CACertVTo;
               // Raw data is copied only when Includecertificaterawdata is exactly 1. Any other
               // value leaves Rawdata as a new SdtCAPkiCertificateSDT holds it, though the column
               // is still fetched.
               if ( AV9CAPkiQryCertificateParms.gxTpr_Includecertificaterawdata == 1 )
               {
                  AV11Certificate.gxTpr_Rawdata = A734CACertRawData;
               }
               AV10CAPkiLstCertificate.Add(AV11Certificate, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else
         {
            // Cursor 1 receives the same six values plus the owner id and owner column;
            // getDynamicStatement passes all eight to conditional_P00HF3, which always filters on
            // owner.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV8CAPkiQryCertificate.gxTpr_Issuerdnbase64 ,
                                                 AV8CAPkiQryCertificate.gxTpr_Serialnumber ,
                                                 AV9CAPkiQryCertificateParms.gxTpr_Includelogicallydeleted ,
                                                 A745CACIssuerDN ,
                                                 A741CACertSN ,
                                                 A744CACertDel ,
                                                 AV8CAPkiQryCertificate.gxTpr_Ownerid ,
                                                 A747CACertOwner } ,
                                                 new int[]{
                                                 2, 2
                                                 }
            });
            /* Using cursor P00HF3 */
            pr_default.execute(1, new Object[] {AV8CAPkiQryCertificate.gxTpr_Ownerid, AV8CAPkiQryCertificate.gxTpr_Issuerdnbase64, AV8CAPkiQryCertificate.gxTpr_Serialnumber});
            // The parameter order owner, issuer, serial matches P00HF3's ParDef list. Rows are
            // read as for cursor 0, except that the owner column comes before the certificate id
            // in the buffers.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A740CACIssuerId = P00HF3_A740CACIssuerId[0];
               A744CACertDel = P00HF3_A744CACertDel[0];
               A741CACertSN = P00HF3_A741CACertSN[0];
               A745CACIssuerDN = P00HF3_A745CACIssuerDN[0];
               A747CACertOwner = P00HF3_A747CACertOwner[0];
               A739CACertId = P00HF3_A739CACertId[0];
               A746CACIssuerName = P00HF3_A746CACIssuerName[0];
               n746CACIssuerName = P00HF3_n746CACIssuerName[0];
               A742CACertVFrom = P00HF3_A742CACertVFrom[0];
               n742CACertVFrom = P00HF3_n742CACertVFrom[0];
               A743CACertVTo = P00HF3_A743CACertVTo[0];
               n743CACertVTo = P00HF3_n743CACertVTo[0];
               A734CACertRawData = P00HF3_A734CACertRawData[0];
               A745CACIssuerDN = P00HF3_A745CACIssuerDN[0];
               A746CACIssuerName = P00HF3_A746CACIssuerName[0];
               n746CACIssuerName = P00HF3_n746CACIssuerName[0];
               AV11Certificate = new SdtCAPkiCertificateSDT(context);
               AV11Certificate.gxTpr_Internalid = A739CACertId;
               AV11Certificate.gxTpr_Issuerdnbase64 = A745CACIssuerDN;
               AV11Certificate.gxTpr_Issuername = A746CACIssuerName;
               AV11Certificate.gxTpr_Ownerid = A747CACertOwner;
               AV11Certificate.gxTpr_Serialnumber = A741CACertSN;
               AV11Certificate.gxTpr_Validfrom = A742CACertVFrom;
               AV11Certificate.gxTpr_Validto = A743CACertVTo;
               if ( AV9CAPkiQryCertificateParms.gxTpr_Includecertificaterawdata == 1 )
               {
                  AV11Certificate.gxTpr_Rawdata = A734CACertRawData;
               }
               AV10CAPkiLstCertificate.Add(AV11Certificate, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         // Called inside ExecutePrivate, so cursors, and for a standalone instance connections,
         // are closed before execute copies the list to its out parameter.
         cleanup();
      }

      /// <summary>
      /// Closes the cursors and closes the context's connections only when this instance created
      /// its own context, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element row buffers and creates pr_default with them. The two inner
      /// arrays are indexed by cursor number, and each array's order is the buf index getResults
      /// writes to; moving a buffer here without changing getResults puts values in the wrong
      /// fields or breaks the casts.
      /// </summary>
      public override void initialize( )
      {
         AV10CAPkiLstCertificate = new GXBaseCollection<SdtCAPkiCertificateSDT>( context, "CAPkiCertificateSDT", "GXflow_Stable");
         A745CACIssuerDN = "";
         A741CACertSN = "";
         // Elements start as empty string, 0, MinValue or false, so each buffer has a defined
         // value before the first row is read.
         P00HF2_A740CACIssuerId = new short[1] ;
         P00HF2_A744CACertDel = new short[1] ;
         P00HF2_A741CACertSN = new string[] {""} ;
         P00HF2_A745CACIssuerDN = new string[] {""} ;
         P00HF2_A739CACertId = new long[1] ;
         P00HF2_A746CACIssuerName = new string[] {""} ;
         P00HF2_n746CACIssuerName = new bool[] {false} ;
         P00HF2_A747CACertOwner = new string[] {""} ;
         P00HF2_A742CACertVFrom = new DateTime[] {DateTime.MinValue} ;
         P00HF2_n742CACertVFrom = new bool[] {false} ;
         P00HF2_A743CACertVTo = new DateTime[] {DateTime.MinValue} ;
         P00HF2_n743CACertVTo = new bool[] {false} ;
         P00HF2_A734CACertRawData = new string[] {""} ;
         A746CACIssuerName = "";
         A747CACertOwner = "";
         A742CACertVFrom = DateTime.MinValue;
         A743CACertVTo = DateTime.MinValue;
         A734CACertRawData = "";
         AV11Certificate = new SdtCAPkiCertificateSDT(context);
         P00HF3_A740CACIssuerId = new short[1] ;
         P00HF3_A744CACertDel = new short[1] ;
         P00HF3_A741CACertSN = new string[] {""} ;
         P00HF3_A745CACIssuerDN = new string[] {""} ;
         P00HF3_A747CACertOwner = new string[] {""} ;
         P00HF3_A739CACertId = new long[1] ;
         P00HF3_A746CACIssuerName = new string[] {""} ;
         P00HF3_n746CACIssuerName = new bool[] {false} ;
         P00HF3_A742CACertVFrom = new DateTime[] {DateTime.MinValue} ;
         P00HF3_n742CACertVFrom = new bool[] {false} ;
         P00HF3_A743CACertVTo = new DateTime[] {DateTime.MinValue} ;
         P00HF3_n743CACertVTo = new bool[] {false} ;
         P00HF3_A734CACertRawData = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pcapkiqrycertificate__default(),
            new Object[][] {
                new Object[] {
               P00HF2_A740CACIssuerId, P00HF2_A744CACertDel, P00HF2_A741CACertSN, P00HF2_A745CACIssuerDN, P00HF2_A739CACertId, P00HF2_A746CACIssuerName, P00HF2_n746CACIssuerName, P00HF2_A747CACertOwner, P00HF2_A742CACertVFrom, P00HF2_n742CACertVFrom,
               P00HF2_A743CACertVTo, P00HF2_n743CACertVTo, P00HF2_A734CACertRawData
               }
               , new Object[] {
               P00HF3_A740CACIssuerId, P00HF3_A744CACertDel, P00HF3_A741CACertSN, P00HF3_A745CACIssuerDN, P00HF3_A747CACertOwner, P00HF3_A739CACertId, P00HF3_A746CACIssuerName, P00HF3_n746CACIssuerName, P00HF3_A742CACertVFrom, P00HF3_n742CACertVFrom,
               P00HF3_A743CACertVTo, P00HF3_n743CACertVTo, P00HF3_A734CACertRawData
               }
            }
         );
      }

      /// <summary>
      /// A-prefixed fields hold the current row's column values, copied from the P00HF buffers in
      /// each loop pass.
      /// </summary>
      private short A744CACertDel ;
      private short A740CACIssuerId ;
      private long A739CACertId ;
      private short AV9CAPkiQryCertificateParms_gxTpr_Includelogicallydeleted ;
      private string AV8CAPkiQryCertificate_gxTpr_Serialnumber ;
      private string A741CACertSN ;
      private string A746CACIssuerName ;
      private string A747CACertOwner ;
      private string AV8CAPkiQryCertificate_gxTpr_Ownerid ;
      private DateTime A742CACertVFrom ;
      private DateTime A743CACertVTo ;
      /// <summary>
      /// Null indicators, filled from wasNull, for the issuer name and the two validity dates.
      /// </summary>
      private bool n746CACIssuerName ;
      private bool n742CACertVFrom ;
      private bool n743CACertVTo ;
      private string A734CACertRawData ;
      private string AV8CAPkiQryCertificate_gxTpr_Issuerdnbase64 ;
      private string A745CACIssuerDN ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers for cursor 0, in the same order as buf[0] to buf[12] in case 0 of
      /// getResults.
      /// </summary>
      private short[] P00HF2_A740CACIssuerId ;
      private short[] P00HF2_A744CACertDel ;
      private string[] P00HF2_A741CACertSN ;
      private string[] P00HF2_A745CACIssuerDN ;
      private long[] P00HF2_A739CACertId ;
      private string[] P00HF2_A746CACIssuerName ;
      private bool[] P00HF2_n746CACIssuerName ;
      private string[] P00HF2_A747CACertOwner ;
      private DateTime[] P00HF2_A742CACertVFrom ;
      private bool[] P00HF2_n742CACertVFrom ;
      private DateTime[] P00HF2_A743CACertVTo ;
      private bool[] P00HF2_n743CACertVTo ;
      private string[] P00HF2_A734CACertRawData ;
      private SdtCAPkiCertificateSDT AV11Certificate ;
      /// <summary>
      /// Buffers for cursor 1; the owner comes before the certificate id here, matching case 1 of
      /// getResults and the SELECT list of conditional_P00HF3.
      /// </summary>
      private short[] P00HF3_A740CACIssuerId ;
      private short[] P00HF3_A744CACertDel ;
      private string[] P00HF3_A741CACertSN ;
      private string[] P00HF3_A745CACIssuerDN ;
      private string[] P00HF3_A747CACertOwner ;
      private long[] P00HF3_A739CACertId ;
      private string[] P00HF3_A746CACIssuerName ;
      private bool[] P00HF3_n746CACIssuerName ;
      private DateTime[] P00HF3_A742CACertVFrom ;
      private bool[] P00HF3_n742CACertVFrom ;
      private DateTime[] P00HF3_A743CACertVTo ;
      private bool[] P00HF3_n743CACertVTo ;
      private string[] P00HF3_A734CACertRawData ;
      /// <summary>
      /// The caller's query and options objects, kept for the whole run and read by both cursor
      /// branches.
      /// </summary>
      private SdtCAPkiQryCertSDT AV8CAPkiQryCertificate ;
      private SdtCAPkiQryCertParmsSDT AV9CAPkiQryCertificateParms ;
      private GXBaseCollection<SdtCAPkiCertificateSDT> AV10CAPkiLstCertificate ;
      private GXBaseCollection<SdtCAPkiCertificateSDT> aP2_CAPkiLstCertificate ;
   }

   /// <summary>
   /// Data store helper for pcapkiqrycertificate: names the data store, builds the SQL for both
   /// cursors at run time, declares their parameters and reads each result row into the buffers.
   /// </summary>
   public class pcapkiqrycertificate__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The same lazy static settings as in the procedure class, but cached in this class's own
      /// static fields, so each class reads the configuration once.
      /// </summary>
      static string _GXflowDataStore = null;
      string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      static string _GXflowDBSchema = null;
      string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      static string _GXFlowDeclareRI = null;
      string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else return string.Empty ;
         }
      }

      /// <summary>
      /// Points both cursors at the data store named by GXflowDataStore, the same one the procedure
      /// looks up as dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds cursor 0's SELECT and returns it with GXPar as a two-element array. The join uses
      /// NOLOCK, so SQL Server reads both tables without shared locks and may return uncommitted
      /// rows. Each filter is appended only when its input is non-blank, and GXPar gets a 1 at each
      /// parameter position, in ParDef order, whose condition was left out.
      /// </summary>
      protected Object[] conditional_P00HF2( IGxContext context ,
                                             string AV8CAPkiQryCertificate_gxTpr_Issuerdnbase64 ,
                                             string AV8CAPkiQryCertificate_gxTpr_Serialnumber ,
                                             short AV9CAPkiQryCertificateParms_gxTpr_Includelogicallydeleted ,
                                             string A745CACIssuerDN ,
                                             string A741CACertSN ,
                                             short A744CACertDel )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string sSelectString;
         short[] GXPar = new short[2]{0,0} ;
         Object[] GXv_Object4 = new Object[2];
         sSelectString = "SELECT T1.[CACIssuerId], T1.[CACertDel], T1.[CACertSN], T2.[CACIssuerDN], T1.[CACertId], T2.[CACIssuerName], T1.[CACertOwner], T1.[CACertVFrom], T1.[CACertVTo], T1.[CACertRawData] FROM ("+GXflowDBSchemaPrefix+"[CACerts] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[CACIssuers] T2 WITH (NOLOCK) ON T2.[CACIssuerId] = T1.[CACIssuerId])";
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8CAPkiQryCertificate_gxTpr_Issuerdnbase64), "") != 0 )
         {
            AddWhere(sWhereString, "(T2.[CACIssuerDN] = @AV8CAPki_1Issuerdnbase64)");
         }
         else
         {
            // Position 0 matches the issuer ParDef; it is flagged because the query text then has
            // no issuer placeholder.
            GXPar[0] = 1;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8CAPkiQryCertificate_gxTpr_Serialnumber), "") != 0 )
         {
            AddWhere(sWhereString, "(T1.[CACertSN] = @AV8CAPki_2Serialnumber)");
         }
         else
         {
            GXPar[1] = 1;
         }
         // Logically deleted rows are excluded only when the option is 0; any other value, such as
         // 1, returns deleted and live rows alike.
         if ( AV9CAPkiQryCertificateParms_gxTpr_Includelogicallydeleted == 0 )
         {
            AddWhere(sWhereString, "(T1.[CACertDel] = 0)");
         }
         sSelectString = sSelectString + sWhereString;
         // Rows come back in ascending certificate id order, for example ids 3, 7, 12.
         sSelectString = sSelectString + " ORDER BY T1.[CACertId]";
         GXv_Object4[0] = sSelectString;
         GXv_Object4[1] = GXPar;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Builds cursor 1's SELECT. The owner condition is always added, so GXPar[0] stays 0 and
      /// only positions 1 (issuer) and 2 (serial) can be flagged. Example: owner "u1", blank
      /// issuer, serial "9F" and option 1 give conditions on owner and serial, no CACertDel filter,
      /// and GXPar {0,1,0}.
      /// </summary>
      protected Object[] conditional_P00HF3( IGxContext context ,
                                             string AV8CAPkiQryCertificate_gxTpr_Issuerdnbase64 ,
                                             string AV8CAPkiQryCertificate_gxTpr_Serialnumber ,
                                             short AV9CAPkiQryCertificateParms_gxTpr_Includelogicallydeleted ,
                                             string A745CACIssuerDN ,
                                             string A741CACertSN ,
                                             short A744CACertDel ,
                                             string AV8CAPkiQryCertificate_gxTpr_Ownerid ,
                                             string A747CACertOwner )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string sSelectString;
         short[] GXPar = new short[3]{0,0,0} ;
         Object[] GXv_Object6 = new Object[2];
         sSelectString = "SELECT T1.[CACIssuerId], T1.[CACertDel], T1.[CACertSN], T2.[CACIssuerDN], T1.[CACertOwner], T1.[CACertId], T2.[CACIssuerName], T1.[CACertVFrom], T1.[CACertVTo], T1.[CACertRawData] FROM ("+GXflowDBSchemaPrefix+"[CACerts] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[CACIssuers] T2 WITH (NOLOCK) ON T2.[CACIssuerId] = T1.[CACIssuerId])";
         AddWhere(sWhereString, "(T1.[CACertOwner] = @AV8CAPki_3Ownerid)");
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8CAPkiQryCertificate_gxTpr_Issuerdnbase64), "") != 0 )
         {
            AddWhere(sWhereString, "(T2.[CACIssuerDN] = @AV8CAPki_1Issuerdnbase64)");
         }
         else
         {
            GXPar[1] = 1;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8CAPkiQryCertificate_gxTpr_Serialnumber), "") != 0 )
         {
            AddWhere(sWhereString, "(T1.[CACertSN] = @AV8CAPki_2Serialnumber)");
         }
         else
         {
            GXPar[2] = 1;
         }
         if ( AV9CAPkiQryCertificateParms_gxTpr_Includelogicallydeleted == 0 )
         {
            AddWhere(sWhereString, "(T1.[CACertDel] = 0)");
         }
         sSelectString = sSelectString + sWhereString;
         sSelectString = sSelectString + " ORDER BY T1.[CACertOwner]";
         GXv_Object6[0] = sSelectString;
         GXv_Object6[1] = GXPar;
         return GXv_Object6 ;
      }

      /// <summary>
      /// Dispatches by cursor number to the matching builder and casts dynConstraints by position,
      /// in the order dynParam supplied them; any other cursor number falls through to the base
      /// class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00HF2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] );
               case 1 :
                     return conditional_P00HF3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns one ForEachCursor per definition, and its index in the array is the cursor number
      /// used by dynParam, execute, getStatus and getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Shared by all instances and built on first use by cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Builds the definitions once. The ParDef lists give the parameter names used in the SQL and
    /// their types and sizes (issuer VarChar 1000, serial Char 40, owner Char 50), and their order
    /// is the order of the values the procedure passes to execute.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def= new CursorDef[] {
          new CursorDef("P00HF2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8CAPki_1Issuerdnbase64",GXType.VarChar,1000,254) ,new ParDef("@AV8CAPki_2Serialnumber",GXType.Char,40,0)}, 100 ,GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00HF3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8CAPki_3Ownerid",GXType.Char,50,0) ,new ParDef("@AV8CAPki_1Issuerdnbase64",GXType.VarChar,1000,254) ,new ParDef("@AV8CAPki_2Serialnumber",GXType.Char,40,0)}, 100 ,GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered in initialize. Column numbers are 1-based
    /// positions in the SELECT, and each wasNull follows the read of the same column. Strings read
    /// with getString use lengths 40, 60 and 50 for serial, issuer name and owner.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 60);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((string[]) buf[7])[0] = rslt.getString(7, 50);
                ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8);
                ((bool[]) buf[9])[0] = rslt.wasNull(8);
                ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(9);
                ((bool[]) buf[11])[0] = rslt.wasNull(9);
                ((string[]) buf[12])[0] = rslt.getLongVarchar(10);
                break;
             // Cursor 1 differs only at columns 5 and 6: the owner comes before the certificate
             // id, as in its SELECT list.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 50);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 60);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8);
                ((bool[]) buf[9])[0] = rslt.wasNull(8);
                ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(9);
                ((bool[]) buf[11])[0] = rslt.wasNull(9);
                ((string[]) buf[12])[0] = rslt.getLongVarchar(10);
                break;
       }
    }

 }

}
