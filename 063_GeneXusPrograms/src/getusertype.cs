/*
 * Sorts a user into one of three type strings according to role membership. executePrivate asks
 * userhasrole about two role identifiers in turn, on this procedure's context, and the first match
 * decides the type. A user holding neither role gets "SimpleUser". The result comes back through
 * execute or executeUdp.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.Db;
using GeneXus.Procedure;
using GeneXus.Db;
using System;
using GeneXus.Data.NTier;
using System.Data.Common;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
public class getusertype : GXProcedure
{
   /// <summary>
   /// Owns its context, so IsMain true makes cleanup close its connections.
   /// </summary>
   public getusertype( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   /// <summary>
   /// Shares the caller's context and leaves its connections open at cleanup.
   /// </summary>
   public getusertype( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( string aP0_UserGUID ,
                        out string aP1_UserType )
   {
      this.AV13UserGUID = aP0_UserGUID;
      this.AV14UserType = "" ;
      initialize();
      executePrivate();
      aP1_UserType=this.AV14UserType;
   }

   public string executeUdp( string aP0_UserGUID )
   {
      execute(aP0_UserGUID, out aP1_UserType);
      return AV14UserType ;
   }

   public void executeSubmit( string aP0_UserGUID ,
                              out string aP1_UserType )
   {
      getusertype objgetusertype;
      objgetusertype = new getusertype();
      objgetusertype.AV13UserGUID = aP0_UserGUID;
      objgetusertype.AV14UserType = "" ;
      objgetusertype.context.SetSubmitInitialConfig(context);
      objgetusertype.initialize();
      // The queued copy runs on a thread-pool thread, and errors there are logged and then
      // rethrown.
      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetusertype);
      aP1_UserType=this.AV14UserType;
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((getusertype)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GXquery40U2HF", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      // The first role is checked first, so a user holding both roles is typed
      // "GXqueryAdministrator". The second role is queried only when this check fails.
      if ( new userhasrole(context).executeUdp(  AV13UserGUID,  "15F78DBC-8ACF-4ccb-A4BA-ADB7B2A61383") )
      {
         AV14UserType = "GXqueryAdministrator" ;
      }
      else if ( new userhasrole(context).executeUdp(  AV13UserGUID,  "55158BE0-10DC-482b-9172-83188E6A879B") )
      {
         AV14UserType = "MetadataAdministrator" ;
      }
      else
      {
         AV14UserType = "SimpleUser" ;
      }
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

   public override void initialize( )
   {
      context.Gx_err = 0 ;
   }

   private string AV13UserGUID ;
   private string AV14UserType ;
   private string aP1_UserType ;
}

}
