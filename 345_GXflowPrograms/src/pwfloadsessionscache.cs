/*
 * Copies one workflow session from the WFSessions table into a caller-supplied cache. execute
 * takes the session handle and the cache by reference. ExecutePrivate reads the session row, fills
 * an SdtWFSDTSessionCacheItem with the trimmed user code and connection time, serializes it to
 * JSON and stores it under the trimmed handle, with the number returned by pwfgetsettingnumeric
 * for setting 1 as the entry's duration. A blank handle, or one with no row, leaves the cache
 * untouched. pwfloadsessionscache__default supplies the single query and the row copy.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Msg;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.security;
using GeneXus.Core.genexus.webservice;
namespace GXflow.Programs {
   public class pwfloadsessionscache : GXProcedure
   {
      /// <summary>
      /// Columns of the fetched session row, copied from the P00PK2 buffers before they are used.
      /// </summary>
      private DateTime A598WFSHConTime ;
      private string AV9WFSH ;
      private string A597WFSH ;
      private string A80WFUsrCod ;
      static string _GXflowDataStore ;
      static string _GXflowDBSchema ;
      static string _GXFlowDeclareRI ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Utils.CacheAPI aP1_cache ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P00PK2_A597WFSH ;
      private string[] P00PK2_A80WFUsrCod ;
      private DateTime[] P00PK2_A598WFSHConTime ;
      /// <summary>
      /// A single item whose User and Timestamp are overwritten before it is serialized.
      /// </summary>
      private SdtWFSDTSessionCacheItem AV10sessionCache ;
      private CacheAPI AV8cache ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty)
            {
               return GXflowDBSchema+"." ;
            }
            return String.Empty ;
         }
      }

      public pwfloadsessionscache( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfloadsessionscache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The cache is passed in and handed back by reference, so the caller gets the same object
      /// back after Set has added the entry.
      /// </summary>
      public void execute( string aP0_WFSH ,
                           ref GeneXus.Utils.CacheAPI aP1_cache )
      {
         this.AV9WFSH = aP0_WFSH;
         this.AV8cache = aP1_cache;
         initialize();
         ExecutePrivate();
         aP1_cache=this.AV8cache;
      }

      /// <summary>
      /// Returns the cache object after execute instead of handing it back through a ref argument.
      /// </summary>
      public CacheAPI executeUdp( string aP0_WFSH )
      {
         execute(aP0_WFSH, ref aP1_cache);
         return AV8cache ;
      }

      public void executeSubmit( string aP0_WFSH ,
                                 ref GeneXus.Utils.CacheAPI aP1_cache )
      {
         this.AV9WFSH = aP0_WFSH;
         this.AV8cache = aP1_cache;
         SubmitImpl();
         aP1_cache=this.AV8cache;
      }

      /// <summary>
      /// Called by execute after initialize; it ends with cleanup whatever the query found.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // An empty or all-space handle is treated as absent, and the query is skipped.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9WFSH), "") != 0 )
         {
            /* Using cursor P00PK2 */
            pr_default.execute(0, new Object[] {AV9WFSH});
            // WFSH is the key, so the break after the first row stops the loop.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A597WFSH = P00PK2_A597WFSH[0] ;
               A80WFUsrCod = P00PK2_A80WFUsrCod[0] ;
               A598WFSHConTime = P00PK2_A598WFSHConTime[0] ;
               AV10sessionCache.gxTpr_User = StringUtil.Trim( A80WFUsrCod) ;
               AV10sessionCache.gxTpr_Timestamp = A598WFSHConTime;
               // Example: handle "abc  " for user "u1 " is stored under "abc" as JSON holding User
               // "u1" and the connection time, with the setting-1 number passed as the Set
               // duration.
               AV8cache.Set(StringUtil.Trim( A597WFSH), ((GxUserType)(AV10sessionCache)).ToJSonString(false, true), (int)(new pwfgetsettingnumeric(context).executeUdp( 1)));
               if (true) break;
            }
            pr_default.close(0);
         }
         cleanup();
      }

      /// <summary>
      /// Connections close only when this object owns its context (IsMain).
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
      /// Buffers are listed in the same order as the cursor's columns, because getResults fills
      /// buf[0..2] by position.
      /// </summary>
      public override void initialize( )
      {
         P00PK2_A597WFSH = new string[] {""} ;
         P00PK2_A80WFUsrCod = new string[] {""} ;
         P00PK2_A598WFSHConTime = new DateTime[] {DateTime.MinValue} ;
         A597WFSH = "" ;
         A80WFUsrCod = "" ;
         A598WFSHConTime = (DateTime)(DateTime.MinValue) ;
         AV10sessionCache = new SdtWFSDTSessionCacheItem(context);
         pr_default = new DataStoreProvider(context, new pwfloadsessionscache__default(),
            new Object[][] {
                new Object[] {
               P00PK2_A597WFSH, P00PK2_A80WFUsrCod, P00PK2_A598WFSHConTime
               }
            }
         );
      }

   }

   /// <summary>
   /// Data access helper with one cursor over WFSessions, in the store named by the same
   /// GXflowDataStore setting the procedure uses.
   /// </summary>
   public class pwfloadsessionscache__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      static string _GXflowDataStore ;
      static string _GXflowDBSchema ;
      static string _GXFlowDeclareRI ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty)
            {
               return GXflowDBSchema+"." ;
            }
            return String.Empty ;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
       };
    }

    private void cursorDefinitions( )
    {
        // Built once and kept in the static def, so the schema prefix is captured in the SQL on
        // first use.
        if ( def == null )
        {
           Object[] prmP00PK2;
           // The handle parameter is an NVarChar of up to 200 characters.
           prmP00PK2 = new Object[] {
           new ParDef("@AV9WFSH",GXType.NVarChar,200,100)
           };
           def= new CursorDef[] {
               new CursorDef("P00PK2", "SELECT [WFSH], [WFUsrCod], [WFSHConTime] FROM "+GXflowDBSchemaPrefix+"[WFSessions] WITH (NOLOCK) WHERE [WFSH] = @AV9WFSH ORDER BY [WFSH] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PK2,1, GxCacheFrequency.OFF ,true,true )
           };
        }
    }

    /// <summary>
    /// Reads the handle and the user code as varchar and the connection time as a GeneXus date-time
    /// into the one-element buffers.
    /// </summary>
    public void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                return;
       }
    }

 }

}
