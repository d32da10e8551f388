/*
 * Works out a 0/1 flag, returned as CAFlg, from the record passed as SdtCAConSDT and an action
 * code. executePrivate takes the record's id, language and version and reads the first matching
 * row through cursor 0, which gives a CACtypAudReq value and an application id. It then reads that
 * application's CAAppAudReq and CAAppTyp through cursor 1. A CACtypAudReq of 2 defers to the
 * application's value; a resulting 0 gives flag 0, and otherwise the application type and the
 * action code decide the flag. initialize has to run before executePrivate, because it creates the
 * result buffers and the provider that fills them.
 */
using System;
using GeneXus.Data;

namespace GXflow.Programs {
   public class pcaatcreqaud : GeneXus.Procedure.GXProcedure
   {
      short AV10CAAtcAct;
      short AV8CAFlg;
      short A721CACtypAudReq;
      short AV11CACtypAudReq;
      short A605CAAppAudReq;
      short A606CAAppTyp;
      short AV12CAAppAudReq;
      short AV13CAAppTyp;
      int AV17CAConVers;
      int A330CAConVers;
      long AV15CAConId;
      long A421CACtypId;
      long A328CAConId;
      long A427CACtypAppId;
      long AV14CAAppId;
      long A2CAAppId;
      string AV16CAConLng;
      private string scmdbuf ;
      private string A338CAConLng;
      IGxDataStore dsGAM;
      IGxDataStore dsDefault;
      GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the provider overwrites on each fetch; their grouping and order
      /// have to match the registration in initialize.
      /// </summary>
      private long[] P00GU2_A421CACtypId ;
      private int[] P00GU2_A330CAConVers ;
      private string[] P00GU2_A338CAConLng ;
      private long[] P00GU2_A328CAConId ;
      private short[] P00GU2_A721CACtypAudReq ;
      private long[] P00GU2_A427CACtypAppId ;
      private long[] P00GU3_A2CAAppId ;
      private short[] P00GU3_A605CAAppAudReq ;
      private short[] P00GU3_A606CAAppTyp ;
      private short aP2_CAFlg ;
      private SdtCAConSDT AV9CACon ;
      /// <summary>
      /// Cached store name, read from configuration once per process, with "Default" when absent.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Gives "schema." when a schema is configured and an empty string otherwise.
      /// </summary>
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }

      /// <summary>
      /// The standalone constructor creates its own context and loads the data stores. It sets
      /// IsMain so that cleanup closes the connections.
      /// </summary>
      public pcaatcreqaud( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// This constructor shares the caller's context; IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pcaatcreqaud( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      public void release( )
      {
      }

      public void execute( SdtCAConSDT aP0_CACon ,
                           short aP1_CAAtcAct ,
                           out short aP2_CAFlg )
      {
         this.AV9CACon = aP0_CACon;
         this.AV10CAAtcAct = aP1_CAAtcAct;
         // The flag starts at 0, so any path below that does not assign it returns 0.
         this.AV8CAFlg = 0 ;
         initialize();
         executePrivate();
         aP2_CAFlg=this.AV8CAFlg;
      }

      /// <summary>
      /// Returns the flag directly and also stores the out value in the aP2_CAFlg field.
      /// </summary>
      public short executeUdp( SdtCAConSDT aP0_CACon ,
                               short aP1_CAAtcAct )
      {
         execute(aP0_CACon, aP1_CAAtcAct, out aP2_CAFlg);
         return AV8CAFlg ;
      }

      /// <summary>
      /// A new instance runs the work on a thread-pool thread. The out value is read from this
      /// instance's AV8CAFlg, so the result worked out on the worker is not returned here.
      /// </summary>
      public void executeSubmit( SdtCAConSDT aP0_CACon ,
                                 short aP1_CAAtcAct ,
                                 out short aP2_CAFlg )
      {
         pcaatcreqaud objpcaatcreqaud;
         objpcaatcreqaud = new pcaatcreqaud();
         objpcaatcreqaud.AV9CACon = aP0_CACon;
         objpcaatcreqaud.AV10CAAtcAct = aP1_CAAtcAct;
         objpcaatcreqaud.AV8CAFlg = 0 ;
         objpcaatcreqaud.context.SetSubmitInitialConfig(context);
         objpcaatcreqaud.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcaatcreqaud);
         aP2_CAFlg=this.AV8CAFlg;
      }

