/*
 * Builds a copy of one role, identified by repository id and role id, as an SdtRole. Cursor 0
 * reads the role row. For that row, cursor 1 then reads its per-language names and descriptions,
 * and cursor 2 reads its properties; both run on the same data store provider. Non-blank texts in
 * the role and its language entries are wrapped in the localized "%1 - Copy" message, the GUID is
 * left empty, and properties are copied unchanged. When no role row matches, the caller gets the
 * blank SdtRole created by the entry point.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class roleloader : GXProcedure
   {
      public roleloader( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public roleloader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( int aP0_RepId ,
                           long aP1_RoleId ,
                           out SdtRole aP2_Gxm1role )
      {
         // The key fields are set before ExecutePrivate runs, because they are passed as
         // parameters to all three cursors.
         this.A1RepId = aP0_RepId;
         this.A2RoleId = aP1_RoleId;
         // The role is created before the query runs, so a role id with no row still yields a
         // non-null, empty SdtRole.
         this.Gxm1role = new SdtRole(context) ;
         initialize();
         ExecutePrivate();
         aP2_Gxm1role=this.Gxm1role;
      }

      public SdtRole executeUdp( int aP0_RepId ,
                                 long aP1_RoleId )
      {
         execute(aP0_RepId, aP1_RoleId, out aP2_Gxm1role);
         return Gxm1role ;
      }

      public void executeSubmit( int aP0_RepId ,
                                 long aP1_RoleId ,
                                 out SdtRole aP2_Gxm1role )
      {
         this.A1RepId = aP0_RepId;
         this.A2RoleId = aP1_RoleId;
         this.Gxm1role = new SdtRole(context) ;
         SubmitImpl();
         aP2_Gxm1role=this.Gxm1role;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00252 */
         pr_default.execute(0, new Object[] {A1RepId, A2RoleId});
         // A status of 101 means the cursor has no more rows; the break at the end of the body
         // limits this loop to the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider writes each fetched row into element 0 of the one-element buffer arrays
            // created in initialize.
            A3RoleExtId = P00252_A3RoleExtId[0] ;
            n3RoleExtId = P00252_n3RoleExtId[0] ;
            A15RoleName = P00252_A15RoleName[0] ;
            n15RoleName = P00252_n15RoleName[0] ;
            A740RoleDsc = P00252_A740RoleDsc[0] ;
            n740RoleDsc = P00252_n740RoleDsc[0] ;
            A4RoleSecPolId = P00252_A4RoleSecPolId[0] ;
            n4RoleSecPolId = P00252_n4RoleSecPolId[0] ;
            Gxm1role.gxTpr_Repid = A1RepId;
            Gxm1role.gxTpr_Roleid = A2RoleId;
            // The copy gets no GUID of its own here.
            Gxm1role.gxTpr_Roleguid = "";
            // Values that are empty or only blanks are kept as they are; anything else is trimmed
            // and put into the message. For example, with the message untranslated, "Admin  "
            // becomes "Admin - Copy".
            Gxm1role.gxTpr_Roleextid = (String.IsNullOrEmpty(StringUtil.RTrim( A3RoleExtId)) ? A3RoleExtId : StringUtil.Format( context.GetMessage( "%1 - Copy", ""), StringUtil.Trim( A3RoleExtId), "", "", "", "", "", "", "", ""));
            Gxm1role.gxTpr_Rolename = (String.IsNullOrEmpty(StringUtil.RTrim( A15RoleName)) ? A15RoleName : StringUtil.Format( context.GetMessage( "%1 - Copy", ""), StringUtil.Trim( A15RoleName), "", "", "", "", "", "", "", ""));
            Gxm1role.gxTpr_Roledsc = (String.IsNullOrEmpty(StringUtil.RTrim( A740RoleDsc)) ? A740RoleDsc : StringUtil.Format( context.GetMessage( "%1 - Copy", ""), StringUtil.Trim( A740RoleDsc), "", "", "", "", "", "", "", ""));
            // The security policy id is copied without change.
            Gxm1role.gxTpr_Rolesecpolid = A4RoleSecPolId;
            /* Using cursor P00253 */
            pr_default.execute(1, new Object[] {A1RepId, A2RoleId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A688RoleLngId = P00253_A688RoleLngId[0] ;
               A689RoleNameLng = P00253_A689RoleNameLng[0] ;
               n689RoleNameLng = P00253_n689RoleNameLng[0] ;
               A742RoleDscLng = P00253_A742RoleDscLng[0] ;
               n742RoleDscLng = P00253_n742RoleDscLng[0] ;
               // A new language object is made for each row, so each entry in Lng is a separate
               // instance.
               Gxm2role_lng = new SdtRole_Language(context);
               Gxm1role.gxTpr_Lng.Add(Gxm2role_lng, 0);
               // The language id is copied unchanged; the name and description follow the same
               // blank-or-copy rule as the role's texts.
               Gxm2role_lng.gxTpr_Rolelngid = A688RoleLngId;
               Gxm2role_lng.gxTpr_Rolenamelng = (String.IsNullOrEmpty(StringUtil.RTrim( A689RoleNameLng)) ? A689RoleNameLng : StringUtil.Format( context.GetMessage( "%1 - Copy", ""), StringUtil.Trim( A689RoleNameLng), "", "", "", "", "", "", "", ""));
               Gxm2role_lng.gxTpr_Roledsclng = (String.IsNullOrEmpty(StringUtil.RTrim( A742RoleDscLng)) ? A742RoleDscLng : StringUtil.Format( context.GetMessage( "%1 - Copy", ""), StringUtil.Trim( A742RoleDscLng), "", "", "", "", "", "", "", ""));
               pr_default.readNext(1);
            }
            // Each inner cursor is closed before the next one is opened on the same provider.
            pr_default.close(1);
            /* Using cursor P00254 */
            pr_default.execute(2, new Object[] {A1RepId, A2RoleId});
            while ( (pr_default.getStatus(2) != 101) )
            {
               // Property id, token and value are taken as they are, with no copy suffix.
               A695RolePropId = P00254_A695RolePropId[0] ;
               A696RolePropToken = P00254_A696RolePropToken[0] ;
               A697RolePropValue = P00254_A697RolePropValue[0] ;
               n697RolePropValue = P00254_n697RolePropValue[0] ;
               Gxm3role_prop = new SdtRole_Property(context);
               Gxm1role.gxTpr_Prop.Add(Gxm3role_prop, 0);
               Gxm3role_prop.gxTpr_Rolepropid = A695RolePropId;
               Gxm3role_prop.gxTpr_Roleproptoken = A696RolePropToken;
               Gxm3role_prop.gxTpr_Rolepropvalue = A697RolePropValue;
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // Only the first matching role row is copied.
            if (true) break;
         }
         // Cursor 0 is closed whether or not a row was found.
         pr_default.close(0);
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
         // Element 0 of each buffer array is overwritten on every fetch, so the fields are copied
         // out inside the loops before readNext.
         P00252_A1RepId = new int[1] ;
         P00252_A2RoleId = new long[1] ;
         P00252_A3RoleExtId = new string[] {""} ;
         P00252_n3RoleExtId = new bool[] {false} ;
         P00252_A15RoleName = new string[] {""} ;
         P00252_n15RoleName = new bool[] {false} ;
         P00252_A740RoleDsc = new string[] {""} ;
         P00252_n740RoleDsc = new bool[] {false} ;
         P00252_A4RoleSecPolId = new int[1] ;
         P00252_n4RoleSecPolId = new bool[] {false} ;
         A3RoleExtId = "";
         A15RoleName = "";
         A740RoleDsc = "";
         P00253_A1RepId = new int[1] ;
         P00253_A2RoleId = new long[1] ;
         P00253_A688RoleLngId = new string[] {""} ;
         P00253_A689RoleNameLng = new string[] {""} ;
         P00253_n689RoleNameLng = new bool[] {false} ;
         P00253_A742RoleDscLng = new string[] {""} ;
         P00253_n742RoleDscLng = new bool[] {false} ;
         A688RoleLngId = "";
         A689RoleNameLng = "";
         A742RoleDscLng = "";
         // These two objects are placeholders; ExecutePrivate replaces each of them with a fresh
         // instance for every row.
         Gxm2role_lng = new SdtRole_Language(context);
         P00254_A1RepId = new int[1] ;
         P00254_A2RoleId = new long[1] ;
         P00254_A695RolePropId = new string[] {""} ;
         P00254_A696RolePropToken = new string[] {""} ;
         P00254_A697RolePropValue = new string[] {""} ;
         P00254_n697RolePropValue = new bool[] {false} ;
         A695RolePropId = "";
         A696RolePropToken = "";
         A697RolePropValue = "";
         Gxm3role_prop = new SdtRole_Property(context);
         // The inner arrays line up with the cursor numbers: index 0 holds the P00252 buffers read
         // by cursor 0, index 1 holds P00253 for cursor 1, and index 2 holds P00254 for cursor 2.
         // pr_default exists only after this call, so initialize must run before ExecutePrivate.
         pr_default = new DataStoreProvider(context, new roleloader__default(),
            new Object[][] {
                new Object[] {
               P00252_A1RepId, P00252_A2RoleId, P00252_A3RoleExtId, P00252_n3RoleExtId, P00252_A15RoleName, P00252_n15RoleName, P00252_A740RoleDsc, P00252_n740RoleDsc, P00252_A4RoleSecPolId, P00252_n4RoleSecPolId
               }
               , new Object[] {
               P00253_A1RepId, P00253_A2RoleId, P00253_A688RoleLngId, P00253_A689RoleNameLng, P00253_n689RoleNameLng, P00253_A742RoleDscLng, P00253_n742RoleDscLng
               }
               , new Object[] {
               P00254_A1RepId, P00254_A2RoleId, P00254_A695RolePropId, P00254_A696RolePropToken, P00254_A697RolePropValue, P00254_n697RolePropValue
               }
            }
         );
      }

      private int A1RepId ;
      private int A4RoleSecPolId ;
      private long A2RoleId ;
      private string A15RoleName ;
      private string A740RoleDsc ;
      private string A688RoleLngId ;
      private string A689RoleNameLng ;
      private string A742RoleDscLng ;
      private string A695RolePropId ;
      private string A696RolePropToken ;
      private bool n3RoleExtId ;
      private bool n15RoleName ;
      private bool n740RoleDsc ;
      private bool n4RoleSecPolId ;
      private bool n689RoleNameLng ;
      private bool n742RoleDscLng ;
      private bool n697RolePropValue ;
      private String A3RoleExtId ;
      private String A697RolePropValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The role under construction; execute hands it back through the out parameter.
      /// </summary>
      private SdtRole Gxm1role ;
      private IDataStoreProvider pr_default ;
      private int[] P00252_A1RepId ;
      private long[] P00252_A2RoleId ;
      private string[] P00252_A3RoleExtId ;
      private bool[] P00252_n3RoleExtId ;
      private string[] P00252_A15RoleName ;
      private bool[] P00252_n15RoleName ;
      private string[] P00252_A740RoleDsc ;
      private bool[] P00252_n740RoleDsc ;
      private int[] P00252_A4RoleSecPolId ;
      private bool[] P00252_n4RoleSecPolId ;
      private int[] P00253_A1RepId ;
      private long[] P00253_A2RoleId ;
      private string[] P00253_A688RoleLngId ;
      private string[] P00253_A689RoleNameLng ;
      private bool[] P00253_n689RoleNameLng ;
      private string[] P00253_A742RoleDscLng ;
      private bool[] P00253_n742RoleDscLng ;
      private SdtRole_Language Gxm2role_lng ;
      private int[] P00254_A1RepId ;
      private long[] P00254_A2RoleId ;
      private string[] P00254_A695RolePropId ;
      private string[] P00254_A696RolePropToken ;
      private string[] P00254_A697RolePropValue ;
      private bool[] P00254_n697RolePropValue ;
      private SdtRole_Property Gxm3role_prop ;
      /// <summary>
      /// Used only as the out target inside executeUdp, which returns Gxm1role.
      /// </summary>
      private SdtRole aP2_Gxm1role ;
   }

}
