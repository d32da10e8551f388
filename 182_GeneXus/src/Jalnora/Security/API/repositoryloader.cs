// Written from its caller: 182's repositorybc, whose "Clone" reads the stored repository through it and saves the copy
// under key 0 as a new record. No part holds it; like applicationloader, it gives a new record filled from the stored row
// (so its transaction stays in insert mode), read through the repository's transaction, repository_bc; no row, the new
// record as it is.
using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace Jalnora.Security.API
{
   public class repositoryloader : GXProcedure
   {
      public repositoryloader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_RepId ,
                           out SdtRepository aP1_Gxm1repository )
      {
         Gxm1repository = new SdtRepository(context) ;
         Gxm1repository.gxTpr_Repid = aP0_RepId;
         Jalnora.Security.API.Oracle.repository_bc transaction = new Jalnora.Security.API.Oracle.repository_bc(context) ;
         transaction.initialize();
         transaction.SetSDT(Gxm1repository, 0);
         transaction.ReadRow();
         aP1_Gxm1repository=this.Gxm1repository;
      }

      public override void initialize( )
      {
      }

      private SdtRepository Gxm1repository ;
   }

}
