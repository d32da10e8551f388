/*
 * Formats a signed number of seconds as a short duration text made of day, hour, minute and second
 * parts, each followed by its unit letter. A caller goes through execute, executeUdp or
 * executeSubmit, and each of these sets the input and clears the output before executePrivate
 * runs. executePrivate first records the sign, then passes the absolute value to pwffmtsectodhm,
 * which splits it into days, hours, minutes and seconds. Only the parts greater than zero are
 * appended, except that seconds are written when all four parts are zero, so an input of 0 gives
 * "0s".
 */
namespace GXflow.Programs
{
   using System;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;

   public class pwffmttimsec2 : GXProcedure
   {
      /// <summary>
      /// Each configuration value is read from Config on first access and then cached in a static
      /// field for the whole process. A missing key falls back to "Default" for the data store and
      /// to an empty string for the schema and RI settings.
      /// </summary>
      private static String _GXflowDataStore = null;
      private static String GXflowDataStore
      {
        get {
            if (_GXflowDataStore==null)
            {
                if (!Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
        }
      }
      private static String _GXflowDBSchema = null;
      private static String GXflowDBSchema
      {
        get {
            if (_GXflowDBSchema==null)
            {
                if (!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
        }
      }
      private static String _GXFlowDeclareRI = null;
      private static String GXFlowDeclareRI
      {
        get {
            if (_GXFlowDeclareRI==null)
            {
                if (!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
        }
      }
      /// <summary>
      /// When the schema is configured, for example as "WF", this prefix is "WF."; with no schema
      /// it is empty, so table names are left unqualified.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
        get {
            if(!GXflowDBSchema.Equals(String.Empty))
                return GXflowDBSchema+ ".";
            else return String.Empty;
        }
      }

      /// <summary>
      /// A standalone run builds its own context and loads the data stores, and sets IsMain so that
      /// cleanup closes the connections it opened.
      /// </summary>
      public pwffmttimsec2( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwffmttimsec2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_parmsecs ,
                           out String aP1_fmtTime )
      {
         this.AV12parmsecs = aP0_parmsecs;
         this.AV9fmtTime = "" ;
         initialize();
         executePrivate();
         aP1_fmtTime=this.AV9fmtTime;
      }

      /// <summary>
      /// The private aP1_fmtTime field only serves as the out target here; the value returned is
      /// AV9fmtTime, which executePrivate has just filled.
      /// </summary>
      public String executeUdp( long aP0_parmsecs )
      {
         execute(aP0_parmsecs, out aP1_fmtTime);
         return AV9fmtTime ;
      }

      /// <summary>
      /// The work runs on a new instance whose context takes its initial configuration from the
      /// caller's, and Submit hands that instance to executePrivateCatch.
      /// </summary>
      public void executeSubmit( long aP0_parmsecs ,
                                 out String aP1_fmtTime )
      {
         pwffmttimsec2 objpwffmttimsec2;
         objpwffmttimsec2 = new pwffmttimsec2();
         objpwffmttimsec2.AV12parmsecs = aP0_parmsecs;
         objpwffmttimsec2.AV9fmtTime = "" ;
         objpwffmttimsec2.context.SetSubmitInitialConfig(context);
         objpwffmttimsec2.initialize();
         Submit( executePrivateCatch,objpwffmttimsec2);
         aP1_fmtTime=this.AV9fmtTime;
      }

      /// <summary>
      /// Any failure in a submitted run is written to the event log and then rethrown, so the
      /// exception is not swallowed.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwffmttimsec2)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         AV14secs = AV12parmsecs ;
         // A negative input is made positive before it is split, and the text starts with "- ".
         // For example, if pwffmtsectodhm returns 1 minute and 30 seconds for an input of -90, the
         // result is "- 1m 30s".
         if ( AV14secs < 0 )
         {
            AV9fmtTime = "- " ;
            AV14secs = -(AV14secs) ;
         }
         else
         {
            AV9fmtTime = "" ;
         }
         new GXflow.Programs.pwffmtsectodhm(context ).execute(  AV14secs, out  AV8days, out  AV10hours, out  AV11minutes, out  AV13seconds) ;
         if ( AV8days > 0 )
         {
            // Each part is formatted with no decimals and its leading padding trimmed before the
            // unit is added.
            AV9fmtTime = AV9fmtTime + StringUtil.LTrim( StringUtil.Str( (decimal)(AV8days), 10, 0)) + "d ";
         }
         if ( AV10hours > 0 )
         {
            AV9fmtTime = AV9fmtTime + StringUtil.LTrim( StringUtil.Str( (decimal)(AV10hours), 10, 0)) + "h ";
         }
         if ( AV11minutes > 0 )
         {
            AV9fmtTime = AV9fmtTime + StringUtil.LTrim( StringUtil.Str( (decimal)(AV11minutes), 10, 0)) + "m ";
         }
         // Seconds are left out when they are zero and a larger part exists. An input that splits
         // into 1 minute and 0 seconds therefore gives "1m ", with the trailing space from the
         // minutes part.
         if ( ( AV13seconds > 0 ) || ( ( AV13seconds == 0 ) && ( AV8days == 0 ) && ( AV10hours == 0 ) && ( AV11minutes == 0 ) ) )
         {
            AV9fmtTime = AV9fmtTime + StringUtil.LTrim( StringUtil.Str( (decimal)(AV13seconds), 10, 0)) + "s";
         }
         cleanup();
      }

      /// <summary>
      /// ExitApp is reached on every run, whether or not this instance owns its context.
      /// </summary>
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

      /// <summary>
      /// Clears the output and the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         AV9fmtTime = "" ;
         context.Gx_err = 0;
      }

      private long AV14secs ;
      private short AV8days ;
      private short AV10hours ;
      private short AV11minutes ;
      private short AV13seconds ;
      private long AV12parmsecs ;
      private String AV9fmtTime ;
      private String aP1_fmtTime ;
   }

}
