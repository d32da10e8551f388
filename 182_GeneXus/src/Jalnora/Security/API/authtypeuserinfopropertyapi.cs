/*
 * Inserts or deletes one user-info property row of an authentication type in the GAM store, and
 * reports the outcome through an isOK flag and a collection of error records. A call enters
 * through execute, executeUdp or executeSubmit, which sets the parameter fields, runs initialize
 * to build pr_default, and then runs executePrivate. executePrivate checks the type name and the
 * property id, then runs the SQL statements of the helper class by cursor index. Both modes first
 * run S111, which deletes any matching row. Insert then adds the new row and stamps the owning
 * authentication type with the current user and time. cleanup commits the data stores before it
 * closes any connection.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;

namespace Jalnora.Security.API
{
   /// <summary>
   /// AV-prefixed fields hold call parameters and results, A-prefixed fields hold column values
   /// bound to the cursors, and the P00KK3_ arrays are the one-row buffers that the select cursor
   /// fills.
   /// </summary>
   public class authtypeuserinfopropertyapi : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain
      /// true makes cleanup close the connections.
      /// </summary>
      public authtypeuserinfopropertyapi( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context and connections, and IsMain false
      /// leaves closing them to the caller.
      /// </summary>
      public authtypeuserinfopropertyapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// isOK starts as false and Errors as a new empty collection on every call, so the outputs
      /// never carry values from an earlier run. initialize must run before executePrivate because
      /// it creates pr_default.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           String aP1_ApiMode ,
                           String aP2_AuthenticationTypeName ,
                           SdtPropertySimpleSDT aP3_Property ,
                           out bool aP4_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV13CacheRepository = aP0_CacheRepository;
         this.AV22ApiMode = aP1_ApiMode;
         this.AV21AuthenticationTypeName = aP2_AuthenticationTypeName;
         this.AV18Property = aP3_Property;
         this.AV16isOK = false ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP4_isOK=this.AV16isOK;
         aP5_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Returns the collection that execute left in AV15Errors, so the errors come back as the
      /// return value while isOK stays an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       String aP1_ApiMode ,
                                                       String aP2_AuthenticationTypeName ,
                                                       SdtPropertySimpleSDT aP3_Property ,
                                                       out bool aP4_isOK )
      {
         execute(aP0_CacheRepository, aP1_ApiMode, aP2_AuthenticationTypeName, aP3_Property, out aP4_isOK, out aP5_Errors);
         return AV15Errors ;
      }

      /// <summary>
      /// Hands the work to a new instance on the thread pool and returns without waiting for it;
      /// the out values are copied from this instance's fields, not from the queued one.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 String aP1_ApiMode ,
                                 String aP2_AuthenticationTypeName ,
                                 SdtPropertySimpleSDT aP3_Property ,
                                 out bool aP4_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         authtypeuserinfopropertyapi objauthtypeuserinfopropertyapi;
         objauthtypeuserinfopropertyapi = new authtypeuserinfopropertyapi();
         objauthtypeuserinfopropertyapi.AV13CacheRepository = aP0_CacheRepository;
         objauthtypeuserinfopropertyapi.AV22ApiMode = aP1_ApiMode;
         objauthtypeuserinfopropertyapi.AV21AuthenticationTypeName = aP2_AuthenticationTypeName;
         objauthtypeuserinfopropertyapi.AV18Property = aP3_Property;
         objauthtypeuserinfopropertyapi.AV16isOK = false ;
         objauthtypeuserinfopropertyapi.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // The new instance built its own context in its constructor; this copies the caller's
         // submit settings onto that context.
         objauthtypeuserinfopropertyapi.context.SetSubmitInitialConfig(context);
         objauthtypeuserinfopropertyapi.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(executeStartEvent), objauthtypeuserinfopropertyapi);
         aP4_isOK=this.AV16isOK;
         aP5_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Thread-pool callback: it runs the queued instance, and if an exception escapes it is
      /// written to the event log and then rethrown.
      /// </summary>
      private void executeStartEvent( Object state )
      {
         authtypeuserinfopropertyapi obj;
         obj = (authtypeuserinfopropertyapi)(state);
         try {
            obj.executePrivate();
         } catch (Exception e) {
            GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
            throw e;
         }
      }

      protected void executePrivate( )
      {
         this.AV16isOK = false ;
         // Tracing is on for any positive Enabletracing value; all four inputs are written as
         // status messages before any work starts.
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++AuthTypeUserInfoPropertyAPI ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV13CacheRepository.ToString());
            context.StatusMessage( "GAMTrace-Parm2:"+AV22ApiMode);
            context.StatusMessage( "GAMTrace-Parm3:"+AV21AuthenticationTypeName);
            context.StatusMessage( "GAMTrace-Parm4:"+AV18Property.ToJSonString( false, true));
         }
         // The name is right-trimmed before the test, so a name made only of spaces counts as
         // empty and gives error 3. In that case the property id is never checked; error 6 can
         // only follow a non-empty name.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21AuthenticationTypeName)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18Property.gxTpr_Id)) )
            {
               // A mode other than Insert or Delete matches neither branch: nothing runs, isOK
               // stays false and no error is added.
               if ( StringUtil.StrCmp(AV22ApiMode, "Insert") == 0 )
               {
                  /* Execute user subroutine: S111 */
                  S111 ();
                  // returnInSub is the early-exit flag of the subroutine pattern; on exit, cleanup
                  // still commits whatever has run so far.
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  // Because the delete in S111 runs first, repeating an Insert replaces the stored
                  // value instead of adding a second row. The token is trimmed and lowercased, and
                  // S111 lowercases and trims the id in SQL the same way, so the ids "Email " and
                  // "email" address the same row.
                  A1RepId = AV13CacheRepository.gxTpr_Id;
                  A344AutTypeName = AV21AuthenticationTypeName;
                  // Every row this class inserts or deletes carries this fixed property id.
                  A341AutTypePropId = "UserInfoRes-UserProperty";
                  A752AutTypePropToken = StringUtil.Trim( StringUtil.Lower( AV18Property.gxTpr_Id));
                  A343AutTypePropValue = AV18Property.gxTpr_Value;
                  // Setting the null flag to false makes setParameters bind the value; true would
                  // bind SQL NULL.
                  n343AutTypePropValue = false;
                  // isOK is set before the insert runs, and the status check below changes only
                  // Gx_err and the message, never isOK or the error collection.
                  AV16isOK = true;
                  /* Using cursor P00KK2 */
                  pr_default.execute(0, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
                  pr_default.close(0);
                  dsDefault.SmartCacheProvider.SetUpdated("AuthenticationTypeProp") ;
                  // A status of 1 from the insert is reported through context.Gx_err and the
                  // GXM_noupdate message text.
                  if ( (pr_default.getStatus(0) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // The select matches on the type name alone and takes update locks. The UPDATE
                  // then keys on each row's own RepId, so the name's row in every repository where
                  // it exists is stamped.
                  if ( AV16isOK )
                  {
                     /* Using cursor P00KK3 */
                     pr_default.execute(1, new Object[] {AV21AuthenticationTypeName});
                     // Status 101 marks the end of the result set; readNext refills element 0 of
                     // the P00KK3_ buffers with the next row.
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A344AutTypeName = P00KK3_A344AutTypeName[0];
                        A391AutTypeUpdUser = P00KK3_A391AutTypeUpdUser[0];
                        A390AutTypeUpdDate = P00KK3_A390AutTypeUpdDate[0];
                        A1RepId = P00KK3_A1RepId[0];
                        GXt_char1 = A391AutTypeUpdUser;
                        // GXt_char1 is overwritten through the out parameter with the value
                        // getuserguidloged returns.
                        new Jalnora.Security.API.getuserguidloged(context ).execute( out  GXt_char1) ;
                        A391AutTypeUpdUser = GXt_char1;
                        A390AutTypeUpdDate = DateTimeUtil.Now( context);
                        /* Using cursor P00KK4 */
                        pr_default.execute(2, new Object[] {A391AutTypeUpdUser, A390AutTypeUpdDate, A1RepId, A344AutTypeName});
                        pr_default.close(2);
                        dsDefault.SmartCacheProvider.SetUpdated("AuthenticationType") ;
                        pr_default.readNext(1);
                     }
                     pr_default.close(1);
                  }
               }
               else if ( StringUtil.StrCmp(AV22ApiMode, "Delete") == 0 )
               {
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  // Delete reports success once S111 has run, whether or not a row matched.
                  AV16isOK = true;
               }
            }
            else
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 6;
               AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
         }
         else
         {
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 3;
            AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV14Error.gxTpr_Code);
            AV15Errors.Add(AV14Error, 0);
         }
         // Closing trace: the final flag, the errors as JSON and an end marker.
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isOK:"+AV16isOK);
            context.StatusMessage( "GAMTrace-&Errors.:"+AV15Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-AuthTypeUserInfoPropertyAPI ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Deletes the row whose repository, type name, fixed property id and token match the inputs.
      /// The id is lowercased and trimmed in SQL, which matches the token that Insert stores. If no
      /// row matches, nothing happens and no error is raised.
      /// </summary>
      protected void S111( )
      {
         /* Using cursor P00KK5 */
         pr_default.execute(3, new Object[] {AV13CacheRepository.gxTpr_Id, AV21AuthenticationTypeName, AV18Property.gxTpr_Id});
         pr_default.close(3);
         // Marks AuthenticationTypeProp as updated in the smart cache so that cached reads of that
         // table are not reused.
         dsDefault.SmartCacheProvider.SetUpdated("AuthenticationTypeProp") ;
      }

      /// <summary>
      /// Commits the delete, the insert and the stamp updates together, then closes the connections
      /// only for a standalone instance.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "authtypeuserinfopropertyapi",pr_default);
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
      /// Resets the fields and builds pr_default. The array of arrays lists, by cursor index, the
      /// buffers that getResults fills, so only index 1, the select, has any.
      /// </summary>
      public override void initialize( )
      {
         A344AutTypeName = "";
         A341AutTypePropId = "";
         A752AutTypePropToken = "";
         A343AutTypePropValue = "";
         Gx_emsg = "";
         scmdbuf = "";
         P00KK3_A344AutTypeName = new String[] {""} ;
         P00KK3_A391AutTypeUpdUser = new String[] {""} ;
         P00KK3_A390AutTypeUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00KK3_A1RepId = new int[1] ;
         A391AutTypeUpdUser = "";
         A390AutTypeUpdDate = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         AV14Error = new SdtErrorSDT(context);
         pr_default = new DataStoreProvider(context, new authtypeuserinfopropertyapi__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               P00KK3_A344AutTypeName, P00KK3_A391AutTypeUpdUser, P00KK3_A390AutTypeUpdDate, P00KK3_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int GX_INS152 ;
      private int A1RepId ;
      private String AV22ApiMode ;
      private String AV21AuthenticationTypeName ;
      private String A344AutTypeName ;
      private String A341AutTypePropId ;
      private String A752AutTypePropToken ;
      private String Gx_emsg ;
      private String scmdbuf ;
      private String GXt_char1 ;
      private DateTime A390AutTypeUpdDate ;
      private bool AV16isOK ;
      private bool returnInSub ;
      private bool n343AutTypePropValue ;
      private String A343AutTypePropValue ;
      private String A391AutTypeUpdUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00KK3_A344AutTypeName ;
      private String[] P00KK3_A391AutTypeUpdUser ;
      private DateTime[] P00KK3_A390AutTypeUpdDate ;
      private int[] P00KK3_A1RepId ;
      private bool aP4_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private SdtPropertySimpleSDT AV18Property ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtErrorSDT AV14Error ;
   }

   /// <summary>
   /// Statement helper for the procedure above: the cursor index passed to pr_default selects the
   /// SQL definition, the parameter binding and the result mapping here.
   /// </summary>
   public class authtypeuserinfopropertyapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The order must match def and the indexes used above: 0 insert, 1 select loop, 2 type
         // update, 3 property delete.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00KK2;
          // Each entry gives the parameter name, SQL type, length and scale; the order must match
          // the @ placeholders and the positions bound in setParameters.
          prmP00KK2 = new Object[] {
          new Object[] {"@RepId",SqlDbType.Int,9,0} ,
          new Object[] {"@AutTypeName",SqlDbType.NChar,60,0} ,
          new Object[] {"@AutTypePropId",SqlDbType.NChar,60,0} ,
          new Object[] {"@AutTypePropToken",SqlDbType.NChar,40,0} ,
          new Object[] {"@AutTypePropValue",SqlDbType.NVarChar,400,0}
          };
          Object[] prmP00KK3;
          prmP00KK3 = new Object[] {
          new Object[] {"@AV21AuthenticationTypeName",SqlDbType.NChar,60,0}
          };
          Object[] prmP00KK4;
          prmP00KK4 = new Object[] {
          new Object[] {"@AutTypeUpdUser",SqlDbType.NVarChar,250,60} ,
          new Object[] {"@AutTypeUpdDate",SqlDbType.DateTime,10,5} ,
          new Object[] {"@RepId",SqlDbType.Int,9,0} ,
          new Object[] {"@AutTypeName",SqlDbType.NChar,60,0}
          };
          Object[] prmP00KK5;
          prmP00KK5 = new Object[] {
          new Object[] {"@AV13CacheRepository__Id",SqlDbType.Int,9,0} ,
          new Object[] {"@AV21AuthenticationTypeName",SqlDbType.NChar,60,0} ,
          new Object[] {"@AV18Property__Id",SqlDbType.NChar,60,0}
          };
          // The select uses UPDLOCK so that the authentication type rows stay locked for the
          // UPDATE run inside the read loop.
          def= new CursorDef[] {
              new CursorDef("P00KK2", "INSERT INTO gam.[AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK , prmP00KK2)
             ,new CursorDef("P00KK3", "SELECT [AutTypeName], [AutTypeUpdUser], [AutTypeUpdDate], [RepId] FROM gam.[AuthenticationType] WITH (UPDLOCK) WHERE [AutTypeName] = @AV21AuthenticationTypeName ORDER BY [RepId], [AutTypeName] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KK3,1,GxCacheFrequency.HARDLY_EVER,true,false )
             ,new CursorDef("P00KK4", "UPDATE gam.[AuthenticationType] SET [AutTypeUpdUser]=@AutTypeUpdUser, [AutTypeUpdDate]=@AutTypeUpdDate  WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00KK4)
             ,new CursorDef("P00KK5", "DELETE FROM gam.[AuthenticationTypeProp]  WHERE ([RepId] = @AV13CacheRepository__Id and [AutTypeName] = @AV21AuthenticationTypeName and [AutTypePropId] = 'UserInfoRes-UserProperty') AND ([AutTypePropToken] = RTRIM(LTRIM(LOWER(@AV18Property__Id))))", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00KK5)
          };
       }
    }

    /// <summary>
    /// Only cursor 1 returns rows; each column goes into element 0 of its buffer, and the type name
    /// is read as a 60-character fixed field.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                return;
       }
    }

    /// <summary>
    /// parms arrive in the order given to pr_default.execute, and statement positions start at 1.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                // parms[4] is the null flag of the value: when it is true, parameter 5 is bound as
                // NVarChar NULL and parms[5] is ignored.
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 5 , SqlDbType.NVarChar );
                }
                else
                {
                   stmt.SetParameter(5, (String)parms[5]);
                }
                return;
             case 1 :
                stmt.SetParameter(1, (String)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                return;
       }
    }

    /// <summary>
    /// All four statements run against the GAM data store.
    /// </summary>
    public String getDataStoreName( )
    {
       return "GAM";
    }

 }

}
