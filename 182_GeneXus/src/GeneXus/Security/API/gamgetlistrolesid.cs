/*
 * Lists the direct child role ids of one role within a repository, read from the RoleMemRole
 * table. ExecutePrivate runs the single cursor defined in gamgetlistrolesid__default with the
 * repository id and the parent role id, and adds each row's child id to the output collection. A
 * role id of 0 skips the query and yields an empty collection. Only one level of the hierarchy is
 * returned, and children of the children are not followed.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
public class gamgetlistrolesid : GXProcedure
{
   public gamgetlistrolesid( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Nested entry: shares the caller's context, and IsMain false leaves its connections open at
   /// cleanup.
   /// </summary>
   public gamgetlistrolesid( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Gam");
   }

   public void execute( int aP0_RepId ,
                        long aP1_RoleId ,
                        out GxSimpleCollection<long> aP2_ChildrensRoleId )
   {
      this.AV9RepId = aP0_RepId;
      this.AV10RoleId = aP1_RoleId;
      this.AV8ChildrensRoleId = new GxSimpleCollection<long>() ;
      initialize();
      ExecutePrivate();
      aP2_ChildrensRoleId=this.AV8ChildrensRoleId;
   }

   public GxSimpleCollection<long> executeUdp( int aP0_RepId ,
                                               long aP1_RoleId )
   {
      execute(aP0_RepId, aP1_RoleId, out aP2_ChildrensRoleId);
      return AV8ChildrensRoleId ;
   }

   public void executeSubmit( int aP0_RepId ,
                              long aP1_RoleId ,
                              out GxSimpleCollection<long> aP2_ChildrensRoleId )
   {
      this.AV9RepId = aP0_RepId;
      this.AV10RoleId = aP1_RoleId;
      this.AV8ChildrensRoleId = new GxSimpleCollection<long>() ;
      SubmitImpl();
      aP2_ChildrensRoleId=this.AV8ChildrensRoleId;
   }

   protected override void ExecutePrivate( )
   {
      // With role id 0 no query runs, and the result stays the empty collection created before
      // ExecutePrivate.
      if ( 0 != AV10RoleId )
      {
         /* Using cursor P00CY2 */
         pr_default.execute(0, new Object[] {AV9RepId, AV10RoleId});
         // Each fetch fills the P00CY2_ buffer arrays, and the loop stops when the cursor status
         // becomes 101. For example, rows (1,5,7) and (1,5,9) for RepId 1 and RoleId 5 give 7 and
         // 9 in the order the cursor returns them.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A18RoleMemRoleParent = P00CY2_A18RoleMemRoleParent[0];
            A1RepId = P00CY2_A1RepId[0];
            A19RoleMemRoleChild = P00CY2_A19RoleMemRoleChild[0];
            // No filtering happens here, so each row read adds exactly one entry.
            AV8ChildrensRoleId.Add(A19RoleMemRoleChild, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }
      cleanup();
   }

   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   public override void initialize( )
   {
      AV8ChildrensRoleId = new GxSimpleCollection<long>() ;
      P00CY2_A18RoleMemRoleParent = new long[1] ;
      P00CY2_A1RepId = new int[1] ;
      P00CY2_A19RoleMemRoleChild = new long[1] ;
      // The buffer arrays are registered in the order getResults fills them (parent, repository,
      // child); changing one order without the other mixes up the columns.
      pr_default = new DataStoreProvider(context, new gamgetlistrolesid__default(),
         new Object[][] {
             new Object[] {
            P00CY2_A18RoleMemRoleParent, P00CY2_A1RepId, P00CY2_A19RoleMemRoleChild
            }
         }
      );
   }

   private int AV9RepId ;
   private int A1RepId ;
   private long AV10RoleId ;
   private long A18RoleMemRoleParent ;
   private long A19RoleMemRoleChild ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private GxSimpleCollection<long> AV8ChildrensRoleId ;
   private IDataStoreProvider pr_default ;
   private long[] P00CY2_A18RoleMemRoleParent ;
   private int[] P00CY2_A1RepId ;
   private long[] P00CY2_A19RoleMemRoleChild ;
   private GxSimpleCollection<long> aP2_ChildrensRoleId ;
}

}
