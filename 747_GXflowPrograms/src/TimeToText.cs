/*
 * Formats the time of day of a DateTime as an eight-character "hh:mm:ss" string and ignores the
 * date part. Hour, minute and second are each turned into text, padded with one leading zero when
 * a single digit, and joined with colons.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GXflow.Programs
{
   public class TimeToText : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public TimeToText( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public TimeToText( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_datetime ,
                           out String aP1_t )
      {
         this.AV9datetime = aP0_datetime;
         this.AV10t = "" ;
         initialize();
         ExecutePrivate();
         aP1_t=this.AV10t;
      }

      public string executeUdp( DateTime aP0_datetime )
      {
         // The aP1_t field only receives the out value; the string is returned from AV10t.
         execute(aP0_datetime, out aP1_t);
         return AV10t ;
      }

      public void executeSubmit( DateTime aP0_datetime ,
                                 out String aP1_t )
      {
         this.AV9datetime = aP0_datetime;
         this.AV10t = "" ;
         // The result is copied from AV10t as soon as SubmitImpl returns.
         SubmitImpl();
         aP1_t=this.AV10t;
      }

      protected override void ExecutePrivate( )
      {
         // Str with length 10 and no decimals, then Trim, leaves only the digits, so hour 9
         // becomes "9".
         AV13hh = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV9datetime)), 10, 0));
         // One zero is enough since hours, minutes and seconds never exceed two digits; "9"
         // becomes "09".
         if ( StringUtil.Len( AV13hh) < 2 )
         {
            AV13hh = "0" + AV13hh;
         }
         AV11mm = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV9datetime)), 10, 0));
         if ( StringUtil.Len( AV11mm) < 2 )
         {
            AV11mm = "0" + AV11mm;
         }
         AV12ss = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV9datetime)), 10, 0));
         if ( StringUtil.Len( AV12ss) < 2 )
         {
            AV12ss = "0" + AV12ss;
         }
         // Example: 9:05:07 yields "9", "5" and "7", padded and joined into "09:05:07".
         AV10t = AV13hh + ":" + AV11mm + ":" + AV12ss;
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10t = "" ;
         AV13hh = "" ;
         AV11mm = "" ;
         AV12ss = "" ;
      }

      private string AV10t ;
      private string AV13hh ;
      private string AV11mm ;
      private string AV12ss ;
      private DateTime AV9datetime ;
      private string aP1_t ;
      /// <summary>
      /// Data-store name read once from configuration and cached in a static field; "Default" when
      /// unset.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
   }

}
