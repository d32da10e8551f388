/*
 * Delegates a user and password check to a class named in configuration and loaded by reflection.
 * It reads setting 1083 through pwfgetsetting and expects the form "TypeName,FileName". It loads
 * that file from the directory of the executing assembly, builds the type with the current
 * IGxContext, and invokes its execute(string, string, out short) method. The short written back by
 * that method becomes this procedure's error result. Any exception along the way is rethrown as
 * one exception whose message carries the configured name, the message and the stack trace.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Reflection;
using System.Text;
using System.IO;
using System.Threading;
namespace GXflow.Programs {
   /// <summary>
   /// All entry points set user, password and error = 0, call initialize and then executePrivate.
   /// </summary>
   public class pwfexternalauthentication : GXProcedure
   {
#region ServiceInterface
#endregion
      public pwfexternalauthentication( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfexternalauthentication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// error starts at 0 and is overwritten with the out value produced by the external method.
      /// </summary>
      public void execute( string aP0_user ,
                           string aP1_password ,
                           out short aP2_error )
      {
         this.AV11user = aP0_user;
         this.AV10password = aP1_password;
         this.AV12error = 0 ;
         initialize();
         executePrivate();
         aP2_error=this.AV12error;
      }

      public short executeUdp( string aP0_user ,
                               string aP1_password )
      {
         this.AV11user = aP0_user;
         this.AV10password = aP1_password;
         this.AV12error = 0 ;
         initialize();
         executePrivate();
         aP2_error=this.AV12error;
         return AV12error ;
      }

      public void executeSubmit( string aP0_user ,
                                 string aP1_password ,
                                 out short aP2_error )
      {
         pwfexternalauthentication objpwfexternalauthentication;
         objpwfexternalauthentication = new pwfexternalauthentication();
         objpwfexternalauthentication.AV11user = aP0_user;
         objpwfexternalauthentication.AV10password = aP1_password;
         objpwfexternalauthentication.AV12error = 0 ;
         objpwfexternalauthentication.context.SetSubmitInitialConfig(context);
         objpwfexternalauthentication.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfexternalauthentication);
         aP2_error=this.AV12error;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfexternalauthentication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV12error = 0 ;
         GXt_char1 = AV8app;
         // The result is copied through GXt_char1 because it comes back as an out string.
         new pwfgetsetting(context).execute( 1083, out  GXt_char1) ;
         AV8app = GXt_char1;
         AV8app = StringUtil.Trim( AV8app);
         try
         {
            String[] aux={};
            // Text after a second comma is ignored. Without any comma, aux has one element, so
            // aux[1] throws and the catch below handles it.
            aux=AV8app.Split(',');
            AV8app = aux[0];
            String filename = aux[1];
            String AppPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            String dllFullFile   = Path.Combine(AppPath, filename);
            dllFullFile   = dllFullFile.Replace('\\', '/').Replace("file:/", "");
            Assembly objAssembly = Assembly.LoadFrom( dllFullFile);
            // GetType returns null when the type is not in the assembly; the next line then
            // throws, and the catch below handles it.
            Type aType     = objAssembly.GetType(AV8app);
            // The target type must have a public constructor that takes an IGxContext; this
            // procedure's context is passed to it.
            Object classObj = aType.GetConstructor( new Type[]{typeof( IGxContext) }).Invoke(new Object[]{context});
            // Invoke writes by-ref results back into this array, which is why parms[2] is read
            // after the call.
            Object[] parms = new Object[3]{AV11user,AV10password,AV12error};
            // "System.Int16&" is the by-ref short type, matching an out short third parameter.
            aType.GetMethod("execute", new Type[3]{ System.Type.GetType("System.String"), System.Type.GetType("System.String"), System.Type.GetType("System.Int16&") }).Invoke( classObj, parms) ;
            AV12error = (short)parms[2];
         }
         catch ( Exception e )
         {
            System.Text.StringBuilder errorMessage = new StringBuilder();
            errorMessage.AppendLine("GXflow Runtime Exception");
            errorMessage.AppendLine("---------------------------");
            errorMessage.Append("Error calling authentication application: ");
            errorMessage.AppendLine(AV8app);
            errorMessage.AppendLine();
            errorMessage.AppendLine("Exception message: ");
            errorMessage.AppendLine( e.Message);
            errorMessage.AppendLine();
            errorMessage.AppendLine("Exception stack trace:");
            errorMessage.AppendLine( e.StackTrace);
            throw new System.Exception(errorMessage.ToString());
         }
         // Reached only when the call succeeds, because the catch block always throws.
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
      /// Clears the setting text before each run.
      /// </summary>
      public override void initialize( )
      {
         AV8app = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private short AV12error ;
      private String AV11user ;
      private String AV10password ;
      private String AV8app ;
      private String GXt_char1 ;
      private short aP2_error ;

      private static string _GXflowDataStore = null;
      /// <summary>
      /// Data store instance name. defined in GXflow.Programs.Common
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      /// <summary>
      /// Data store database schema.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (! Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Referential integrity declared for current instance.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (! Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Schema prefix table name qualifier row and parameter.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
   }

}
