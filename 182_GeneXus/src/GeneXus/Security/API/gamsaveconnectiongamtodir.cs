/*
 * Saves a connection XML to a file named "connection.gam" inside a given directory. ExecutePrivate
 * trims the directory, treats "." as empty, and appends the path separator when the directory does
 * not already end with one. It then hands the resulting file name and the XML to
 * gamsaveconnectiongamtofile. The errors that procedure reports become this procedure's Errors
 * output; no checks of its own are made here.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Security.API;
using System;
using System.Data.Common;
using System.Web.SessionState;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamsaveconnectiongamtodir : GXProcedure
   {
      public gamsaveconnectiongamtodir( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamsaveconnectiongamtodir( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Errors is output only; it starts as an empty collection and takes whatever the save call
      /// returns.
      /// </summary>
      public void execute( string aP0_pDirectoryPath ,
                           string aP1_ConnectionXML ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV23pDirectoryPath = aP0_pDirectoryPath;
         this.AV19ConnectionXML = aP1_ConnectionXML;
         this.AV21Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_Errors=this.AV21Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_pDirectoryPath ,
                                                       string aP1_ConnectionXML )
      {
         execute(aP0_pDirectoryPath, aP1_ConnectionXML, out aP2_Errors);
         return AV21Errors ;
      }

      public void executeSubmit( string aP0_pDirectoryPath ,
                                 string aP1_ConnectionXML ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV23pDirectoryPath = aP0_pDirectoryPath;
         this.AV19ConnectionXML = aP1_ConnectionXML;
         this.AV21Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Errors=this.AV21Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV9DirectoryPath = StringUtil.Trim( AV23pDirectoryPath);
         // "." is mapped to an empty directory, so the file name becomes the bare "connection.gam"
         // instead of "./connection.gam".
         if ( StringUtil.StrCmp(AV9DirectoryPath, ".") == 0 )
         {
            AV9DirectoryPath = "";
         }
         if ( ( StringUtil.Len( AV9DirectoryPath) == 0 ) && new GeneXus.Security.API.gamiswebapplication(context).executeUdp( ) )
         {
            AV26WebInfPath = AV25File.Separator + "WEB-INF";
         }
         AV10FileName = AV9DirectoryPath;
         // Only a non-empty directory gets a separator. Example with separator "/": "conf" becomes
         // "conf/connection.gam", "conf/" also gives "conf/connection.gam", and "" gives
         // "connection.gam".
         if ( ( StringUtil.Len( AV10FileName) > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV10FileName, StringUtil.Len( AV10FileName), 1), AV25File.Separator) != 0 ) )
         {
            AV10FileName += AV25File.Separator;
         }
         AV10FileName += "connection.gam";
         // The out argument replaces this procedure's Errors field with the collection the callee
         // returns, and execute copies that to the caller.
         new GeneXus.Security.API.gamsaveconnectiongamtofile(context ).execute(  AV10FileName,  AV19ConnectionXML, out  AV21Errors) ;
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV21Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9DirectoryPath = "";
         AV26WebInfPath = "";
         // The GxFile on the application's physical path is read only for its Separator property.
         AV25File = new GxFile(context.GetPhysicalPath());
         AV10FileName = "";
      }

      private string AV10FileName ;
      private string AV23pDirectoryPath ;
      private string AV19ConnectionXML ;
      private string AV9DirectoryPath ;
      private string AV26WebInfPath ;
      private GxFile AV25File ;
      private GXBaseCollection<SdtErrorSDT> AV21Errors ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
