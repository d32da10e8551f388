/*
 * Turns one project entity into the REST pipeline record returned to clients. Plain fields are
 * copied across. The project's JSON properties are parsed once and then read by key for the flags,
 * build data, creator and status color. The schedule is normalized by convertschedule and
 * described by getscheduledescription; together with the last-build timestamp it also goes to
 * getnextexecution, whose result is formatted as a timestamp string.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GXSoapHelpers;
using System.Security;
using System.ServiceModel;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
   using System.ServiceModel.Activation;
   public class convertprojectrest : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, so cleanup closes its
      /// connections.
      /// </summary>
      public convertprojectrest( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB");
      }
	  
      /// <summary>
      /// Shares the caller's context; IsMain false leaves that context's connections open.
      /// </summary>
      public convertprojectrest( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }
      
      /// <summary>
      /// The caller's project is held by reference. A record is created here and again in
      /// executePrivate, and the out value is the one executePrivate built.
      /// </summary>
      public void execute( SdtProjectEO aP0_project ,
                           out SdtRestPipelineSDT aP1_projectrest )
      {
         this.AV10project = aP0_project;
         this.AV11projectrest = new SdtRestPipelineSDT(context) ;
         initialize();
         executePrivate();
         aP1_projectrest=this.AV11projectrest;
      }
      
      public SdtRestPipelineSDT executeUdp( SdtProjectEO aP0_project )
      {
         execute(aP0_project, out aP1_projectrest);
         return AV11projectrest ;
      }

      public void executeSubmit( SdtProjectEO aP0_project ,
                                 out SdtRestPipelineSDT aP1_projectrest )
      {
         convertprojectrest objconvertprojectrest;
         objconvertprojectrest = new convertprojectrest();
         objconvertprojectrest.AV10project = aP0_project;
         // The submitted instance receives the project and its own output record, then is
         // initialized before Submit runs executePrivateCatch with it.
         objconvertprojectrest.AV11projectrest = new SdtRestPipelineSDT(context) ;
         objconvertprojectrest.context.SetSubmitInitialConfig(context);
         objconvertprojectrest.initialize();
         Submit( executePrivateCatch,objconvertprojectrest);
         aP1_projectrest=this.AV11projectrest;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((convertprojectrest)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure in background work is written to the event log and rethrown.
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Recreated on each run so that no values from an earlier call on this instance remain in
         // the output.
         AV11projectrest = new SdtRestPipelineSDT(context);
         AV11projectrest.gxTpr_Name = AV10project.gxTpr_Internalname;
         AV11projectrest.gxTpr_Friendlyname = AV10project.gxTpr_Friendlyname;
         AV11projectrest.gxTpr_Knowledgebase = AV10project.gxTpr_Knowledgebase;
         AV11projectrest.gxTpr_Version = AV10project.gxTpr_Version;
         AV11projectrest.gxTpr_Environment = AV10project.gxTpr_Environment;
         // Parses the project's JSON properties into AV14Properties. The lines below read single
         // keys from it, and the boolean keys go through BooleanUtil.Val.
         AV14Properties.FromJSonString(AV10project.getproperties(), null);
         AV11projectrest.gxTpr_Forcerebuild = (bool)(BooleanUtil.Val(AV14Properties.Get("forcerebuild")));
         // convertschedule is called with true and an empty third argument to produce the schedule
         // text that both the description and getnextexecution use. GXt_char1 is a scratch
         // variable reused for each string output.
         GXt_char1 = AV17schedule;
         new convertschedule(context ).execute(  true,  AV10project.gxTpr_Schedule,  "", out  GXt_char1) ;
         AV17schedule = GXt_char1;
         GXt_char1 = "";
         new getscheduledescription(context ).execute(  AV17schedule, out  GXt_char1) ;
         AV11projectrest.gxTpr_Schedule = GXt_char1;
         // getjobstatus derives a status name from the color property. Only that name is stored,
         // lower-cased; the three numeric outputs go to fields that the record does not take.
         new getjobstatus(context ).execute(  AV14Properties.Get("color"), out  AV13status, out  AV12r, out  AV9g, out  AV8b) ;
         AV11projectrest.gxTpr_Status = StringUtil.Lower( AV13status);
         AV11projectrest.gxTpr_Lastrun = AV14Properties.Get("lastbuild");
         AV11projectrest.gxTpr_Creator = AV14Properties.Get("creator");
         AV11projectrest.gxTpr_Genexus = AV14Properties.Get("genexus");
         AV11projectrest.gxTpr_Runtests = (bool)(BooleanUtil.Val(AV14Properties.Get("runtests")));
         AV11projectrest.gxTpr_Deploytocloud = (bool)(BooleanUtil.Val(AV14Properties.Get("deploytocloud")));
         // The activity link comes from the provider object created in initialize, keyed by the
         // project's internal name.
         AV11projectrest.gxTpr_Jenkinsurl = AV25ContinuousIntegration_Provider.getexternallinkactivity( AV10project.gxTpr_Internalname);
         // A blank timestamp leaves AV18Timestamp at the MinValue set by initialize.
         // getnextexecution treats MinValue as no previous run and computes from the current clock
         // instead.
         AV19TimestampString = AV14Properties.Get("lastbuildtimestamp");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19TimestampString)) )
         {
            GXt_dtime2 = AV18Timestamp;
            new getdatefromstringci(context ).execute(  AV19TimestampString, out  GXt_dtime2) ;
            AV18Timestamp = GXt_dtime2;
         }
         // The raw timestamp text is returned unchanged; only the parsed value feeds the
         // next-execution calculation.
         AV11projectrest.gxTpr_Lastruntimestamp = AV19TimestampString;
         GXt_dtime2 = AV15NextExecution;
         new getnextexecution(context ).execute(  AV17schedule,  AV18Timestamp, out  GXt_dtime2) ;
         AV15NextExecution = GXt_dtime2;
         // getnextexecution leaves MinValue when the schedule is "never", and that value becomes
         // the text "Not scheduled".
         if ( DateTime.MinValue == AV15NextExecution )
         {
            AV16NextExecutionString = "Not scheduled";
         }
         else
         {
            // Converted to universal time, then each one-digit part gets a leading zero. For
            // example, month 3, day 7, hour 9, minute 5 and second 0 give -03-07T09:05:00 after
            // the year.
            AV15NextExecution = DateTimeUtil.toUniversalTime( AV15NextExecution, context);
            if ( DateTimeUtil.Month( AV15NextExecution) < 10 )
            {
               AV20month = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV15NextExecution)), 10, 0));
            }
            else
            {
               AV20month = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV15NextExecution)), 10, 0));
            }
            if ( DateTimeUtil.Day( AV15NextExecution) < 10 )
            {
               AV21day = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV15NextExecution)), 10, 0));
            }
            else
            {
               AV21day = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV15NextExecution)), 10, 0));
            }
            if ( DateTimeUtil.Hour( AV15NextExecution) < 10 )
            {
               AV22hour = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV15NextExecution)), 10, 0));
            }
            else
            {
               AV22hour = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV15NextExecution)), 10, 0));
            }
            if ( DateTimeUtil.Minute( AV15NextExecution) < 10 )
            {
               AV23minutes = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV15NextExecution)), 10, 0));
            }
            else
            {
               AV23minutes = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV15NextExecution)), 10, 0));
            }
            if ( DateTimeUtil.Second( AV15NextExecution) < 10 )
            {
               AV24seconds = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV15NextExecution)), 10, 0));
            }
            else
            {
               AV24seconds = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV15NextExecution)), 10, 0));
            }
            // The year is written without padding, so the result has the form year-MM-ddTHH:mm:ss
            // with no zone suffix.
            AV16NextExecutionString = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV15NextExecution)), 10, 0)) + "-" + StringUtil.Trim( AV20month) + "-" + StringUtil.Trim( AV21day) + "T" + StringUtil.Trim( AV22hour) + ":" + StringUtil.Trim( AV23minutes) + ":" + StringUtil.Trim( AV24seconds);
         }
         AV11projectrest.gxTpr_Nextexecution = AV16NextExecutionString;
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls ExitApp. No base cleanup is
      /// called here.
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
      /// Resets every working value. The timestamps start at MinValue, which the schedule logic
      /// reads as "not set".
      /// </summary>
      public override void initialize( )
      {
         AV11projectrest = new SdtRestPipelineSDT(context);
         AV14Properties = new PrireNor();
         AV17schedule = "";
         GXt_char1 = "";
         AV13status = "";
         AV25ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
         AV19TimestampString = "";
         AV18Timestamp = (DateTime)(DateTime.MinValue);
         AV15NextExecution = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV16NextExecutionString = "";
         AV20month = "";
         AV21day = "";
         AV22hour = "";
         AV23minutes = "";
         AV24seconds = "";
      }

      /// <summary>
      /// Receive the three numeric outputs of getjobstatus.
      /// </summary>
      private short AV12r ;
      private short AV9g ;
      private short AV8b ;
      private string AV17schedule ;
      private string GXt_char1 ;
      private string AV13status ;
      private string AV19TimestampString ;
      private string AV16NextExecutionString ;
      private string AV20month ;
      private string AV21day ;
      private string AV22hour ;
      private string AV23minutes ;
      private string AV24seconds ;
      private DateTime AV18Timestamp ;
      private DateTime AV15NextExecution ;
      private DateTime GXt_dtime2 ;
      private SdtRestPipelineSDT aP1_projectrest ;
      private PrireNor AV14Properties ;
      private SdtContinuousIntegration_Provider AV25ContinuousIntegration_Provider ;
      private SdtProjectEO AV10project ;
      private SdtRestPipelineSDT AV11projectrest ;
   }

}
