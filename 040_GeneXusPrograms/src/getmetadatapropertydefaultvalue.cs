/*
 * Maps a metadata property id to its default value as a string. "UseDefaultRepository" gives
 * "True", "RepositoryId" gives the number returned by defaultrepositoryid, and any other id gives
 * an empty string. The constructors, execute, executeSubmit and cleanup follow the same
 * standalone-versus-nested lifecycle, where IsMain decides who closes the connections.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class getmetadatapropertydefaultvalue : GXProcedure
   {
      public getmetadatapropertydefaultvalue( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and cleanup then leaves its connections open.
      /// </summary>
      public getmetadatapropertydefaultvalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;

      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaPropertyId ,
                           out string aP1_MetaPropertyValue )
      {
         this.AV9MetaPropertyId = aP0_MetaPropertyId;
         this.AV10MetaPropertyValue = "" ;
         initialize();
         executePrivate();
         aP1_MetaPropertyValue=this.AV10MetaPropertyValue;
      }

      /// <summary>
      /// Returns the looked-up value directly instead of through an out parameter.
      /// </summary>
      public string executeUdp( string aP0_MetaPropertyId )
      {
         execute(aP0_MetaPropertyId, out aP1_MetaPropertyValue);
         return AV10MetaPropertyValue ;
      }

      /// <summary>
      /// Runs a fresh instance on the thread pool with a context configured from this one and does
      /// not wait for it to finish.
      /// </summary>
      public void executeSubmit( string aP0_MetaPropertyId ,
                                 out string aP1_MetaPropertyValue )
      {
         getmetadatapropertydefaultvalue objgetmetadatapropertydefaultvalue;
         objgetmetadatapropertydefaultvalue = new getmetadatapropertydefaultvalue();
         objgetmetadatapropertydefaultvalue.AV9MetaPropertyId = aP0_MetaPropertyId;
         objgetmetadatapropertydefaultvalue.AV10MetaPropertyValue = "" ;
         objgetmetadatapropertydefaultvalue.context.SetSubmitInitialConfig(context);
         objgetmetadatapropertydefaultvalue.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objgetmetadatapropertydefaultvalue);
         aP1_MetaPropertyValue=this.AV10MetaPropertyValue;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getmetadatapropertydefaultvalue)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }

      }

      private void executePrivate( )
      {
         // The id comparisons are exact string matches done with StrCmp.
         if ( StringUtil.StrCmp(AV9MetaPropertyId, "UseDefaultRepository") == 0 )
         {
            AV10MetaPropertyValue = "True";
         }
         else if ( StringUtil.StrCmp(AV9MetaPropertyId, "RepositoryId") == 0 )
         {
            GXt_int1 = 0;
            new defaultrepositoryid(context ).execute(  out  GXt_int1) ;
            // Str pads the number to a width of 10 and Trim strips the padding, so a returned 7
            // becomes "         7" and then "7".
            AV10MetaPropertyValue = StringUtil.Trim( StringUtil.Str( (decimal)(GXt_int1), 10, 0));
         }
         else
         {
            // Unknown ids give an empty string rather than an error.
            AV10MetaPropertyValue = "";
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by a standalone instance, and exitApplication always runs.
      /// </summary>
      public void cleanup( )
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

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private int GXt_int1 ;
      private string AV9MetaPropertyId ;
      private string AV10MetaPropertyValue ;
      private string aP1_MetaPropertyValue ;
   }

}
