/*
 * Loads and runs the connection-file procedure by name on a shared context, acting as a thin
 * launcher for it. execute and executeUdp run it synchronously; executeSubmit copies the inputs
 * into a fresh instance and hands that instance to Submit, which runs executePrivateCatch with it.
 * executePrivate packs the six parameters into an object array, lets ClassLoader construct
 * acmdgamwriteconnectionfile with this context and call its execute, then copies the three output
 * slots back into fields. Because the loaded procedure receives this context, it does not close
 * connections itself; this class closes them in cleanup when it owns the context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Web.Security;
namespace Jalnora.NormeTra
{
   public class cmdgamwriteconnectionfile : GXProcedure
   {
      public cmdgamwriteconnectionfile( )
      {
         // Standalone: creates its own context and looks up the GXSVer2, GAM and Default data
         // stores from it.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public cmdgamwriteconnectionfile( IGxContext context )
      {
         // Shares the caller's context; IsMain false leaves closing connections to the caller.
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_User ,
                           string aP1_Password ,
                           string aP2_dorveliaPath ,
                           out bool aP3_IsOK ,
                           out string aP4_Error ,
                           out short aP5_ErrorCode )
      {
         this.AV2User = aP0_User;
         this.AV3Password = aP1_Password;
         this.AV4dorveliaPath = aP2_dorveliaPath;
         // Outputs start as failed, empty and 0, and are returned from the fields once
         // executePrivate ends.
         this.AV5IsOK = false ;
         this.AV6Error = "" ;
         this.AV7ErrorCode = 0 ;
         initialize();
         executePrivate();
         aP3_IsOK=this.AV5IsOK;
         aP4_Error=this.AV6Error;
         aP5_ErrorCode=this.AV7ErrorCode;
      }

      public short executeUdp( string aP0_User ,
                               string aP1_Password ,
                               string aP2_dorveliaPath ,
                               out bool aP3_IsOK ,
                               out string aP4_Error )
      {
         // The error code's out slot is the aP5_ErrorCode field; it reaches the caller only as the
         // return value.
         execute(aP0_User, aP1_Password, aP2_dorveliaPath, out aP3_IsOK, out aP4_Error, out aP5_ErrorCode);
         return AV7ErrorCode ;
      }

      public void executeSubmit( string aP0_User ,
                                 string aP1_Password ,
                                 string aP2_dorveliaPath ,
                                 out bool aP3_IsOK ,
                                 out string aP4_Error ,
                                 out short aP5_ErrorCode )
      {
         cmdgamwriteconnectionfile objcmdgamwriteconnectionfile;
         // A separate instance carries the submitted call; built without a context argument, it
         // creates its own and counts as main, and SetSubmitInitialConfig receives this instance's
         // context.
         objcmdgamwriteconnectionfile = new cmdgamwriteconnectionfile();
         objcmdgamwriteconnectionfile.AV2User = aP0_User;
         objcmdgamwriteconnectionfile.AV3Password = aP1_Password;
         objcmdgamwriteconnectionfile.AV4dorveliaPath = aP2_dorveliaPath;
         objcmdgamwriteconnectionfile.AV5IsOK = false ;
         objcmdgamwriteconnectionfile.AV6Error = "" ;
         objcmdgamwriteconnectionfile.AV7ErrorCode = 0 ;
         objcmdgamwriteconnectionfile.context.SetSubmitInitialConfig(context);
         objcmdgamwriteconnectionfile.initialize();
         Submit( executePrivateCatch,objcmdgamwriteconnectionfile);
         // These copy this instance's fields, not those of the submitted instance.
         aP3_IsOK=this.AV5IsOK;
         aP4_Error=this.AV6Error;
         aP5_ErrorCode=this.AV7ErrorCode;
      }

      /// <summary>
      /// Runs the submitted instance; exceptions are logged to the event log and console and go no
      /// further.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cmdgamwriteconnectionfile)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
            Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         // Order matters: positions 3 to 5 are the output slots, read back after the call.
         args = new Object[] {(string)AV2User,(string)AV3Password,(string)AV4dorveliaPath,(bool)AV5IsOK,(string)AV6Error,(short)AV7ErrorCode} ;
         ClassLoader.Execute("acmdgamwriteconnectionfile","Jalnora.NormeTra","acmdgamwriteconnectionfile", new Object[] {context }, "execute", args);
         // The check guards the casts; if it fails, the fields keep false, an empty string and 0.
         if ( ( args != null ) && ( args.Length == 6 ) )
         {
            AV5IsOK = (bool)(args[3]) ;
            AV6Error = (string)(args[4]) ;
            AV7ErrorCode = (short)(args[5]) ;
         }
         // Connections are closed only when this instance owns its context.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Only the error text needs resetting; this class builds no other per-call objects.
         AV6Error = "";
      }

      private short AV7ErrorCode ;
      private string AV2User ;
      private string AV3Password ;
      private string AV4dorveliaPath ;
      private string AV6Error ;
      private bool AV5IsOK ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Parameter array shared between executePrivate and the loaded procedure's execute.
      /// </summary>
      private Object[] args ;
      private bool aP3_IsOK ;
      private string aP4_Error ;
      private short aP5_ErrorCode ;
   }
}
