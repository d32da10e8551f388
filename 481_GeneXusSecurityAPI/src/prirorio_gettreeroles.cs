/*
 * Command-line and callable procedure that logs in as GAM administrator and builds a list of role
 * nodes for one repository, then writes either the list or the error list as JSON through
 * StatusMessage. After the login it looks up the repository with cursor 0, and a failed lookup or
 * login ends the run with errors. With role id 0, each role from cursor 1 is tested with cursor 2
 * and added only when that cursor returns no row. With any other role id, cursor 3 supplies child
 * role ids that become nodes holding only an id, and a second pass fills in each node's name,
 * description and GUID from cursor 4. The five cursors share the single pr_default provider and
 * write their columns into the P00E0x arrays, whose element 0 holds the current row.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
   /// <summary>
   /// Class prirorio_gettreeroles
   /// </summary>
   public class prirorio_gettreeroles : GXProcedure
   {
      /// <summary>
      /// These flags are set to 1 when a cursor loop reads at least one row. The code uses them to
      /// tell an empty result apart from a found row.
      /// </summary>
      short AV22GXLvl10;
      short AV24GXLvl35;
      int A1RepId;
      int AV18RepId;
      int AV26GXV1;
      long AV20RoleId;
      long A2RoleId;
      long AV21TmpRoleId;
      long A19RoleMemRoleChild;
      long A18RoleMemRoleParent;
      String AV16pAdminPass;
      String AV19RepositoryId;
      String AV8AdminPass;
      String A285RepGUID;
      String A13RoleGUID;
      String A740RoleDsc;
      String A15RoleName;
      bool AV14isOK;
      bool n740RoleDsc;
      bool n15RoleName;
      String AV17pAdminUser;
      String AV9AdminUser;
      IGxDataStore dsGAM;
      IGxDataStore dsDefault;
      GXBaseCollection<SdtErrorSDT> AV12Errors;
      IDataStoreProvider pr_default;
      String[] P00E02_A285RepGUID;
      int[] P00E02_A1RepId;
      SdtErrorSDT AV13ErrorSDT;
      GXBaseCollection<SdtDP_TreeRoleSDT> AV11DP_TreeRoleSDTCollection;
      int[] P00E03_A1RepId;
      String[] P00E03_A13RoleGUID;
      long[] P00E03_A2RoleId;
      String[] P00E03_A740RoleDsc;
      bool[] P00E03_n740RoleDsc;
      String[] P00E03_A15RoleName;
      bool[] P00E03_n15RoleName;
      int[] P00E04_A1RepId;
      long[] P00E04_A19RoleMemRoleChild;
      long[] P00E04_A18RoleMemRoleParent;
      SdtDP_TreeRoleSDT AV10DP_TreeRoleSDT;
      int[] P00E05_A1RepId;
      long[] P00E05_A18RoleMemRoleParent;
      long[] P00E05_A19RoleMemRoleChild;
      int[] P00E06_A1RepId;
      long[] P00E06_A2RoleId;
      String[] P00E06_A740RoleDsc;
      bool[] P00E06_n740RoleDsc;
      String[] P00E06_A13RoleGUID;
      String[] P00E06_A15RoleName;
      bool[] P00E06_n15RoleName;
      /// <summary>
      /// The process exit code is the one MainImplEx returns.
      /// </summary>
      public static int Main( string[] args )
      {
         return new prirorio_gettreeroles().MainImplEx(args)
         ;
      }
      public int executeCmdLine(string[] args)
      {
         return ExecuteCmdLine(args);
      }

      /// <summary>
      /// Reads up to four positional arguments: admin user, admin password, repository id and role
      /// id. Any argument that is absent becomes an empty string.
      /// </summary>
      protected override int ExecuteCmdLine(string[] args)
      {
         String keystr = new String(' ',0);
         String aP0_pAdminUser ;
         aP0_pAdminUser = "";
         String keystr2 = new String(' ',0);
         String aP1_pAdminPass ;
         aP1_pAdminPass = "";
         String keystr3 = new String(' ',0);
         String aP2_RepositoryId ;
         aP2_RepositoryId = "";
         String keystr4 = new String(' ',0);
         long aP3_RoleId ;
         aP3_RoleId = 0;
         if ( args.Length > 0 )
            keystr = (String)(args[0]);
         else
            keystr = "";
         aP0_pAdminUser = ((String)(keystr));
         if ( 1 < args.Length )
            keystr2 = (String)(args[1]);
         else
            keystr2 = "";
         aP1_pAdminPass = ((String)(keystr2));
         if ( 2 < args.Length )
            keystr3 = (String)(args[2]);
         else
            keystr3 = "";
         aP2_RepositoryId = ((String)(keystr3));
         if ( 3 < args.Length )
            keystr4 = (String)(args[3]);
         else
            keystr4 = "";
         // The role id text is converted with NumberUtil.Val using "." as the decimal separator
         // and then cast to long.
         aP3_RoleId = (long)(NumberUtil.Val( (String)(keystr4), "."));
         execute(aP0_pAdminUser, aP1_pAdminPass, aP2_RepositoryId, aP3_RoleId);
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Both the "GAM" and the "Gam" data stores are looked up here. The cursors themselves run
      /// through pr_default, which initialize creates.
      /// </summary>
      public prirorio_gettreeroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public prirorio_gettreeroles(IGxContext context)
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( String aP0_pAdminUser ,
                           String aP1_pAdminPass ,
                           String aP2_RepositoryId ,
                           long aP3_RoleId )
      {
         this.AV17pAdminUser = aP0_pAdminUser;
         this.AV16pAdminPass = aP1_pAdminPass;
         this.AV19RepositoryId = aP2_RepositoryId;
         this.AV20RoleId = aP3_RoleId;
         initialize();
         ExecuteImpl();
      }

      public void executeSubmit( String aP0_pAdminUser ,
                                 String aP1_pAdminPass ,
                                 String aP2_RepositoryId ,
                                 long aP3_RoleId )
      {
         this.AV17pAdminUser = aP0_pAdminUser;
         this.AV16pAdminPass = aP1_pAdminPass;
         this.AV19RepositoryId = aP2_RepositoryId;
         this.AV20RoleId = aP3_RoleId;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Turns "%20" into a space but keeps a doubled "%20%20" as one literal "%20" by swapping
         // it out for a marker first. For example, "a%20b%20%20c" becomes "a%20b<marker>c", then
         // "a b<marker>c", and finally "a b%20c".
         AV9AdminUser = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV17pAdminUser, "%20%20", "__#|#__#|#__#|#__"), "%20", " "), "__#|#__#|#__#|#__", "%20");
         AV8AdminPass = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV16pAdminPass, "%20%20", "__#|#__#|#__#|#__"), "%20", " "), "__#|#__#|#__#|#__", "%20");
         // Sets AV14isOK and fills AV12Errors. When the login fails, nothing else runs and those
         // errors are what gets printed.
         new gamconnectasadministrator(context ).execute(  AV9AdminUser,  AV8AdminPass,  true, out  AV14isOK, out  AV12Errors) ;
         if ( AV14isOK )
         {
            AV22GXLvl10 = 0;
            /* Using cursor P00E02 */
            pr_default.execute(0, new Object[] {AV19RepositoryId});
            // Only the first row matters here. The loop breaks after copying its RepId, which
            // every later cursor takes as its repository parameter.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A285RepGUID = P00E02_A285RepGUID[0];
               A1RepId = P00E02_A1RepId[0];
               AV22GXLvl10 = 1;
               AV18RepId = A1RepId;
               /* Exit For each command. */
               break;
            }
            pr_default.close(0);
            // No row means the repository id did not match. This records error 2, with the id
            // placed into the message, and marks the run as failed.
            if ( AV22GXLvl10 == 0 )
            {
               AV14isOK = false;
               AV13ErrorSDT = new SdtErrorSDT(context);
               AV13ErrorSDT.gxTpr_Code = 2;
               AV13ErrorSDT.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13ErrorSDT.gxTpr_Code), AV19RepositoryId, "", "", "", "", "", "", "", "");
               AV12Errors.Add(AV13ErrorSDT, 0);
            }
         }
         if ( AV14isOK )
         {
            // The result list is cleared before it is filled, so it holds only the nodes built in
            // this run.
            AV11DP_TreeRoleSDTCollection.Clear();
            // A role id of 0 selects the scan over all of the repository's roles. Any other value
            // selects the children of that role.
            if ( AV20RoleId == 0 )
            {
               /* Using cursor P00E03 */
               pr_default.execute(1, new Object[] {AV18RepId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1RepId = P00E03_A1RepId[0];
                  A13RoleGUID = P00E03_A13RoleGUID[0];
                  A2RoleId = P00E03_A2RoleId[0];
                  A740RoleDsc = P00E03_A740RoleDsc[0];
                  n740RoleDsc = P00E03_n740RoleDsc[0];
                  A15RoleName = P00E03_A15RoleName[0];
                  n15RoleName = P00E03_n15RoleName[0];
                  AV21TmpRoleId = A2RoleId;
                  // The flag is reset for each role, so the result of cursor 2 is judged
                  // separately for every row of cursor 1.
                  AV24GXLvl35 = 0;
                  /* Using cursor P00E04 */
                  pr_default.execute(2, new Object[] {A1RepId, AV21TmpRoleId});
                  // Cursor 2 is run with the repository and the current role id, and one row is
                  // enough to decide. The loop breaks at once and the columns it reads are not
                  // used later.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A19RoleMemRoleChild = P00E04_A19RoleMemRoleChild[0];
                     A18RoleMemRoleParent = P00E04_A18RoleMemRoleParent[0];
                     AV24GXLvl35 = 1;
                     /* Exit For each command. */
                     break;
                  }
                  pr_default.close(2);
                  // A role is added only when cursor 2 found nothing. Its description, GUID and
                  // name are trimmed, and its children list is left empty.
                  if ( AV24GXLvl35 == 0 )
                  {
                     AV10DP_TreeRoleSDT = new SdtDP_TreeRoleSDT(context);
                     AV10DP_TreeRoleSDT.gxTpr_Children.Clear();
                     AV10DP_TreeRoleSDT.gxTpr_Description = StringUtil.Trim( A740RoleDsc);
                     AV10DP_TreeRoleSDT.gxTpr_Guid = StringUtil.Trim( A13RoleGUID);
                     AV10DP_TreeRoleSDT.gxTpr_Id = A2RoleId;
                     AV10DP_TreeRoleSDT.gxTpr_Name = StringUtil.Trim( A15RoleName);
                     AV11DP_TreeRoleSDTCollection.Add(AV10DP_TreeRoleSDT, 0);
                  }
                  // Cursor 1 moves on only after the inner cursor 2 has been closed, so both can
                  // share the provider within one pass.
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
            else
            {
               /* Using cursor P00E05 */
               pr_default.execute(3, new Object[] {AV18RepId, AV20RoleId});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A1RepId = P00E05_A1RepId[0];
                  A18RoleMemRoleParent = P00E05_A18RoleMemRoleParent[0];
                  A19RoleMemRoleChild = P00E05_A19RoleMemRoleChild[0];
                  // Each row of cursor 3 adds a node that carries only the child role id. The
                  // other fields are filled in by the pass that follows.
                  AV10DP_TreeRoleSDT = new SdtDP_TreeRoleSDT(context);
                  AV10DP_TreeRoleSDT.gxTpr_Children.Clear();
                  AV10DP_TreeRoleSDT.gxTpr_Id = A19RoleMemRoleChild;
                  AV11DP_TreeRoleSDTCollection.Add(AV10DP_TreeRoleSDT, 0);
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               // GeneXus collections are 1-based, so the pass runs from 1 to Count. Each node is
               // taken by reference and updated in place in the list.
               AV26GXV1 = 1;
               while ( AV26GXV1 <= AV11DP_TreeRoleSDTCollection.Count )
               {
                  AV10DP_TreeRoleSDT = ((SdtDP_TreeRoleSDT)AV11DP_TreeRoleSDTCollection.Item(AV26GXV1));
                  AV21TmpRoleId = AV10DP_TreeRoleSDT.gxTpr_Id;
                  /* Using cursor P00E06 */
                  pr_default.execute(4, new Object[] {AV18RepId, AV21TmpRoleId});
                  // If cursor 4 returns several rows, the last row's values win. If it returns
                  // none, the node keeps only its id.
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A1RepId = P00E06_A1RepId[0];
                     A2RoleId = P00E06_A2RoleId[0];
                     A740RoleDsc = P00E06_A740RoleDsc[0];
                     n740RoleDsc = P00E06_n740RoleDsc[0];
                     A13RoleGUID = P00E06_A13RoleGUID[0];
                     A15RoleName = P00E06_A15RoleName[0];
                     n15RoleName = P00E06_n15RoleName[0];
                     AV10DP_TreeRoleSDT.gxTpr_Description = StringUtil.Trim( A740RoleDsc);
                     AV10DP_TreeRoleSDT.gxTpr_Guid = StringUtil.Trim( A13RoleGUID);
                     AV10DP_TreeRoleSDT.gxTpr_Name = StringUtil.Trim( A15RoleName);
                     pr_default.readNext(4);
                  }
                  pr_default.close(4);
                  AV26GXV1 = (int)(AV26GXV1+1);
               }
            }
         }
         // Only the login and the repository lookup can clear AV14isOK. An empty role list still
         // counts as success and prints an empty JSON array.
         if ( ! AV14isOK )
         {
            context.StatusMessage( AV12Errors.ToJSonString(false)) ;
            context.StatusMessage( ">>> Error");
         }
         else
         {
            context.StatusMessage( AV11DP_TreeRoleSDTCollection.ToJSonString(false)) ;
            context.StatusMessage( ">>> Success");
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
         AV9AdminUser = "";
         AV8AdminPass = "";
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         P00E02_A285RepGUID = new String[] {""} ;
         P00E02_A1RepId = new int[1] ;
         A285RepGUID = "";
         AV13ErrorSDT = new SdtErrorSDT(context);
         AV11DP_TreeRoleSDTCollection = new GXBaseCollection<SdtDP_TreeRoleSDT>( context, "DP_TreeRoleSDT", "genexus.security");
         P00E03_A1RepId = new int[1] ;
         P00E03_A13RoleGUID = new String[] {""} ;
         P00E03_A2RoleId = new long[1] ;
         P00E03_A740RoleDsc = new String[] {""} ;
         P00E03_n740RoleDsc = new bool[] {false} ;
         P00E03_A15RoleName = new String[] {""} ;
         P00E03_n15RoleName = new bool[] {false} ;
         A13RoleGUID = "";
         A740RoleDsc = "";
         A15RoleName = "";
         P00E04_A1RepId = new int[1] ;
         P00E04_A19RoleMemRoleChild = new long[1] ;
         P00E04_A18RoleMemRoleParent = new long[1] ;
         AV10DP_TreeRoleSDT = new SdtDP_TreeRoleSDT(context);
         P00E05_A1RepId = new int[1] ;
         P00E05_A18RoleMemRoleParent = new long[1] ;
         P00E05_A19RoleMemRoleChild = new long[1] ;
         P00E06_A1RepId = new int[1] ;
         P00E06_A2RoleId = new long[1] ;
         P00E06_A740RoleDsc = new String[] {""} ;
         P00E06_n740RoleDsc = new bool[] {false} ;
         P00E06_A13RoleGUID = new String[] {""} ;
         P00E06_A15RoleName = new String[] {""} ;
         P00E06_n15RoleName = new bool[] {false} ;
         // The order of these arrays gives each cursor index passed to execute: 0 is P00E02, 1 is
         // P00E03, 2 is P00E04, 3 is P00E05 and 4 is P00E06.
         pr_default = new DataStoreProvider(context, new prirorio_gettreeroles__default(),
            new Object[][] {
                new Object[] {
               P00E02_A285RepGUID, P00E02_A1RepId
               }
               , new Object[] {
               P00E03_A1RepId, P00E03_A13RoleGUID, P00E03_A2RoleId, P00E03_A740RoleDsc, P00E03_n740RoleDsc, P00E03_A15RoleName, P00E03_n15RoleName
               }
               , new Object[] {
               P00E04_A1RepId, P00E04_A19RoleMemRoleChild, P00E04_A18RoleMemRoleParent
               }
               , new Object[] {
               P00E05_A1RepId, P00E05_A18RoleMemRoleParent, P00E05_A19RoleMemRoleChild
               }
               , new Object[] {
               P00E06_A1RepId, P00E06_A2RoleId, P00E06_A740RoleDsc, P00E06_n740RoleDsc, P00E06_A13RoleGUID, P00E06_A15RoleName, P00E06_n15RoleName
               }
            }
         );
      }

   }
}
