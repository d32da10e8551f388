/*
 * Turns a value held as a string into display text, chosen by a one-letter type code. execute and
 * executeUdp set the value and the code, reset the result, call initialize and then
 * executePrivate. executePrivate picks a branch and hands date and datetime codes to formatdate
 * and formatdatetime, which share this context, then runs cleanup. executeSubmit instead queues
 * the same work on the thread pool against a fresh instance.
 */
using System;
using GeneXus.Builtin;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs
{
   public class formatvalue : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads data stores, and marks the instance as main so that
      /// cleanup will close the connections.
      /// </summary>
      public formatvalue( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain false leaves closing the connections to the
      /// context's owner.
      /// </summary>
      public formatvalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Value ,
                           string aP1_GXType ,
                           out string aP2_FormattedValue )
      {
         this.AV9Value = aP0_Value;
         this.AV11GXType = aP1_GXType;
         this.AV10FormattedValue = "" ;
         initialize();
         executePrivate();
         aP2_FormattedValue=this.AV10FormattedValue;
      }

      public string executeUdp( string aP0_Value ,
                                string aP1_GXType )
      {
         this.AV9Value = aP0_Value;
         this.AV11GXType = aP1_GXType;
         this.AV10FormattedValue = "" ;
         initialize();
         executePrivate();
         aP2_FormattedValue=this.AV10FormattedValue;
         return AV10FormattedValue ;
      }

      public void executeSubmit( string aP0_Value ,
                                 string aP1_GXType ,
                                 out string aP2_FormattedValue )
      {
         formatvalue objformatvalue;
         objformatvalue = new formatvalue();
         objformatvalue.AV9Value = aP0_Value;
         objformatvalue.AV11GXType = aP1_GXType;
         objformatvalue.AV10FormattedValue = "" ;
         // The new instance takes its submit configuration from this instance's context, and this
         // must happen before initialize runs.
         objformatvalue.context.SetSubmitInitialConfig(context);
         objformatvalue.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objformatvalue);
         aP2_FormattedValue=this.AV10FormattedValue;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((formatvalue)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the failure from the pool thread in the event log before rethrowing it.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         if ( ( StringUtil.StrCmp(AV11GXType, "I") == 0 ) )
         {
            AV10FormattedValue = AV9Value;
         }
         else if ( ( StringUtil.StrCmp(AV11GXType, "R") == 0 ) )
         {
            AV10FormattedValue = AV9Value;
         }
         else if ( ( StringUtil.StrCmp(AV11GXType, "B") == 0 ) )
         {
            // Only the value is lowered, so "TRUE" or "True" gives "True", while anything else,
            // including an empty string, gives "False".
            AV10FormattedValue = (StringUtil.StrCmp(StringUtil.Lower( AV9Value), "true")==0 ? "True" : "False");
         }
         else if ( ( StringUtil.StrCmp(AV11GXType, "D") == 0 ) )
         {
            // GXt_char1 serves as the out buffer that receives the nested procedure's result.
            GXt_char1 = AV10FormattedValue;
            new formatdate(context ).execute( AV9Value, out  GXt_char1) ;
            AV10FormattedValue = GXt_char1;
         }
         else if ( ( StringUtil.StrCmp(AV11GXType, "T") == 0 ) )
         {
            GXt_char1 = AV10FormattedValue;
            new formatdatetime(context ).execute( AV9Value, out  GXt_char1) ;
            AV10FormattedValue = GXt_char1;
         }
         else
         {
            // Any code other than the five handled ones passes the value through unchanged.
            AV10FormattedValue = AV9Value;
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only a main instance closes connections, since a shared context belongs to its caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Clears the scratch buffer and the error code so that each run starts from a known
         // state.
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private string AV11GXType ;
      private string AV10FormattedValue ;
      private string GXt_char1 ;
      private string AV9Value ;
      private string aP2_FormattedValue ;
   }

}
