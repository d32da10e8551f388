/*
 * Builds an icon path under Resources from an object type string. When a descriptor for that type
 * exists, it also passes the path and the type to the descriptor object's saveiconfromtype.
 * Callers get the path synchronously from execute or executeUdp. executeSubmit instead hands the
 * work to Submit on a freshly built instance. initialize must run before executePrivate, because
 * it creates the descriptor object that executePrivate queries.
 */
using System;
using GeneXus.Application;
using GeneXus.IO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using System.Xml.Serialization;
namespace Jalnora.NormeTra {
   public class geticonurlfromdescriptor : GXProcedure
   {
      public geticonurlfromdescriptor( )
      {
         // Standalone use: the procedure owns its context and loads its data stores, so cleanup
         // closes those connections.
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public geticonurlfromdescriptor( IGxContext context )
      {
         // Shares the caller's context, and IsMain false keeps cleanup from closing the caller's
         // connections.
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_type ,
                           out string aP1_uri )
      {
         this.AV11type = aP0_type;
         this.AV12uri = "" ;
         initialize();
         executePrivate();
         aP1_uri=this.AV12uri;
      }

      public string executeUdp( string aP0_type )
      {
         execute(aP0_type, out aP1_uri);
         return AV12uri ;
      }

      public void executeSubmit( string aP0_type ,
                                 out string aP1_uri )
      {
         geticonurlfromdescriptor objgeticonurlfromdescriptor;
         objgeticonurlfromdescriptor = new geticonurlfromdescriptor();
         objgeticonurlfromdescriptor.AV11type = aP0_type;
         objgeticonurlfromdescriptor.AV12uri = "" ;
         objgeticonurlfromdescriptor.context.SetSubmitInitialConfig(context);
         objgeticonurlfromdescriptor.initialize();
         Submit( executePrivateCatch,objgeticonurlfromdescriptor);
         aP1_uri=this.AV12uri;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((geticonurlfromdescriptor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception and rethrows it, so a failure in submitted work is recorded and
            // not swallowed.
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Takes the first character (1-based) and tests whether its lower and upper forms are
         // equal. That holds for digits, symbols or an empty type, so "7x" gets prefix "I" while
         // "ab" gets none.
         AV8char = StringUtil.Substring( AV11type, 1, 1);
         AV8char = StringUtil.Lower( AV8char);
         if ( StringUtil.StrCmp( AV8char, StringUtil.Upper( AV8char)) == 0 )
         {
            AV10prefix = "I";
         }
         else
         {
            AV10prefix = "";
         }
         // Example: type "ab-cd" yields "Resources/ab_cd.ico", and "9-x" yields
         // "Resources/I9_x.ico".
         AV12uri = "Resources/" + AV10prefix + StringUtil.StringReplace( AV11type, "-", "_") + ".ico";
         // The path is returned whether or not a descriptor exists; saveiconfromtype is reached
         // only for a type the descriptor object recognises.
         if ( GxKBObjectDescriptor.existsdescriptor(AV11type) )
         {
            GxKBObjectDescriptor.saveiconfromtype(AV12uri, AV11type);
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         AV12uri = "";
         AV8char = "";
         AV10prefix = "";
         GxKBObjectDescriptor = new SdtGxKBObjectDescriptor(context);
      }

      private string AV11type ;
      private string AV12uri ;
      private string AV8char ;
      private string AV10prefix ;
      private string aP1_uri ;
      private SdtGxKBObjectDescriptor GxKBObjectDescriptor ;
   }

}
