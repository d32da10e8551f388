/*
 * Resolves a user GUID to a display name for GXquery, or returns an error description in its
 * place. An empty GUID yields an empty string; otherwise getgamuser loads the user. If it reports
 * errors, gxqueryerrorstostring turns them into the returned text. Each entry point sets the GUID,
 * runs initialize and then executePrivate, which ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class getfullusernamefromguid : GXProcedure
   {
      /// <summary>
      /// Owns a fresh context, so IsMain makes cleanup close that context's connections.
      /// </summary>
      public getfullusernamefromguid( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false so the caller's connections remain open.
      /// </summary>
      public getfullusernamefromguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_UserGUID ,
                           out string aP1_FullName )
      {
         this.AV8UserGUID = aP0_UserGUID;
         this.AV9FullName = "" ;
         initialize();
         executePrivate();
         aP1_FullName=this.AV9FullName;
      }

      public string executeUdp( string aP0_UserGUID )
      {
         this.AV8UserGUID = aP0_UserGUID;
         this.AV9FullName = "" ;
         initialize();
         executePrivate();
         aP1_FullName=this.AV9FullName;
         return AV9FullName ;
      }

      public void executeSubmit( string aP0_UserGUID ,
                                 out string aP1_FullName )
      {
         getfullusernamefromguid objgetfullusernamefromguid;
         objgetfullusernamefromguid = new getfullusernamefromguid();
         objgetfullusernamefromguid.AV8UserGUID = aP0_UserGUID;
         objgetfullusernamefromguid.AV9FullName = "" ;
         objgetfullusernamefromguid.context.SetSubmitInitialConfig(context);
         objgetfullusernamefromguid.initialize();
         // The copy is set up on the calling thread but runs on a thread-pool thread, so this call
         // returns without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgetfullusernamefromguid);
         aP1_FullName=this.AV9FullName;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getfullusernamefromguid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the worker thread are logged to the event log before being rethrown.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV8UserGUID, "") != 0 )
         {
            // getgamuser writes its user through an out argument, so a temporary variable carries
            // it into AV11GAMUser.
            GXt_SdtGAMUser1 = AV11GAMUser;
            new getgamuser(context ).execute(  AV8UserGUID, out  AV14GXqueryErrors, out  GXt_SdtGAMUser1) ;
            AV11GAMUser = GXt_SdtGAMUser1;
            if ( AV14GXqueryErrors.Count == 0 )
            {
               // Name is used only when both parts are empty. Otherwise each part is trimmed and
               // joined with one space, so "Ann " and "Lee" give "Ann Lee", while "Ann" with an
               // empty last name gives "Ann ".
               if ( ( StringUtil.StrCmp(AV11GAMUser.gxTpr_Firstname, "") == 0 ) && ( StringUtil.StrCmp(AV11GAMUser.gxTpr_Lastname, "") == 0 ) )
               {
                  AV9FullName = AV11GAMUser.gxTpr_Name;
               }
               else
               {
                  AV9FullName = StringUtil.Trim( AV11GAMUser.gxTpr_Firstname) + " " + StringUtil.Trim( AV11GAMUser.gxTpr_Lastname);
               }
            }
            else
            {
               // On failure the returned name holds the error text, so callers get a string either
               // way.
               GXt_char2 = AV9FullName;
               new gxqueryerrorstostring(context ).execute(  AV14GXqueryErrors, out  GXt_char2) ;
               AV9FullName = GXt_char2;
            }
         }
         else
         {
            AV9FullName = "";
         }
         // Runs on every branch and releases the context's resources once the name is set.
         cleanup();
      }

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

      /// <summary>
      /// Must run before executePrivate, which reads these objects; it also clears context.Gx_err
      /// left by earlier calls.
      /// </summary>
      public override void initialize( )
      {
         AV11GAMUser = new SdtGAMUser(context);
         GXt_SdtGAMUser1 = new SdtGAMUser(context);
         AV14GXqueryErrors = new GeneXus.Utils.GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GXt_char2 = "";
         context.Gx_err = 0;
      }

      private string AV8UserGUID ;
      private string AV9FullName ;
      private string GXt_char2 ;
      private string aP1_FullName ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private GeneXus.Utils.IGxCollection AV14GXqueryErrors ;
      private SdtGAMUser AV11GAMUser ;
      private SdtGAMUser GXt_SdtGAMUser1 ;
   }

}
