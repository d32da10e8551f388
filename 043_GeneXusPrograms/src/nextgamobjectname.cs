/*
 * Finds the first default name for a Repository, Role or User that is not already taken. Each
 * candidate is a localized prefix followed by a counter that starts at 1. For example, if the
 * prefix is "Role" and Role1 and Role2 exist, the result is "Role3" with the description "Role 3".
 * The existence check depends on the type: existsrepository, existsrolebyname, or existsuserbyname
 * for non-external users. execute, executeUdp and executeSubmit all load the type, call initialize
 * and then executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class nextgamobjectname : GXProcedure
   {
      public nextgamobjectname( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      public nextgamobjectname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both outputs are copied from fields only after the search loop has finished.
      /// </summary>
      public void execute( string aP0_ObjectType ,
                           out string aP1_NextName ,
                           out string aP2_NextDescription )
      {
         this.AV18ObjectType = aP0_ObjectType;
         this.AV12NextName = "" ;
         this.AV13NextDescription = "" ;
         initialize();
         executePrivate();
         aP1_NextName=this.AV12NextName;
         aP2_NextDescription=this.AV13NextDescription;
      }

      /// <summary>
      /// Same search as execute, but the description is the return value and only the name comes
      /// back through the out parameter.
      /// </summary>
      public string executeUdp( string aP0_ObjectType ,
                                out string aP1_NextName )
      {
         this.AV18ObjectType = aP0_ObjectType;
         this.AV12NextName = "" ;
         this.AV13NextDescription = "" ;
         initialize();
         executePrivate();
         aP1_NextName=this.AV12NextName;
         aP2_NextDescription=this.AV13NextDescription;
         return AV13NextDescription ;
      }

      /// <summary>
      /// The search runs on a separate instance on a thread-pool thread. The out values are copied
      /// from this instance's fields, which were not touched by that search.
      /// </summary>
      public void executeSubmit( string aP0_ObjectType ,
                                 out string aP1_NextName ,
                                 out string aP2_NextDescription )
      {
         nextgamobjectname objnextgamobjectname;
         objnextgamobjectname = new nextgamobjectname();
         objnextgamobjectname.AV18ObjectType = aP0_ObjectType;
         objnextgamobjectname.AV12NextName = "" ;
         objnextgamobjectname.AV13NextDescription = "" ;
         objnextgamobjectname.context.SetSubmitInitialConfig(context);
         objnextgamobjectname.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objnextgamobjectname);
         aP1_NextName=this.AV12NextName;
         aP2_NextDescription=this.AV13NextDescription;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((nextgamobjectname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // The loop keeps going until a candidate is found whose existence check reports false.
         // The 16-bit counter AV11i goes up by one before each try, so the first candidate uses 1.
         AV16IsValid = false;
         AV11i = 0;
         while ( ! AV16IsValid )
         {
            AV11i = (short)(AV11i+1);
            // For any other type, the prefix stays at the empty string set in initialize and no
            // existence check runs. The flag then keeps its earlier value.
            if ( StringUtil.StrCmp(AV18ObjectType, "Repository") == 0 )
            {
               AV19Prefix = context.GetMessage( "Repository", "");
            }
            else if ( StringUtil.StrCmp(AV18ObjectType, "Role") == 0 )
            {
               AV19Prefix = context.GetMessage( "Role", "");
            }
            else if ( StringUtil.StrCmp(AV18ObjectType, "User") == 0 )
            {
               AV19Prefix = context.GetMessage( "GXQUERY_MSG_User", "");
            }
            // The name has no space before the number and the description has one. Str formats the
            // counter to width 4 with no decimals and Trim removes the padding, so 12 becomes
            // "12".
            AV12NextName = AV19Prefix+StringUtil.Trim( StringUtil.Str( (decimal)(AV11i), 4, 0));
            AV13NextDescription = AV19Prefix+" "+StringUtil.Trim( StringUtil.Str( (decimal)(AV11i), 4, 0));
            if ( StringUtil.StrCmp(AV18ObjectType, "Repository") == 0 )
            {
               GXt_boolean1 = AV17ExitstGAMObject;
               new existsrepository(context ).execute(  AV12NextName, out  GXt_boolean1) ;
               AV17ExitstGAMObject = GXt_boolean1;
            }
            else if ( StringUtil.StrCmp(AV18ObjectType, "Role") == 0 )
            {
               GXt_boolean1 = AV17ExitstGAMObject;
               new existsrolebyname(context ).execute(  AV12NextName, out  GXt_boolean1) ;
               AV17ExitstGAMObject = GXt_boolean1;
            }
            else if ( StringUtil.StrCmp(AV18ObjectType, "User") == 0 )
            {
               AV21IsExternalUser = false;
               // Only non-external users are looked up. This call sets the existence flag
               // directly, without the temporary variable the other two branches use.
               new existsuserbyname(context ).execute(  AV21IsExternalUser,  AV12NextName, out  AV20UserGUID, out  AV17ExitstGAMObject) ;
            }
            // The first unused candidate ends the loop, and its name and description stay in the
            // fields for the caller.
            if ( ! ( AV17ExitstGAMObject ) )
            {
               AV16IsValid = true;
            }
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // The database connections are closed only when this instance created its own context.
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
      /// The prefix starts empty, so an unrecognized object type produces a bare number. The error
      /// code is cleared before each run.
      /// </summary>
      public override void initialize( )
      {
         AV19Prefix = "";
         AV20UserGUID = "";
         context.Gx_err = 0;
      }

      private short AV11i ;
      private string AV18ObjectType ;
      private string AV13NextDescription ;
      private string AV19Prefix ;
      private string aP1_NextName ;
      private string aP2_NextDescription ;
      private string AV12NextName ;
      private string AV20UserGUID ;
      private bool AV16IsValid ;
      private bool AV17ExitstGAMObject ;
      private bool GXt_boolean1 ;
      private 
      bool AV21IsExternalUser ;
   }

}
