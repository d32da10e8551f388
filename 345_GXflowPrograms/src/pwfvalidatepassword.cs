/*
 * Checks a new password for a user and returns a numeric error code in WFError, which stays 0 when
 * nothing is rejected. It first rejects the literal "WFADMINISTRATOR" with 505, and it skips all
 * checks when pwfisgamauthentication reports true. Otherwise the policy read from setting 1426
 * decides the rules: "GXFLOW" runs the built-in checks in S111, "CUSTOM" runs a program loaded by
 * reflection in S121, and any other value runs no checks. The subroutines signal an early exit
 * through returnInSub, which ExecutePrivate tests before calling cleanup and returning.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Db;
using GeneXus.Diagnostics;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
namespace GXflow.Programs {
   public class pwfvalidatepassword : GXProcedure
   {
      /// <summary>
      /// Cached on first read in a static field shared by all instances; a missing setting yields
      /// "Default". The constructors use it to pick the default data store.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// For example, schema "wf" yields "wf.", and an empty schema yields an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and looks up both the GAM
      /// store and the configured GXflow store. IsMain makes cleanup close its connections.
      /// </summary>
      public pwfvalidatepassword( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and looks up the same two stores on it. Cleanup leaves its
      /// connections open.
      /// </summary>
      public pwfvalidatepassword( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_user ,
                           string aP1_password ,
                           out short aP2_WFError )
      {
         this.AV19user = aP0_user;
         this.AV15password = aP1_password;
         // WFError starts at 0, and that is the result whenever no check sets a code.
         this.AV20WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_WFError=this.AV20WFError;
      }

      /// <summary>
      /// Returns the error code directly; the out value is written to the aP2_WFError field.
      /// </summary>
      public short executeUdp( string aP0_user ,
                               string aP1_password )
      {
         execute(aP0_user, aP1_password, out aP2_WFError);
         return AV20WFError ;
      }

      public void executeSubmit( string aP0_user ,
                                 string aP1_password ,
                                 out short aP2_WFError )
      {
         this.AV19user = aP0_user;
         this.AV15password = aP1_password;
         this.AV20WFError = 0 ;
         SubmitImpl();
         aP2_WFError=this.AV20WFError;
      }

      protected override void ExecutePrivate( )
      {
         // This literal is refused with 505 before GAM or any policy is consulted.
         if ( StringUtil.StrCmp(AV15password, "WFADMINISTRATOR") == 0 )
         {
            AV20WFError = 505;
            cleanup();
            if (true) return;
         }
         // When GAM authentication is in use, no password rules run here and the result stays 0.
         if ( new GXflow.Programs.pwfisgamauthentication(context).executeUdp( ) )
         {
            cleanup();
            if (true) return;
         }
         GXt_char1 = AV23passwordPolicy;
         new GXflow.Programs.pwfgetsetting(context ).execute( 1426, out  GXt_char1) ;
         AV23passwordPolicy = GXt_char1;
         // Any policy value other than "GXFLOW" or "CUSTOM" skips validation entirely, so the
         // result stays 0.
         if ( StringUtil.StrCmp(AV23passwordPolicy, "GXFLOW") == 0 )
         {
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV23passwordPolicy, "CUSTOM") == 0 )
         {
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Built-in rules, tested in a fixed order, where the first failure sets its code and stops.
      /// Three of them are switched on by boolean settings: 510 when lower- and upper-case letters
      /// are not both present, 511 when there is no digit, 512 when there is no listed special
      /// character. The other two always apply: 513 when the password is shorter than numeric
      /// setting 1425, and 522 when it matches a stored old password.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         if ( new GXflow.Programs.pwfgetsettingboolean(context).executeUdp( 1422) )
         {
            // The two lookaheads require at least one lowercase and one uppercase ASCII letter
            // anywhere in the password; "abc1" fails and "aBc1" passes.
            if ( ! GxRegex.IsMatch(AV15password,"^.*(?=.*[a-z])(?=.*[A-Z]).*$") )
            {
               AV20WFError = 510;
               returnInSub = true;
               if (true) return;
            }
         }
         if ( new GXflow.Programs.pwfgetsettingboolean(context).executeUdp( 1423) )
         {
            if ( ! GxRegex.IsMatch(AV15password,"[0-9]+") )
            {
               AV20WFError = 511;
               returnInSub = true;
               if (true) return;
            }
         }
         if ( new GXflow.Programs.pwfgetsettingboolean(context).executeUdp( 1424) )
         {
            // One character from the class is enough. The doubled escaping puts a literal
            // backslash in the set.
            if ( ! GxRegex.IsMatch(AV15password,"[`~!@#$%^&*()|\\\\:;\"'<,>.?/=+-]+") )
            {
               AV20WFError = 512;
               returnInSub = true;
               if (true) return;
            }
         }
         // With setting 1425 at 8, "Ab1!" has length 4 and gets 513; a setting of 0 never fails.
         if ( StringUtil.Len( AV15password) < new GXflow.Programs.pwfgetsettingnumeric(context).executeUdp( 1425) )
         {
            AV20WFError = 513;
            returnInSub = true;
            if (true) return;
         }
         GXt_int2 = AV22months;
         new GXflow.Programs.pwfgetsettingnumeric(context ).execute( 1428, out  GXt_int2) ;
         AV22months = (short)(GXt_int2);
         // A value of 0 or less disables the history check. Otherwise the cutoff is today minus
         // months times 30 days, so 3 months reaches back 90 days.
         if ( AV22months > 0 )
         {
            AV21date = DateTimeUtil.DAdd( DateTimeUtil.Today( context), -(AV22months*30));
            /* Using cursor P00C72 */
            pr_default.execute(0, new Object[] {AV19user, AV21date});
            // Status 101 marks the end of the cursor's rows. Each row is copied into the A fields
            // before the comparison.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A672WFUsrPwdDate = P00C72_A672WFUsrPwdDate[0];
               A1029WFUsrUID = P00C72_A1029WFUsrUID[0];
               A671WFUsrOldEncPwd = P00C72_A671WFUsrOldEncPwd[0];
               A80WFUsrCod = P00C72_A80WFUsrCod[0];
               A1029WFUsrUID = P00C72_A1029WFUsrUID[0];
               // The candidate is encrypted with the row's user UID so it can be compared with the
               // stored old encrypted password; a match gives 522.
               if ( StringUtil.StrCmp(A671WFUsrOldEncPwd, new GXflow.Programs.pwfencryptuserpassword(context).executeUdp( A1029WFUsrUID, AV15password)) == 0 )
               {
                  AV20WFError = 522;
                  // The cursor is closed before the early return so it is not left open.
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
      }

      /// <summary>
      /// Custom rules: setting 1427 holds "TypeName,AssemblyFile", e.g.
      /// "Policies.Check,Policies.dll". The type is loaded from the startup directory and built
      /// with its IGxContext constructor. Its execute(string, string, ref short) is then called
      /// with the user, the password and the current error code.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         GXt_char1 = AV9app;
         new GXflow.Programs.pwfgetsetting(context ).execute( 1427, out  GXt_char1) ;
         AV9app = GXt_char1;
         AV9app = StringUtil.Trim( AV9app);
         try
         {
            string[] splitted;
            string assemblyName;
            string fullPath;
            string prtPath;
            System.Reflection.Assembly testAss;
            System.Type infType;
            System.Reflection.ConstructorInfo infConstInfo;
            Object infTempInstance;
            Object[] infTempParams;
            System.Reflection.MethodInfo infMethod;

            splitted = AV9app.Split(new [] { ',' });
            // After the split, AV9app holds only the type name, which the error report shows. A
            // setting without a comma makes splitted[1] throw, and that lands in the catch below.
            AV9app = splitted[0];
            assemblyName = splitted[1];
            fullPath = FileUtil.GetStartupDirectory();
            prtPath = System.IO.Path.Combine(fullPath, assemblyName);
            testAss = System.Reflection.Assembly.LoadFrom(prtPath);
            infType = testAss.GetType(AV9app);
            infConstInfo = infType.GetConstructor(new System.Type[] {typeof(IGxContext)})  ;
            infTempInstance = infConstInfo.Invoke(new Object[] {context});
            infMethod = infType.GetMethod("execute", new System.Type[]  { System.Type.GetType("System.String"), System.Type.GetType("System.String"), System.Type.GetType("System.Int16&")});
            infTempParams = new Object[] { AV19user, AV15password, AV20WFError} ;
            infMethod.Invoke(infTempInstance, infTempParams);
            // Reflection writes a by-reference argument back into the argument array, so the code
            // set by the custom program is read from slot 2.
            AV20WFError = (short)infTempParams[2];
         }
         catch( System.Exception ex )
         {
            // Every failure, whether in loading, lookup or the invoked program, is rethrown as a
            // plain Exception with the type name, message and stack trace. returnInSub stays false
            // on this path.
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.AppendLine("GXflow Runtime Exception");
            builder.AppendLine("---------------------------");

            builder.Append("Error calling password policy application: ");
            builder.AppendLine(AV9app);
            builder.AppendLine();

            builder.AppendLine("Exception message: ");
            builder.AppendLine(ex.Message);
            builder.AppendLine();
            builder.AppendLine("Exception stack trace:");
            builder.AppendLine(ex.StackTrace);

            throw new System.Exception(builder.ToString());
         }
      }

      /// <summary>
      /// Closes cursors, and closes the context's connections only for a standalone instance.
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

      public override void initialize( )
      {
         AV23passwordPolicy = "";
         AV21date = (DateTime)(DateTime.MinValue);
         P00C72_A672WFUsrPwdDate = new DateTime[] {DateTime.MinValue} ;
         P00C72_A1029WFUsrUID = new string[] {""} ;
         P00C72_A671WFUsrOldEncPwd = new string[] {""} ;
         P00C72_A80WFUsrCod = new string[] {""} ;
         A672WFUsrPwdDate = (DateTime)(DateTime.MinValue);
         A1029WFUsrUID = "";
         A671WFUsrOldEncPwd = "";
         A80WFUsrCod = "";
         AV9app = "";
         GXt_char1 = "";
         // The provider binds cursor 0 to the four P00C72 arrays, which receive the columns of
         // each fetched row. The statement object comes from pwfvalidatepassword__default.
         pr_default = new DataStoreProvider(context, new pwfvalidatepassword__default(),
            new Object[][] {
                new Object[] {
               P00C72_A672WFUsrPwdDate, P00C72_A1029WFUsrUID, P00C72_A671WFUsrOldEncPwd, P00C72_A80WFUsrCod
               }
            }
         );
      }

      private short AV20WFError ;
      private short AV22months ;
      private long GXt_int2 ;
      private string AV15password ;
      private string AV23passwordPolicy ;
      private string A1029WFUsrUID ;
      private string A671WFUsrOldEncPwd ;
      private string AV9app ;
      private string GXt_char1 ;
      private DateTime AV21date ;
      private DateTime A672WFUsrPwdDate ;
      private bool returnInSub ;
      private string AV19user ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P00C72_A672WFUsrPwdDate ;
      private string[] P00C72_A1029WFUsrUID ;
      private string[] P00C72_A671WFUsrOldEncPwd ;
      private string[] P00C72_A80WFUsrCod ;
      private short aP2_WFError ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
