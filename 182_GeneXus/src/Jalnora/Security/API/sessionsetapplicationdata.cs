/*
 * Stores a string as the shared data of the caller's current session by writing it to the
 * SesSharedData column of the matching active row in gam.Session. It first obtains the cache
 * repository through gamgetrepositoryconnection, then reads the session with gamsessionapiread.
 * Only when both report no errors does it run one UPDATE keyed on repository id and session token.
 * The sessionsetapplicationdata__default helper defines and binds that UPDATE, while
 * sessionsetapplicationdata__gam defines no statements. An error-free run that matched a row is
 * committed; a run that matched no row adds error 14 and is not committed.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.WebControls;
using GeneXus.Web.Security;
namespace Jalnora.Security.API
{
   public class sessionsetapplicationdata : GXProcedure
   {
      public sessionsetapplicationdata( )
      {
         // Besides creating its own context, this constructor looks up the GAM and Default data
         // stores. dsDefault is later used to flag the Session table in its smart cache.
         DisconnectAtCleanup = true;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public sessionsetapplicationdata( IGxContext context )
      {
         DisconnectAtCleanup = true;
         // This overload stores the result of context.UtlClone rather than the caller's context.
         // It assigns that result to the parameter first, so the data store lookups below use the
         // same object.
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_String ,
                           out bool aP1_IsOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV13String = aP0_String;
         this.AV15IsOK = false;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_IsOK=this.AV15IsOK;
         aP2_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_String ,
                                                       out bool aP1_IsOK )
      {
         this.AV13String = aP0_String;
         this.AV15IsOK = false;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_IsOK=this.AV15IsOK;
         aP2_Errors=this.AV10Errors;
         return AV10Errors ;
      }

      public void executeSubmit( string aP0_String ,
                                 out bool aP1_IsOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         sessionsetapplicationdata objsessionsetapplicationdata;
         objsessionsetapplicationdata = new sessionsetapplicationdata();
         objsessionsetapplicationdata.AV13String = aP0_String;
         objsessionsetapplicationdata.AV15IsOK = false;
         objsessionsetapplicationdata.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objsessionsetapplicationdata.context.SetSubmitInitialConfig(context);
         objsessionsetapplicationdata.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objsessionsetapplicationdata);
         aP1_IsOK=this.AV15IsOK;
         aP2_Errors=this.AV10Errors;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((sessionsetapplicationdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // The out argument replaces the error collection allocated by execute. Any error here
         // ends the run before the session is read, leaving IsOK false.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
         if ( AV10Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Mode READ and type 1 are passed to gamsessionapiread as given. The session it returns
         // supplies the token used by the UPDATE.
         AV12SessionPar.gxTpr_Mode = "READ";
         AV12SessionPar.gxTpr_Type = 1;
         new gamsessionapiread(context ).execute(  AV9CacheRepository,  AV12SessionPar, out  AV11Session, out  AV10Errors) ;
         if ( AV10Errors.Count == 0 )
         {
            // The flag starts at 0 and becomes 1 only when the UPDATE reports a status other than
            // 101. The parameters are passed in the order setParameters binds them: shared data,
            // repository id, session token.
            AV18GXLvl10 = 0;
            /* Optimized UPDATE. */
            /* Using cursor P00EB2 */
            pr_default.execute(0, new Object[] {AV13String, AV9CacheRepository.gxTpr_Id, AV11Session.gxTpr_Token});
            if ( (pr_default.getStatus(0) != 101) )
            {
               AV18GXLvl10 = 1;
            }
            // The cursor is closed and the Session table is marked as updated in the Default
            // store's smart cache whether or not a row changed.
            pr_default.close(0);
            dsDefault.SmartCacheProvider.SetUpdated("Session") ;
            /* End optimized UPDATE. */
            if ( AV18GXLvl10 == 0 )
            {
               // No row matched, for instance because the token belongs to another repository or
               // the session status is not A. Error 14 is added, which also makes the commit below
               // skip.
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 14;
               AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV14Error.gxTpr_Code);
               AV10Errors.Add(AV14Error, 0);
            }
            if ( AV10Errors.Count == 0 )
            {
               // Commits only when neither the session read nor the update produced errors.
               context.CommitDataStores( "sessionsetapplicationdata",pr_default);
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Builds fresh work objects and both data store providers on every run. pr_gam gets no
      /// statements, while pr_default gets the single UPDATE cursor at index 0.
      /// </summary>
      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV12SessionPar = new SdtAPISessionParSDT(context);
         AV11Session = new SdtSessionSDT(context);
         A93SesSharedData = "";
         AV14Error = new SdtErrorSDT(context);
         pr_gam = new DataStoreProvider(context, new sessionsetapplicationdata__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new sessionsetapplicationdata__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV18GXLvl10 ;
      private bool AV15IsOK ;
      private String AV13String ;
      private String A93SesSharedData ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private bool aP1_IsOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtErrorSDT AV14Error ;
      private SdtSessionSDT AV11Session ;
      private SdtAPISessionParSDT AV12SessionPar ;
   }

   /// <summary>
   /// Statement helper with no cursors, so pr_gam can be created but has nothing to run.
   /// </summary>
   public class sessionsetapplicationdata__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def= new CursorDef[] {
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

    public String getDataStoreName( )
    {
       return "GAM";
    }

   }

   public class sessionsetapplicationdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Exposes the UPDATE as cursor 0, the index executePrivate passes to pr_default.execute and
      /// getStatus.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions live in a static array that is built on first use and then shared by
       // every instance of this helper.
       if ( def == null )
       {
          Object[] prmP00EB2;
          // Parameter metadata in placeholder order: the shared data as long text of size 65536,
          // the repository id as a 32-bit integer, and the token as NVarChar of length 120.
          prmP00EB2 = new Object[] {
          new Object[] {"SesSharedData",GXType.LongVarChar,65536,0} ,
          new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
          new Object[] {"AV11Session__Token",GXType.NVarChar,120,0}
          } ;
          // The WHERE clause requires the repository id, the token and status A together, so a
          // session of another repository with the same token is left untouched.
          def= new CursorDef[] {
              new CursorDef("P00EB2", "UPDATE gam.Session SET SesSharedData=?  WHERE (RepId = ? and SesToken = ?) AND (SesSts = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00EB2)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                // Binds the positional placeholders 1 to 3 from the array built in executePrivate.
                // The casts need that array's elements to have exactly these types, or binding
                // throws an InvalidCastException.
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                return;
       }
    }

    public String getDataStoreName( )
    {
       // Reports GAM as the store name, the same as the __gam helper, matching the gam schema
       // named in the UPDATE.
       return "GAM";
    }

 }

}