      /// <summary>
      /// Failures on the worker thread are written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcaatcreqaud)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // These three values are the keys that cursor 0 filters on.
         AV15CAConId = AV9CACon.gxTpr_Caconid;
         AV16CAConLng = AV9CACon.gxTpr_Caconlng;
         AV17CAConVers = AV9CACon.gxTpr_Caconvers;
         /* Using cursor P00GU2 */
         pr_default.execute(0, new Object[] {AV15CAConId, AV16CAConLng, AV17CAConVers});
         // Status 101 means no more rows, and the unconditional break keeps only the first row. If
         // nothing matches, AV11CACtypAudReq and AV14CAAppId keep their earlier values, which are
         // 0 on a fresh instance.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A421CACtypId = P00GU2_A421CACtypId[0];
            A330CAConVers = P00GU2_A330CAConVers[0];
            A338CAConLng = P00GU2_A338CAConLng[0];
            A328CAConId = P00GU2_A328CAConId[0];
            A721CACtypAudReq = P00GU2_A721CACtypAudReq[0];
            A427CACtypAppId = P00GU2_A427CACtypAppId[0];
            A721CACtypAudReq = P00GU2_A721CACtypAudReq[0];
            AV11CACtypAudReq = A721CACtypAudReq;
            AV14CAAppId = A427CACtypAppId;
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P00GU3 */
         pr_default.execute(1, new Object[] {AV14CAAppId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A2CAAppId = P00GU3_A2CAAppId[0];
            A605CAAppAudReq = P00GU3_A605CAAppAudReq[0];
            A606CAAppTyp = P00GU3_A606CAAppTyp[0];
            AV12CAAppAudReq = A605CAAppAudReq;
            AV13CAAppTyp = A606CAAppTyp;
            if (true) break;
         }
         pr_default.close(1);
         // A value of 2 takes the application's setting: CAAppAudReq 1 gives 1, and any other
         // value gives 0.
         if ( AV11CACtypAudReq == 2 )
         {
            if ( AV12CAAppAudReq == 1 )
            {
               AV11CACtypAudReq = 1;
            }
            else
            {
               AV11CACtypAudReq = 0;
            }
         }
         // A resulting 0 sets the flag to 0 whatever the action code.
         if ( AV11CACtypAudReq == 0 )
         {
            AV8CAFlg = 0;
         }
         else
         {
            // Application type 3 sets the flag to 1 for every action code.
            if ( AV13CAAppTyp == 3 )
            {
               AV8CAFlg = 1;
            }
            else
            {
               // For actions 1, 2, 3 and 5, type 1 gives 0 and type 2 gives 1; actions 4 and 6
               // reverse this. For example, action 4 with type 1 gives 1. Other action codes or
               // types leave the flag at its starting 0.
               if ( AV10CAAtcAct == 1 )
               {
                  if ( (AV13CAAppTyp==1) )
                  {
                     AV8CAFlg = 0;
                  }
                  else if ( AV13CAAppTyp == 2 )
                  {
                     AV8CAFlg = 1;
                  }
               }
               else if ( AV10CAAtcAct == 2 )
               {
                  if ( (AV13CAAppTyp==1) )
                  {
                     AV8CAFlg = 0;
                  }
                  else if ( AV13CAAppTyp == 2 )
                  {
                     AV8CAFlg = 1;
                  }
               }
               else if ( AV10CAAtcAct == 3 )
               {
                  if ( (AV13CAAppTyp==1) )
                  {
                     AV8CAFlg = 0;
                  }
                  else if ( AV13CAAppTyp == 2 )
                  {
                     AV8CAFlg = 1;
                  }
               }
               else if ( AV10CAAtcAct == 4 )
               {
                  if ( (AV13CAAppTyp==1) )
                  {
                     AV8CAFlg = 1;
                  }
                  else if ( AV13CAAppTyp == 2 )
                  {
                     AV8CAFlg = 0;
                  }
               }
               else if ( AV10CAAtcAct == 5 )
               {
                  if ( (AV13CAAppTyp==1) )
                  {
                     AV8CAFlg = 0;
                  }
                  else if ( AV13CAAppTyp == 2 )
                  {
                     AV8CAFlg = 1;
                  }
               }
               else if ( AV10CAAtcAct == 6 )
               {
                  if ( (AV13CAAppTyp==1) )
                  {
                     AV8CAFlg = 1;
                  }
                  else if ( AV13CAAppTyp == 2 )
                  {
                     AV8CAFlg = 0;
                  }
               }
            }
         }
         // Every run ends here, so a nested call releases nothing the caller owns.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            // Only an instance that created its own context closes the connections.
            context.CloseConnections() ;
         }
         // exitApplication is called after every run, including nested ones.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV16CAConLng = "";
         scmdbuf = "";
         // Each buffer is a single-element array that the provider writes the current row into.
         P00GU2_A421CACtypId = new long[1] ;
         P00GU2_A330CAConVers = new int[1] ;
         P00GU2_A338CAConLng = new string[] {""} ;
         P00GU2_A328CAConId = new long[1] ;
         P00GU2_A721CACtypAudReq = new short[1] ;
         P00GU2_A427CACtypAppId = new long[1] ;
         A338CAConLng = "";
         P00GU3_A2CAAppId = new long[1] ;
         P00GU3_A605CAAppAudReq = new short[1] ;
         P00GU3_A606CAAppTyp = new short[1] ;
         // The nested arrays follow cursor order, cursor 0 and then cursor 1. Within each array,
         // the buffer order has to match the slot order that the helper's getResults writes.
         pr_default =  new GeneXus.Data.NTier.DataStoreProvider(context, new pcaatcreqaud__default(),
            new Object[][] {
                new Object[] {
               P00GU2_A421CACtypId, P00GU2_A330CAConVers, P00GU2_A338CAConLng, P00GU2_A328CAConId, P00GU2_A721CACtypAudReq, P00GU2_A427CACtypAppId
               }
               , new Object[] {
               P00GU3_A2CAAppId, P00GU3_A605CAAppAudReq, P00GU3_A606CAAppTyp
               }
            }
         );
         // The error code is cleared before any cursor runs.
         context.Gx_err = 0;
      }
   }

}
