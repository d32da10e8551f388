/*
 * Ends the session identified by a token in the current repository and reports the result as an
 * isOK flag and an error list. It first resolves the repository through
 * gamgetrepositoryconnection, then reads one matching row from the Session table through the
 * helper class's cursor, and passes that row's external token and user GUID to
 * gamendsessionsbytoken. Error 173 is added when the token is blank or no row in an accepted
 * status matches; errors from the connection lookup are returned as they come. The helper class
 * holds the SQL and copies each fetched column into one-element buffer arrays owned by the
 * procedure.
 */
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Services;
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
    public class sessionlogkillsessions : GeneXus.Procedure.GXProcedure
    {
        /// <summary>
        /// Standalone entry with its own context; DisconnectAtCleanup and IsMain are both true.
        /// </summary>
        public sessionlogkillsessions( )
        {
            context = new GxContext( ) ;
            DataStoreUtil.LoadDataStores( context);
            DisconnectAtCleanup = true;
            IsMain = true;
            dsGAM = this.context.GetDataStore("GAM");
            dsDefault = this.context.GetDataStore("Gam");
            context.SetDefaultTheme("Modern");
        }

        public sessionlogkillsessions( IGxContext context )
        {
            // Works on a clone of the caller's context rather than the context itself.
            this.context = context.UtlClone();
            DisconnectAtCleanup = true;
            IsMain = false;
            dsGAM = this.context.GetDataStore("GAM");
            dsDefault = this.context.GetDataStore("Gam");
         }

         public void execute( string aP0_SessionToken ,
                              out bool aP1_isOK ,
                              out GXBaseCollection<SdtErrorSDT> aP2_Errors )
         {
            // isOK is preset to false and initialize recreates the error list, so a failed run
            // returns false with only its own errors.
            this.AV15SessionToken = aP0_SessionToken;
            this.AV12isOK = false ;
            this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            initialize();
            ExecutePrivate();
            aP1_isOK=this.AV12isOK;
            aP2_Errors=this.AV11Errors;
         }

         public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_SessionToken ,
                                                          out bool aP1_isOK )
         {
            // Returns the errors as the result; isOK still comes out through the out parameter.
            execute(aP0_SessionToken, out aP1_isOK, out aP2_Errors);
            return AV11Errors ;
         }

         public void executeSubmit( string aP0_SessionToken ,
                                    out bool aP1_isOK ,
                                    out GXBaseCollection<SdtErrorSDT> aP2_Errors )
         {
            this.AV15SessionToken = aP0_SessionToken;
            this.AV12isOK = false ;
            this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            SubmitImpl();
            aP1_isOK=this.AV12isOK;
            aP2_Errors=this.AV11Errors;
         }

         protected override void ExecutePrivate( )
         {
            AV12isOK = false;
            // Fills the repository and replaces AV11Errors with the lookup's own list; any error
            // there ends the run with isOK false.
            new GeneXus.Security.API.gamgetrepositoryconnection(context).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
            if ( AV11Errors.Count > 0 )
            {
               cleanup();
               return  ;
            }
            // A blank token gives error 173 without querying.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15SessionToken)) )
            {
               // Taken once before the query; this same time is passed on as the end time.
               AV14Now = DateTimeUtil.Now( context);
               AV18GXLvl9 = 0;
               /* Using cursor P00F02 */
               pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV15SessionToken});
               // Status 101 ends the read; the break after the first row means at most one row is
               // used even if several match.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A82SesSts = P00F02_A82SesSts[0];
                  A276SesToken = P00F02_A276SesToken[0];
                  A1RepId = P00F02_A1RepId[0];
                  A534SesExtToken = P00F02_A534SesExtToken[0];
                  A286UserGUID = P00F02_A286UserGUID[0];
                  n286UserGUID = P00F02_n286UserGUID[0];
                  // Marks that a row was found; still 0 after the loop means no matching session.
                  AV18GXLvl9 = 1;
                  AV16ParentToken = A534SesExtToken;
                  AV17UserGUId = A286UserGUID;
                  AV12isOK = true;
                  if (true) break;
               }
               // Closes the cursor before any other procedure is called.
               pr_default.close(0);
               if ( AV18GXLvl9 == 0 )
               {
                  AV10Error = new SdtErrorSDT(context);
                  AV10Error.gxTpr_Code = 173;
                  AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)(173));
                  AV11Errors.Add(AV10Error, 0);
               }
               if ( AV12isOK )
               {
                  // Reached only after a row was read; passes the row's external token and user
                  // GUID with the time taken above.
                  new GeneXus.Security.API.gamendsessionsbytoken(context).execute( AV9CacheRepository, AV9CacheRepository.gxTpr_Id, AV15SessionToken, AV16ParentToken, AV17UserGUId, "F", AV14Now, true) ;
               }
            }
            else
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 173;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)(173));
               AV11Errors.Add(AV10Error, 0);
            }
            cleanup();
         }

         public override void cleanup( )
         {
            CloseCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
            ExitApp();
         }

         public override void initialize( )
         {
            AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            AV9CacheRepository = new SdtCacheRepository(context);
            AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
            AV14Now = (DateTime)(DateTime.MinValue);
            P00F02_A82SesSts = new string[] {""} ;
            P00F02_A276SesToken = new string[] {""} ;
            P00F02_A1RepId = new int[1] ;
            P00F02_A534SesExtToken = new string[] {""} ;
            P00F02_A286UserGUID = new string[] {""} ;
            P00F02_n286UserGUID = new bool[] {false} ;
            A82SesSts = "";
            A276SesToken = "";
            A534SesExtToken = "";
            A286UserGUID = "";
            AV16ParentToken = "";
            AV17UserGUId = "";
            AV10Error = new SdtErrorSDT(context);
            // The buffers are handed over in the same order that getResults fills buf[0] to
            // buf[5], so the two orders must stay in step.
            pr_default = new DataStoreProvider(context, new sessionlogkillsessions__default(),
               new Object[][] {
                   new Object[] {
                  P00F02_A82SesSts, P00F02_A276SesToken, P00F02_A1RepId, P00F02_A534SesExtToken, P00F02_A286UserGUID, P00F02_n286UserGUID
                  }
               }
            );
         }

         private short AV18GXLvl9 ;
         private int A1RepId ;
         private string AV15SessionToken ;
         private string A82SesSts ;
         private string A276SesToken ;
         private string A534SesExtToken ;
         private string A286UserGUID ;
         private string AV16ParentToken ;
         private string AV17UserGUId ;
         private DateTime AV14Now ;
         private bool AV12isOK ;
         private bool n286UserGUID ;
         private GXBaseCollection<SdtErrorSDT> AV11Errors ;
         private IGxDataStore dsGAM ;
         private IGxDataStore dsDefault ;
         private SdtCacheRepository AV9CacheRepository ;
         private SdtCacheConnectionCli AV8CacheConnectionCli ;
         private IDataStoreProvider pr_default ;
         private string[] P00F02_A82SesSts ;
         private string[] P00F02_A276SesToken ;
         private int[] P00F02_A1RepId ;
         private string[] P00F02_A534SesExtToken ;
         private string[] P00F02_A286UserGUID ;
         private bool[] P00F02_n286UserGUID ;
         private SdtErrorSDT AV10Error ;
         private bool aP1_isOK ;
         private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   /// <summary>
   /// Supplies the Session query and its column mapping on the GAM data store.
   /// </summary>
   public class sessionlogkillsessions__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and built only while null, then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Returns a new cursor over def[0] on each call; index 0 is the cursor number used by
      /// pr_default.execute(0, ...).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00F02;
          // The token parameter is NChar of length 120, the width getResults also uses for
          // SesToken.
          prmP00F02 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV15SessionToken",GXType.NChar,120,0){ChkEmpty=true}
          } ;
          def = new CursorDef[] {
              new CursorDef("P00F02", "SELECT SesSts, SesToken, RepId, SesExtToken, UserGUID FROM \"Session\" WHERE (RepId = :AV9CacheRepository__Id and SesToken = :AV15SessionToken) AND (SesSts = N'A' or SesSts = N'T' or SesSts = N'E' or SesSts = N'DATACOMPLETE' or SesSts = N'MUSTCHANGEPWD') ORDER BY RepId, SesToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F02,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of each buffer, reading status, token, external token and
    /// user GUID at widths 1, 120, 120 and 40; buf[5] records whether UserGUID was NULL.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 120);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 120);
                ((string[]) buf[4])[0] = rslt.getString(5, 40);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
       }
    }
    /// <summary>
    /// Names the data store this helper's cursor runs against.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM" ;
    }

 }

}
