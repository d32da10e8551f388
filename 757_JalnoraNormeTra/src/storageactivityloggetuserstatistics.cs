/*
 * Aggregates activity log rows for one knowledge base alias and model id into per-user counts of
 * checkouts, commits and updates. The query returns rows ordered by user, so executePrivate walks
 * them once, accumulating counters for the current user and flushing an SdtUserActivityAgregator
 * whenever the user changes and once more after the last row. Each flush looks the user up by GUID
 * in the GAM repository and adds the entry only when that lookup reports no errors, labelling it
 * with the authentication type name, a backslash and the user name. The collection is sorted by
 * user name before cleanup, and the __default class supplies the SQL cursor and row reader.
 */
using System;

using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.NormeTra
{
   public class storageactivityloggetuserstatistics : GXProcedure
   {
      /// <summary>
      /// Standalone use: own context, resolves three data stores by name, and IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public storageactivityloggetuserstatistics( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context and resolves the same three data stores from it;
      /// cleanup leaves its connections open.
      /// </summary>
      public storageactivityloggetuserstatistics( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The alias and model id become the two cursor parameters; initialize creates the result
      /// collection again before executePrivate fills it.
      /// </summary>
      public void execute( string aP0_kbalias ,
                           int aP1_modelId ,
                           out GXBaseCollection<SdtUserActivityAgregator> aP2_activities )
      {
         this.AV14kbalias = aP0_kbalias;
         this.AV15modelId = aP1_modelId;
         this.AV8activities = new GXBaseCollection<SdtUserActivityAgregator>( context, "UserActivityAgregator", "Jalnora.NormeTra") ;
         initialize();
         executePrivate();
         aP2_activities=this.AV8activities;
      }

      /// <summary>
      /// Returns the collection itself instead of an out parameter; the aP2_activities field is
      /// only the out target.
      /// </summary>
      public GXBaseCollection<SdtUserActivityAgregator> executeUdp( string aP0_kbalias ,
                                                                    int aP1_modelId )
      {
         execute(aP0_kbalias, aP1_modelId, out aP2_activities);
         return AV8activities ;
      }

      /// <summary>
      /// Copies the inputs and submit configuration into a new instance and queues it through
      /// Submit with executePrivateCatch as the callback.
      /// </summary>
      public void executeSubmit( string aP0_kbalias ,
                                 int aP1_modelId ,
                                 out GXBaseCollection<SdtUserActivityAgregator> aP2_activities )
      {
         storageactivityloggetuserstatistics objstorageactivityloggetuserstatistics;
         objstorageactivityloggetuserstatistics = new storageactivityloggetuserstatistics();
         objstorageactivityloggetuserstatistics.AV14kbalias = aP0_kbalias;
         objstorageactivityloggetuserstatistics.AV15modelId = aP1_modelId;
         objstorageactivityloggetuserstatistics.AV8activities = new GXBaseCollection<SdtUserActivityAgregator>( context, "UserActivityAgregator", "Jalnora.NormeTra") ;
         objstorageactivityloggetuserstatistics.context.SetSubmitInitialConfig(context);
         objstorageactivityloggetuserstatistics.initialize();
         Submit( executePrivateCatch,objstorageactivityloggetuserstatistics);
         aP2_activities=this.AV8activities;
      }

      /// <summary>
      /// Runs executePrivate on the queued instance; exceptions are logged to the event log and
      /// rethrown with their original stack trace.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((storageactivityloggetuserstatistics) stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // A blank current user and zero counters make the first row enter the seeding branch.
         AV8activities.Clear();
         AV17user = "";
         AV11commits = 0;
         AV10checkouts = 0;
         AV16updates = 0;
         /* Using cursor P005A2 */
         pr_default.execute(0, new Object[] {AV14kbalias, AV15modelId});
         // Each pass reads the row that execute or readNext placed in slot 0 of the P005A2
         // buffers; the loop ends once getStatus(0) returns 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A24ActivityLogModelId = P005A2_A24ActivityLogModelId[0];
            A17KBCatalogKBAlias = P005A2_A17KBCatalogKBAlias[0];
            A29ActivityLogOperation = P005A2_A29ActivityLogOperation[0];
            A26ActivityLogUser = P005A2_A26ActivityLogUser[0];
            A25ActivityLogTimestamp = P005A2_A25ActivityLogTimestamp[0];
            // First row: take its user and seed the counters from its operation. Operation 0
            // counts as a checkout, 2 as a commit and 3 as an update; any other code starts all
            // three at zero.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17user)) )
            {
               AV17user = A26ActivityLogUser;
               if ( A29ActivityLogOperation == 0 )
               {
                  AV11commits = 0;
                  AV16updates = 0;
                  AV10checkouts = 1;
               }
               else if ( A29ActivityLogOperation == 2 )
               {
                  AV11commits = 1;
                  AV16updates = 0;
                  AV10checkouts = 0;
               }
               else if ( A29ActivityLogOperation == 3 )
               {
                  AV11commits = 0;
                  AV16updates = 1;
                  AV10checkouts = 0;
               }
               else
               {
                  AV11commits = 0;
                  AV16updates = 0;
                  AV10checkouts = 0;
               }
            }
            else if ( StringUtil.StrCmp(AV17user, A26ActivityLogUser) == 0 )
            {
               if ( A29ActivityLogOperation == 0 )
               {
                  AV10checkouts = (short)(AV10checkouts+1);
               }
               else if ( A29ActivityLogOperation == 2 )
               {
                  AV11commits = (short)(AV11commits+1);
               }
               else if ( A29ActivityLogOperation == 3 )
               {
                  AV16updates = (short)(AV16updates+1);
               }
            }
            else
            {
               // User changed: flush the previous user's totals first, then seed the counters from
               // this row exactly as the first-row branch does.
               AV9activity = new SdtUserActivityAgregator(context);
               AV9activity.gxTpr_Checkout = AV10checkouts;
               AV9activity.gxTpr_Commits = AV11commits;
               AV9activity.gxTpr_Updates = AV16updates;
               // The repository is obtained anew through gamsetrepositoryserver for every flush.
               GXt_SdtGAMRepository1 = AV18GAMRepository;
               new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
               AV18GAMRepository = GXt_SdtGAMRepository1;
               AV19GAMUser = AV18GAMRepository.getuserbyguid(AV17user, out  AV12GAMError);
               // The previous user is kept only if the GAM lookup reported no errors and at least
               // one counter is non-zero, so a user whose rows all carry other operation codes
               // adds nothing.
               if ( AV12GAMError.Count == 0 && ( ! (AV11commits==0) || ! (AV10checkouts==0) || ! (AV16updates==0) ) )
               {
                  AV9activity.gxTpr_Username = StringUtil.Trim( AV19GAMUser.gxTpr_Authenticationtypename) + "\\" + AV19GAMUser.gxTpr_Name;
                  AV8activities.Add(AV9activity, 0);
               }
               AV12GAMError.Clear();
               // The new row's user becomes the current group before its counters are seeded
               // below.
               AV17user = A26ActivityLogUser;
               if ( A29ActivityLogOperation == 0 )
               {
                  AV11commits = 0;
                  AV16updates = 0;
                  AV10checkouts = 1;
               }
               else if ( A29ActivityLogOperation == 2 )
               {
                  AV11commits = 1;
                  AV16updates = 0;
                  AV10checkouts = 0;
               }
               else if ( A29ActivityLogOperation == 3 )
               {
                  AV11commits = 0;
                  AV16updates = 1;
                  AV10checkouts = 0;
               }
               else
               {
                  AV11commits = 0;
                  AV16updates = 0;
                  AV10checkouts = 0;
               }
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The last user is never flushed inside the loop, so this block does it. Trace: rows
         // u1/0, u1/2, u1/2, u2/3 flush u1 at the fourth row with 1 checkout, 2 commits and 0
         // updates, then u2 with 1 update is flushed here. With no rows all counters stay zero and
         // nothing is added.
         if ( AV11commits > 0 || AV10checkouts > 0 || AV16updates > 0 )
         {
            AV9activity = new SdtUserActivityAgregator(context);
            AV9activity.gxTpr_Checkout = AV10checkouts;
            AV9activity.gxTpr_Commits = AV11commits;
            AV9activity.gxTpr_Updates = AV16updates;
            GXt_SdtGAMRepository1 = AV18GAMRepository;
            new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
            AV18GAMRepository = GXt_SdtGAMRepository1;
            AV19GAMUser = AV18GAMRepository.getuserbyguid(AV17user, out  AV12GAMError);
            if ( AV12GAMError.Count == 0 )
            {
               AV9activity.gxTpr_Username = StringUtil.Trim( AV19GAMUser.gxTpr_Authenticationtypename) + "\\" + AV19GAMUser.gxTpr_Name;
               AV8activities.Add(AV9activity, 0);
            }
            AV12GAMError.Clear();
         }
         // Sorting on userName makes the output follow the labels, not the order of user GUIDs
         // that the query produced.
         AV8activities.Sort("[userName]");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8activities = new GXBaseCollection<SdtUserActivityAgregator>( context, "UserActivityAgregator", "Jalnora.NormeTra");
         AV17user = "";
         scmdbuf = "";
         // The P005A2 arrays are one-element row buffers. The same arrays are passed to
         // DataStoreProvider in this order, so getResults fills them by buffer index 0 to 4 and
         // the loop reads slot 0 after every fetch.
         P005A2_A24ActivityLogModelId = new int[1] ;
         P005A2_A17KBCatalogKBAlias = new string[] {""} ;
         P005A2_A29ActivityLogOperation = new short[1] ;
         P005A2_A26ActivityLogUser = new string[] {""} ;
         P005A2_A25ActivityLogTimestamp = new DateTime[] {DateTime.MinValue} ;
         A17KBCatalogKBAlias = "";
         A26ActivityLogUser = "";
         A25ActivityLogTimestamp = (DateTime)(DateTime.MinValue);
         AV9activity = new SdtUserActivityAgregator(context);
         AV18GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV19GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV12GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         GXt_SdtGAMRepository1 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         pr_default = new DataStoreProvider(context, new storageactivityloggetuserstatistics__default(),
            new Object[][] {
                new Object[] {
               P005A2_A24ActivityLogModelId, P005A2_A17KBCatalogKBAlias, P005A2_A29ActivityLogOperation, P005A2_A26ActivityLogUser, P005A2_A25ActivityLogTimestamp
               }
            }
         );
      }

      private short AV11commits ;
      private short AV10checkouts ;
      private short AV16updates ;
      private short A29ActivityLogOperation ;
      private int AV15modelId ;
      private int A24ActivityLogModelId ;
      private string AV17user ;
      private string scmdbuf ;
      private string A26ActivityLogUser ;
      private DateTime A25ActivityLogTimestamp ;
      private string AV14kbalias ;
      private string A17KBCatalogKBAlias ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P005A2_A24ActivityLogModelId ;
      private string[] P005A2_A17KBCatalogKBAlias ;
      private short[] P005A2_A29ActivityLogOperation ;
      private string[] P005A2_A26ActivityLogUser ;
      private DateTime[] P005A2_A25ActivityLogTimestamp ;
      private GXBaseCollection<SdtUserActivityAgregator> aP2_activities ;
      private GXBaseCollection<SdtUserActivityAgregator> AV8activities ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV12GAMError ;
      private SdtUserActivityAgregator AV9activity ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV18GAMRepository ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository GXt_SdtGAMRepository1 ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV19GAMUser ;
   }

   /// <summary>
   /// Supplies the single cursor definition and row reader that pr_default uses as cursor 0.
   /// </summary>
   public class storageactivityloggetuserstatistics__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so it is shared by every instance and built only once, on the first getCursors call.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP005A2;
          prmP005A2 = new Object[] {
          new ParDef("@AV14kbalias",GXType.NVarChar,100,0) ,
          new ParDef("@AV15modelId",GXType.Int32,8,0)
          };
          // ORDER BY ActivityLogUser keeps each user's rows contiguous, and the grouping in
          // executePrivate depends on that; without it one user could yield several entries. WITH
          // (NOLOCK) reads without taking shared locks, so rows from uncommitted transactions can
          // be counted.
          def= new CursorDef[] {
              new CursorDef("P005A2", "SELECT [ActivityLogModelId], [KBCatalogKBAlias], [ActivityLogOperation], [ActivityLogUser], [ActivityLogTimestamp] FROM [ActivityLog] WITH (NOLOCK) WHERE ([KBCatalogKBAlias] = @AV14kbalias) AND ([ActivityLogModelId] = @AV15modelId) ORDER BY [ActivityLogUser] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP005A2, 100,GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Buffer indexes follow the SELECT column order and the array order given to
    /// DataStoreProvider, so a change to any of the three must be made in all of them. The user
    /// column is read as a fixed-length string of 40 characters.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                return;
       }
    }

 }

}
