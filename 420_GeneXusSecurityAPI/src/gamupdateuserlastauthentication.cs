/*
 * Records a successful authentication for one user with a single UPDATE on the User row matched by
 * GUID. That update stores the supplied time as the last authentication date, sets the
 * failed-attempt counter to zero and overwrites the last failed attempt timestamp. The procedure
 * class holds its inputs in fields and runs the statement through a data store provider. The
 * helper class supplies the parameterized SQL and names the GAM data store it runs against.
 */
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;

using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using System;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Data;

 using GeneXus.Application;
namespace GeneXus.Security.API
{
   public class gamupdateuserlastauthentication : GXProcedure
   {

      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup later closes the connections.
      /// </summary>
      public gamupdateuserlastauthentication( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry sharing the caller's context; with IsMain false, closing connections is left
      /// to the caller.
      /// </summary>
      public gamupdateuserlastauthentication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Inputs go into fields before initialize creates the provider, because ExecutePrivate reads
      /// them from there.
      /// </summary>
      public void execute( string aP0_UserGUID ,
                           DateTime aP1_Now )
      {
         this.AV8UserGUID = aP0_UserGUID;
         this.AV9Now = aP1_Now;
         initialize();
         ExecuteImpl();
      }

      public void executeSubmit( string aP0_UserGUID ,
                                 DateTime aP1_Now )
      {
         this.AV8UserGUID = aP0_UserGUID;
         this.AV9Now = aP1_Now;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Clearing the null flags means both nullable timestamps are sent as values, so the last
         // failed attempt is written as DateTime.MinValue rather than NULL.
         AV10UserLastFailedLoginAttempt = DateTime.MinValue;
         n1155UserLastFailedLoginAttempt = false;
         n1141UserFailedLoginAttempts = false;
         n739UserDateLastAuth = false;
         /* Using cursor P00AP2 */
         pr_default.execute(0, new Object[] {n1155UserLastFailedLoginAttempt, AV10UserLastFailedLoginAttempt, n739UserDateLastAuth, AV9Now, AV8UserGUID});
         // The execute call above passes each null flag just before its value, in placeholder
         // order; the cursor is closed at once since the UPDATE returns no rows.
         pr_default.close(0);
         // Marks the User table as updated in the provider's smart cache after the write.
         pr_default.SmartCacheProvider.SetUpdated("User");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance owns its context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10UserLastFailedLoginAttempt = DateTime.MinValue;
         A1155UserLastFailedLoginAttempt = DateTime.MinValue;
         A739UserDateLastAuth = DateTime.MinValue;
         // The buffer set is empty because the only cursor is an UPDATE with no result columns.
         pr_default = new DataStoreProvider(context, new gamupdateuserlastauthentication__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }
      private DateTime AV10UserLastFailedLoginAttempt ;
      private DateTime A1155UserLastFailedLoginAttempt ;
      private DateTime A739UserDateLastAuth ;
      private bool n1155UserLastFailedLoginAttempt ;
      private bool n1141UserFailedLoginAttempts ;
      private bool n739UserDateLastAuth ;
      private string AV8UserGUID ;
      private DateTime AV9Now ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
   }

   public class gamupdateuserlastauthentication__default : DataStoreHelperBase, IDataStoreHelper
   {
   /// <summary>
   /// Shared by all instances and built only once, on first use while still null.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
       Object[] prmP00AP2;
       prmP00AP2 = new Object[] {
       new ParDef("UserLastFailedLoginAttempt",GXType.DateTime,8,5){Nullable=true} ,
       new ParDef("UserDateLastAuth",GXType.DateTime,10,5){Nullable=true} ,
       new ParDef("AV8UserGUID",GXType.Char,40,0){ChkEmpty=true}
       } ;
       def= new CursorDef[] {
           new CursorDef("P00AP2", "UPDATE \"User\" SET UserLastFailedLoginAttempt=:UserLastFailedLoginAttempt, UserFailedLoginAttempts=0, UserDateLastAuth=:UserDateLastAuth  WHERE UserGUID = :AV8UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AP2)
       };
    }
 }

 /// <summary>
 /// Left empty because no cursor here returns rows.
 /// </summary>
 public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
 {
 }

   public override String getDataStoreName( )
   {
    return "GAM";
   }




}

}
