/*
 * Verifies a digital signature in one of two ways chosen by the request's content source type, and
 * writes the outcome into the request as an error object. Type 1 loads stored content through
 * pcaapicon; when that content is flagged as signed, it loads the content's certificate by
 * internal id and passes the stored blob value and signature to pcapkiintverifydigitalsignature.
 * Type 0 works with the certificate supplied in the request: it reads the application's
 * CAAppAutInsCert flag from CAApp and fills in the certificate's properties. With the flag at 0 it
 * then swaps in a matching registered certificate before verifying; with the flag at 1 it inserts
 * the supplied certificate after a successful check. Both ways use the certificate store loaded
 * for the application id, and the helper class at the end supplies the one CAApp query and its row
 * mapping.
 */
using System;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pcapkiverifydigitalsignature : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates its own context and data stores, so cleanup closes this
      /// instance's connections.
      /// </summary>
      public pcapkiverifydigitalsignature( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and the caller keeps ownership of the
      /// connections.
      /// </summary>
      public pcapkiverifydigitalsignature( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( ref SdtCAPkiConDigSigSDT aP0_CAPkiContDigSig ,
                           ref SdtCAPkiVerifyDigSigParmsSDT aP1_CAPkiVerifyDigSigParms )
      {
         // Both arguments are in-out. The signature object can get its certificate, content path
         // and signature filled in, and the parameters object receives the result error.
         this.AV9CAPkiContDigSig = aP0_CAPkiContDigSig;
         this.AV8CAPkiVerifyDigSigParms = aP1_CAPkiVerifyDigSigParms;
         initialize();
         executePrivate();
         aP0_CAPkiContDigSig=this.AV9CAPkiContDigSig;
         aP1_CAPkiVerifyDigSigParms=this.AV8CAPkiVerifyDigSigParms;
      }

      public SdtCAPkiVerifyDigSigParmsSDT executeUdp( ref SdtCAPkiConDigSigSDT aP0_CAPkiContDigSig )
      {
         // Returns the parameters object after the run; its error member holds the outcome.
         execute(ref aP0_CAPkiContDigSig, ref aP1_CAPkiVerifyDigSigParms);
         return AV8CAPkiVerifyDigSigParms ;
      }

      public void executeSubmit( ref SdtCAPkiConDigSigSDT aP0_CAPkiContDigSig ,
                                 ref SdtCAPkiVerifyDigSigParmsSDT aP1_CAPkiVerifyDigSigParms )
      {
         pcapkiverifydigitalsignature objpcapkiverifydigitalsignature;
         objpcapkiverifydigitalsignature = new pcapkiverifydigitalsignature();
         objpcapkiverifydigitalsignature.AV9CAPkiContDigSig = aP0_CAPkiContDigSig;
         objpcapkiverifydigitalsignature.AV8CAPkiVerifyDigSigParms = aP1_CAPkiVerifyDigSigParms;
         objpcapkiverifydigitalsignature.context.SetSubmitInitialConfig(context);
         objpcapkiverifydigitalsignature.initialize();
         // The work runs on a new instance with its own context, seeded from this context's submit
         // settings.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcapkiverifydigitalsignature);
         // Both ref arguments get this instance's objects back, because the queued work may not
         // have finished.
         aP0_CAPkiContDigSig=this.AV9CAPkiContDigSig;
         aP1_CAPkiVerifyDigSigParms=this.AV8CAPkiVerifyDigSigParms;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcapkiverifydigitalsignature)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }


      protected static string GXflowDataStore
      {
         get {
             if ( _GXflowDataStore == null )
             {
                 if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                     _GXflowDataStore = "Default";
             }
             return _GXflowDataStore ;
         }
      }
      protected static string GXflowDBSchema
      {
         get {
             if ( _GXflowDBSchema == null )
             {
                 if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                     _GXflowDBSchema = "";
             }
             return _GXflowDBSchema ;
         }
      }
      protected static string GXFlowDeclareRI
      {
         get {
             if ( _GXFlowDeclareRI == null )
             {
                 if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                     _GXFlowDeclareRI = "";
             }
             return _GXFlowDeclareRI ;
         }
      }

      protected static string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            else
               return string.Empty;
         }
      }

      private static string _GXflowDataStore = null ;

      private static string _GXflowDBSchema = null ;

      private static string _GXFlowDeclareRI = null ;

      protected void executePrivate( )
      {
         // Starts from error 0 with id 0. That stays the result when the source type is neither 0
         // nor 1, or when type-1 content is not flagged as signed.
         AV13CAError = new SdtCAErrSDT(context);
         AV13CAError.gxTpr_Caerr = 0;
         AV13CAError.gxTpr_Caerrid = 0;
         // The certificate store for the application is loaded once, up front, and both
         // verification branches use it.
         new GXflow.Programs.pcapkigetcertificatestore(context ).execute( AV8CAPkiVerifyDigSigParms.gxTpr_Applicationid, out  AV10CAPkiCertStore) ;
         if ( AV8CAPkiVerifyDigSigParms.gxTpr_Contentsourcetype == 1 )
         {
            AV17CACon = new SdtCAConSDT(context);
            AV17CACon.gxTpr_Caconid = AV9CAPkiContDigSig.gxTpr_Contentidkey.gxTpr_Caconid;
            AV17CACon.gxTpr_Caconvers = AV9CAPkiContDigSig.gxTpr_Contentidkey.gxTpr_Caconvers;
            AV17CACon.gxTpr_Caconlng = AV9CAPkiContDigSig.gxTpr_Contentidkey.gxTpr_Caconlng;
            AV19CAConApiParms = new SdtCAConApiParmsSDT(context);
            // The content request is sent with mode 4, commit 0 and data 1. The content key comes
            // from the signature object's content id key.
            AV19CAConApiParms.gxTpr_Camode = 4;
            AV19CAConApiParms.gxTpr_Cacommit = 0;
            AV19CAConApiParms.gxTpr_Cadata = 1;
            new GXflow.Programs.pcaapicon(context ).execute( ref  AV17CACon, ref  AV19CAConApiParms) ;
            // Only content whose signed flag is 1 is verified; any other value leaves the error at
            // zero.
            if ( AV17CACon.gxTpr_Caconsigned == 1 )
            {
               // AV20CAPkiCertificate and AV21CAPkiCertApiParms are created in initialize and
               // reused here. Mode 2 is sent together with the certificate id stored on the
               // content.
               AV20CAPkiCertificate.gxTpr_Internalid = AV17CACon.gxTpr_Caconcertid;
               AV21CAPkiCertApiParms.gxTpr_Mode = 2;
               new GXflow.Programs.pcapkiapicertificate(context ).execute( ref  AV20CAPkiCertificate, ref  AV21CAPkiCertApiParms) ;
               // A clone of the API's error is kept, so later changes to it stay separate from the
               // API parameters object.
               AV13CAError = ((SdtCAErrSDT)AV21CAPkiCertApiParms.gxTpr_Error.Clone());
               if ( AV13CAError.gxTpr_Caerr == 0 )
               {
                  // Fills the signature object from the stored content: the certificate just
                  // obtained, the blob value as the content path, and the stored digital
                  // signature.
                  AV9CAPkiContDigSig.gxTpr_Certificate = AV20CAPkiCertificate;
                  AV9CAPkiContDigSig.gxTpr_Contentpath = AV17CACon.gxTpr_Caconblob;
                  AV9CAPkiContDigSig.gxTpr_Digitalsignature = AV17CACon.gxTpr_Cacondigsign;
                  // The third argument is 0 in this branch and 1 in the source-type-0 branch.
                  new GXflow.Programs.pcapkiintverifydigitalsignature(context ).execute( AV9CAPkiContDigSig, AV10CAPkiCertStore, 0, out  AV13CAError) ;
               }
            }
         }
         else if ( AV8CAPkiVerifyDigSigParms.gxTpr_Contentsourcetype == 0 )
         {
            // Stays 0 when the application has no CAApp row, which sends the flow through the
            // registered-certificate lookup below.
            AV11AutInsCert = 0;
            /* Using cursor P00HA2 */
            pr_default.execute(0, new Object[] {AV8CAPkiVerifyDigSigParms.gxTpr_Applicationid});
            // At most one row is read, because the loop breaks after the first row matching the
            // CAAppId filter.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A2CAAppId = P00HA2_A2CAAppId[0];
               A737CAAppAutInsCert = P00HA2_A737CAAppAutInsCert[0];
               n737CAAppAutInsCert = P00HA2_n737CAAppAutInsCert[0];
               AV11AutInsCert = A737CAAppAutInsCert;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // A property cannot be passed by ref in C#, so the certificate goes through a
            // temporary and the filled-in result is written back afterwards.
            GXt_SdtCAPkiCertificateSDT1 = AV9CAPkiContDigSig.gxTpr_Certificate;
            new GXflow.Programs.pcapkigetcertificateprops(context ).execute( ref  GXt_SdtCAPkiCertificateSDT1, out  AV13CAError) ;
            AV9CAPkiContDigSig.gxTpr_Certificate = GXt_SdtCAPkiCertificateSDT1;
            // All further steps depend on the certificate properties; an error from the properties
            // call is returned as it is.
            if ( AV13CAError.gxTpr_Caerr == 0 )
            {
               // With the flag at 0, the supplied certificate must match a registered one. Owner
               // id, issuer DN in base64 and serial number are the search keys; raw certificate
               // data is requested and logically deleted entries are excluded.
               if ( AV11AutInsCert == 0 )
               {
                  AV14CAPkiQryCert = new SdtCAPkiQryCertSDT(context);
                  AV14CAPkiQryCert.gxTpr_Ownerid = AV9CAPkiContDigSig.gxTpr_Certificate.gxTpr_Ownerid;
                  AV14CAPkiQryCert.gxTpr_Issuerdnbase64 = AV9CAPkiContDigSig.gxTpr_Certificate.gxTpr_Issuerdnbase64;
                  AV14CAPkiQryCert.gxTpr_Serialnumber = AV9CAPkiContDigSig.gxTpr_Certificate.gxTpr_Serialnumber;
                  AV15CAPkiQryCertParms.gxTpr_Includecertificaterawdata = 1;
                  AV15CAPkiQryCertParms.gxTpr_Includelogicallydeleted = 0;
                  new GXflow.Programs.pcapkiqrycertificate(context ).execute( AV14CAPkiQryCert, AV15CAPkiQryCertParms, out  AV16CAPkiLstCert) ;
                  // The collection is 1-based, so Item(1) is the first match, and it replaces the
                  // supplied certificate. No match gives error 1 with id 110, which skips
                  // verification.
                  if ( AV16CAPkiLstCert.Count > 0 )
                  {
                     AV9CAPkiContDigSig.gxTpr_Certificate = ((SdtCAPkiCertificateSDT)AV16CAPkiLstCert.Item(1));
                  }
                  else
                  {
                     AV13CAError.gxTpr_Caerr = 1;
                     AV13CAError.gxTpr_Caerrid = 110;
                  }
               }
               if ( AV13CAError.gxTpr_Caerr == 0 )
               {
                  // Runs for both flag values once the certificate is settled, passing 1 as the
                  // third argument.
                  new GXflow.Programs.pcapkiintverifydigitalsignature(context ).execute( AV9CAPkiContDigSig, AV10CAPkiCertStore, 1, out  AV13CAError) ;
                  // The supplied certificate is inserted only when verification succeeded and the
                  // application's flag is 1.
                  if ( ( AV13CAError.gxTpr_Caerr == 0 ) && ( AV11AutInsCert == 1 ) )
                  {
                     GXt_SdtCAPkiCertificateSDT1 = AV9CAPkiContDigSig.gxTpr_Certificate;
                     new GXflow.Programs.pcapkiinscertificate(context ).execute( ref  GXt_SdtCAPkiCertificateSDT1, out  AV13CAError) ;
                     AV9CAPkiContDigSig.gxTpr_Certificate = GXt_SdtCAPkiCertificateSDT1;
                     // An insert that reports error id 109 is turned back into success (0, 0), so
                     // that id does not fail an otherwise verified signature.
                     if ( ( AV13CAError.gxTpr_Caerrid == 109 ) )
                     {
                        AV13CAError.gxTpr_Caerr = 0;
                        AV13CAError.gxTpr_Caerrid = 0;
                     }
                  }
               }
            }
         }
         // A clone of the final error is stored in the request parameters, and execute copies
         // those parameters back to the caller.
         AV8CAPkiVerifyDigSigParms.gxTpr_Error = (SdtCAErrSDT)(AV13CAError.Clone());
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance with its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Creates every object the run uses; execute and executeSubmit both call initialize
         // before executePrivate.
         AV13CAError = new SdtCAErrSDT(context);
         AV10CAPkiCertStore = new SdtCAPkiCertStoreSDT(context);
         AV17CACon = new SdtCAConSDT(context);
         AV19CAConApiParms = new SdtCAConApiParmsSDT(context);
         AV20CAPkiCertificate = new SdtCAPkiCertificateSDT(context);
         AV21CAPkiCertApiParms = new SdtCAPkiCertApiParmsSDT(context);
         scmdbuf = "";
         P00HA2_A2CAAppId = new long[1] ;
         P00HA2_A737CAAppAutInsCert = new short[1] ;
         P00HA2_n737CAAppAutInsCert = new bool[] {false} ;
         AV14CAPkiQryCert = new SdtCAPkiQryCertSDT(context);
         AV15CAPkiQryCertParms = new SdtCAPkiQryCertParmsSDT(context);
         AV16CAPkiLstCert = new GXBaseCollection<SdtCAPkiCertificateSDT>( context, "CAPkiCertificateSDT", "kbaux");
         GXt_SdtCAPkiCertificateSDT1 = new SdtCAPkiCertificateSDT(context);
         // Cursor 0's buffers are listed in the order getResults fills them: application id, flag
         // value, and the flag's null indicator.
         pr_default = new DataStoreProvider(context, new pcapkiverifydigitalsignature__default(),
             new Object[][] {
                 new Object[] {
                P00HA2_A2CAAppId, P00HA2_A737CAAppAutInsCert, P00HA2_n737CAAppAutInsCert
               }
            }
         );
          context.Gx_err = 0;
      }

      private short AV11AutInsCert ;
      private short A737CAAppAutInsCert ;
      private long A2CAAppId ;
      private string scmdbuf ;
      private bool n737CAAppAutInsCert ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCAPkiConDigSigSDT aP0_CAPkiContDigSig ;
      private SdtCAPkiVerifyDigSigParmsSDT aP1_CAPkiVerifyDigSigParms ;
      private IDataStoreProvider pr_default ;
      private long[] P00HA2_A2CAAppId ;
      private short[] P00HA2_A737CAAppAutInsCert ;
      private bool[] P00HA2_n737CAAppAutInsCert ;
      private GXBaseCollection<SdtCAPkiCertificateSDT> AV16CAPkiLstCert ;
      private SdtCAPkiVerifyDigSigParmsSDT AV8CAPkiVerifyDigSigParms ;
      private SdtCAErrSDT AV13CAError ;
      private SdtCAPkiConDigSigSDT AV9CAPkiContDigSig ;
      private SdtCAPkiCertificateSDT AV20CAPkiCertificate ;
      private SdtCAPkiCertificateSDT GXt_SdtCAPkiCertificateSDT1 ;
      private SdtCAPkiCertStoreSDT AV10CAPkiCertStore ;
      private SdtCAPkiQryCertSDT AV14CAPkiQryCert ;
      private SdtCAPkiQryCertParmsSDT AV15CAPkiQryCertParms ;
      private SdtCAConSDT AV17CACon ;
      private SdtCAConApiParmsSDT AV19CAConApiParms ;
      private SdtCAPkiCertApiParmsSDT AV21CAPkiCertApiParms ;
   }

   /// <summary>
   /// Supplies the SQL and parameter binding for the one cursor the procedure uses. The data store
   /// provider calls it to build the cursor, bind the application id and copy each row into the
   /// buffers registered in initialize.
   /// </summary>
   public class pcapkiverifydigitalsignature__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         // Uses the configured data store name, which defaults to Default, the same rule the
         // procedure class applies.
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         // The definitions are built on the first call and kept in the static def array, which
         // every instance shares.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private static string GXflowDataStore
    {
       get {
           if ( _GXflowDataStore == null )
           {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                   _GXflowDataStore = "Default";
           }
           return _GXflowDataStore ;
       }
    }
    private static string GXflowDBSchema
    {
       get {
           if ( _GXflowDBSchema == null )
           {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                   _GXflowDBSchema = "";
           }
           return _GXflowDBSchema ;
       }
    }
    private static string GXFlowDeclareRI
    {
       get {
           if ( _GXFlowDeclareRI == null )
           {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                   _GXFlowDeclareRI = "";
           }
           return _GXFlowDeclareRI ;
       }
    }

    protected static string GXflowDBSchemaPrefix
    {
       get {
          if ( GXflowDBSchema != string.Empty )
             return GXflowDBSchema+".";
          else
             return string.Empty;
       }
    }

    private static string _GXflowDataStore = null ;

    private static string _GXflowDBSchema = null ;

    private static string _GXFlowDeclareRI = null ;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // A read-only select filtered on one Int64 parameter of length 10, with the cache
          // frequency set to ALMOST_NEVER.
          def = new CursorDef[] {
              new CursorDef("P00HA2", "SELECT CAAppId, CAAppAutInsCert FROM CAApp WHERE CAAppId = ? ORDER BY CAAppId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new Object[]{"AV8CAPki_1Applicationid",GXType.Int64,10,0} }, 1, GxCacheFrequency.ALMOST_NEVER,false, true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 goes to buf[0] and column 2 to buf[1], and buf[2] records whether column 2
             // was null. This order matches the buffers registered in initialize.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                // Binds the application id from parms[0] to the query's single placeholder.
                stmt.SetParameter(1, (long)parms[0]);
                return;
       }
    }

 }

}
