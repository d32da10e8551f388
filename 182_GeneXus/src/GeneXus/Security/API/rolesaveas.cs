/*
 * Clones a security role inside the current repository and returns the copy. The role business
 * component runs in "Clone" mode to create the new role. The new role's external id, name and
 * description then get the new id appended. The source role's rows in RoleMemRole, RoleAppPrm and
 * RoleAppPrmProp are re-inserted under the new role id, with the current user and time as creator
 * and updater. All database work goes through pr_default, whose eight cursor slots alternate
 * between reads into one-element buffer arrays and writes from A fields, after which the finished
 * role is reloaded through roleapi "Display" and a "role-insert" event is sent.
 */
namespace GeneXus.Security.API
{
    using System;
    using GeneXus.Application;
    using GeneXus.Data;
    using GeneXus.Data.NTier;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    using Jalnora.Security.API;
    /// <summary>
    /// Procedure whose steps share state through fields rather than arguments: an entry method sets
    /// the inputs, initialize allocates the working state, ExecutePrivate does the work and cleanup
    /// closes what was opened.
    /// </summary>
    public class rolesaveas: GXProcedure
    {
        /// <summary>
        /// Standalone entry: builds its own GxContext and loads its data stores, and IsMain is set
        /// to true so that cleanup also closes this context's connections.
        /// </summary>
        public rolesaveas( )
        {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
            IsMain = true;
            // The theme is set only when this instance owns the context; the shared-context
            // constructor below leaves it alone.
            context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Used when called from another program: the caller's context is shared, so IsMain is
        /// false and cleanup leaves the caller's connections open.
        /// </summary>
        public rolesaveas( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
        }

        /// <summary>
        /// Main synchronous entry. The outputs are reset first, then initialize runs and replaces
        /// the role and errors objects with new ones. ExecutePrivate runs next, and the out
        /// parameters take whatever the fields hold afterwards, so a run that stops early still
        /// returns an empty role, isOK false and a filled or empty errors collection.
        /// </summary>
        public void execute( long aP0_RoleId ,
                             out SdtRoleSDT aP1_Role ,
                             out bool aP2_isOK ,
                             out GXBaseCollection<SdtErrorSDT> aP3_Errors )
        {
            this.AV17RoleId = aP0_RoleId;
            this.AV20Role = new SdtRoleSDT(context) ;
            this.AV8isOK = false ;
            this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            initialize();
            ExecutePrivate();
            aP1_Role=this.AV20Role;
            aP2_isOK=this.AV8isOK;
            aP3_Errors=this.AV14Errors;
        }

        /// <summary>
        /// Returns the errors as the function result. The errors out argument of execute lands in
        /// the aP3_Errors field, and AV14Errors, returned here, holds that same collection once
        /// execute has finished.
        /// </summary>
        public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                         out SdtRoleSDT aP1_Role ,
                                                         out bool aP2_isOK )
        {
            execute(aP0_RoleId, out aP1_Role, out aP2_isOK, out aP3_Errors);
            return AV14Errors ;
        }

        /// <summary>
        /// Same inputs and outputs as execute, but the work goes through SubmitImpl instead of
        /// direct calls to initialize and ExecutePrivate; the out values are copied from the fields
        /// as soon as SubmitImpl returns.
        /// </summary>
        public void executeSubmit( long aP0_RoleId ,
                                   out SdtRoleSDT aP1_Role ,
                                   out bool aP2_isOK ,
                                   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
        {
            this.AV17RoleId = aP0_RoleId;
            this.AV20Role = new SdtRoleSDT(context) ;
            this.AV8isOK = false ;
            this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            SubmitImpl();
            aP1_Role=this.AV20Role;
            aP2_isOK=this.AV8isOK;
            aP3_Errors=this.AV14Errors;
        }

        /// <summary>
        /// Order matters: the repository must be resolved first because its id scopes the clone,
        /// every cursor and the event call. A failure at the repository step or the clone step ends
        /// the run with isOK false and the errors filled.
        /// </summary>
        protected override void ExecutePrivate( )
        {
            AV8isOK = false;
            // Fills AV13CacheRepository and replaces AV14Errors; any error stops the procedure
            // here, before any row is written.
            new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV12CacheConnectionCli, out  AV14Errors) ;
            if ( AV14Errors.Count > 0 )
            {
               cleanup();
            }
            else
            {
               // Read once, so the creation and update dates on every copied row share one
               // timestamp.
               AV15Now = DateTimeUtil.Now( context) ;
               // The logged user's GUID is fetched through the GXt_char1 temporary and becomes the
               // creator and updater on every copied row.
               GXt_char1 = AV19UserGUIDLoged;
               new getuserguidloged(context ).execute(  out GXt_char1) ;
               AV19UserGUIDLoged = GXt_char1;
               // The business component gets only the repository id and the source role id. In
               // Clone mode it writes the new role and leaves the new id in gxTpr_Roleid, which is
               // read back below.
               AV16RoleBC.gxTpr_Repid = AV13CacheRepository.gxTpr_Id;
               AV16RoleBC.gxTpr_Roleid = AV17RoleId;
               AV11APIMode = "Clone";
               // AV18StatusBC tells whether the clone succeeded; on failure, the component's
               // messages in AV9Messages are merged into the errors in the else branch.
               new rolebc(context ).execute( ref  AV16RoleBC, ref  AV11APIMode, ref  AV9Messages, out  AV18StatusBC) ;
               if ( AV18StatusBC )
               {
                  // From here on AV10NewRoleId is the key under which every copied row is written,
                  // while AV17RoleId still selects the source rows.
                  AV10NewRoleId = AV16RoleBC.gxTpr_Roleid;
                  /* Using cursor P00F72 */
                  pr_default.execute(0, new Object[] {AV13CacheRepository.gxTpr_Id, AV10NewRoleId});
                  // Cursor 0 is run with the repository id and the new id. Status 101 means no
                  // more rows, and the break at the end of the body limits this loop to the first
                  // row returned.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A2RoleId = P00F72_A2RoleId[0];
                     A1RepId = P00F72_A1RepId[0];
                     A3RoleExtId = P00F72_A3RoleExtId[0];
                     n3RoleExtId = P00F72_n3RoleExtId[0];
                     A15RoleName = P00F72_A15RoleName[0];
                     n15RoleName = P00F72_n15RoleName[0];
                     A740RoleDsc = P00F72_A740RoleDsc[0];
                     n740RoleDsc = P00F72_n740RoleDsc[0];
                     // A non-blank value gets the new id appended after one space. For example, a
                     // value of "Admin" cloned as id 42 becomes "Admin 42", because Trim strips
                     // any padding that Str adds to the twelve-digit number. An empty or all-blank
                     // value is kept as it is.
                     A3RoleExtId = (String.IsNullOrEmpty(StringUtil.RTrim( A3RoleExtId)) ? A3RoleExtId : StringUtil.Format( "%1 %2", StringUtil.Trim( A3RoleExtId), StringUtil.Trim( StringUtil.Str( (decimal)(AV10NewRoleId), 12, 0)), "", "", "", "", "", "", "")) ;
                     // Clearing the null flag makes the update write the value held in
                     // A3RoleExtId; the name and description flags below are cleared for the same
                     // reason.
                     n3RoleExtId = false;
                     // Same suffix rule as the external id above.
                     A15RoleName = (String.IsNullOrEmpty(StringUtil.RTrim( A15RoleName)) ? A15RoleName : StringUtil.Format( "%1 %2", StringUtil.Trim( A15RoleName), StringUtil.Trim( StringUtil.Str( (decimal)(AV10NewRoleId), 12, 0)), "", "", "", "", "", "", "")) ;
                     n15RoleName = false;
                     // Same suffix rule again, for the description.
                     A740RoleDsc = (String.IsNullOrEmpty(StringUtil.RTrim( A740RoleDsc)) ? A740RoleDsc : StringUtil.Format( "%1 %2", StringUtil.Trim( A740RoleDsc), StringUtil.Trim( StringUtil.Str( (decimal)(AV10NewRoleId), 12, 0)), "", "", "", "", "", "", "")) ;
                     n740RoleDsc = false;
                     /* Using cursor P00F73 */
                     pr_default.execute(1, new Object[] {n3RoleExtId, A3RoleExtId, n15RoleName, A15RoleName, n740RoleDsc, A740RoleDsc, A1RepId, A2RoleId});
                     // Cursor 1 has written the three changed columns of the row keyed by A1RepId
                     // and A2RoleId. It is closed at once and the Role table is marked as changed
                     // in the smart cache.
                     pr_default.close(1);
                     pr_default.SmartCacheProvider.SetUpdated("Role") ;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(0);
                  // Set even when cursor 0 returned no row; none of the copy loops below clears it
                  // again.
                  AV8isOK = true;
               }
               else
               {
                  // Clone failure: the business component messages are added to the errors, then
                  // cleanup runs and the method returns, so no related rows are copied.
                  new gamconcaterrorsmessagesbc(context ).execute( ref  AV14Errors,  AV9Messages) ;
                  cleanup();
                  return;
               }
               /* Using cursor P00F74 */
               pr_default.execute(2, new Object[] {AV13CacheRepository.gxTpr_Id, AV17RoleId});
               // Cursor 2 is run with the repository id and the source role id. Each row it
               // returns is inserted again with the new role as parent, while the repository id
               // and the child id are kept.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A990RoleMemRoleUpdUser = P00F74_A990RoleMemRoleUpdUser[0];
                  n990RoleMemRoleUpdUser = P00F74_n990RoleMemRoleUpdUser[0];
                  A989RoleMemRoleUpdDate = P00F74_A989RoleMemRoleUpdDate[0];
                  n989RoleMemRoleUpdDate = P00F74_n989RoleMemRoleUpdDate[0];
                  A988RoleMemRoleCreUser = P00F74_A988RoleMemRoleCreUser[0];
                  n988RoleMemRoleCreUser = P00F74_n988RoleMemRoleCreUser[0];
                  A987RoleMemRoleCreDate = P00F74_A987RoleMemRoleCreDate[0];
                  n987RoleMemRoleCreDate = P00F74_n987RoleMemRoleCreDate[0];
                  A18RoleMemRoleParent = P00F74_A18RoleMemRoleParent[0];
                  A19RoleMemRoleChild = P00F74_A19RoleMemRoleChild[0];
                  A1RepId = P00F74_A1RepId[0];
                  // The W fields keep the source row's values so that the A fields can be
                  // overwritten for the insert and restored afterwards.
                  W1RepId = A1RepId;
                  W18RoleMemRoleParent = A18RoleMemRoleParent;
                  W19RoleMemRoleChild = A19RoleMemRoleChild;
                  W987RoleMemRoleCreDate = A987RoleMemRoleCreDate;
                  n987RoleMemRoleCreDate = false;
                  W988RoleMemRoleCreUser = A988RoleMemRoleCreUser;
                  n988RoleMemRoleCreUser = false;
                  W989RoleMemRoleUpdDate = A989RoleMemRoleUpdDate;
                  n989RoleMemRoleUpdDate = false;
                  W990RoleMemRoleUpdUser = A990RoleMemRoleUpdUser;
                  n990RoleMemRoleUpdUser = false;
                  // Only the parent changes, and the four audit columns are reset to AV15Now and
                  // the logged user. For example, a membership row with parent 7 and child 9,
                  // copied for new role 42, is inserted as parent 42 and child 9.
                  A18RoleMemRoleParent = AV10NewRoleId;
                  A987RoleMemRoleCreDate = AV15Now;
                  n987RoleMemRoleCreDate = false;
                  A988RoleMemRoleCreUser = AV19UserGUIDLoged;
                  n988RoleMemRoleCreUser = false;
                  A989RoleMemRoleUpdDate = AV15Now;
                  n989RoleMemRoleUpdDate = false;
                  A990RoleMemRoleUpdUser = AV19UserGUIDLoged;
                  n990RoleMemRoleUpdUser = false;
                  /* Using cursor P00F75 */
                  pr_default.execute(3, new Object[] {A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild, n987RoleMemRoleCreDate, A987RoleMemRoleCreDate, n988RoleMemRoleCreUser, A988RoleMemRoleCreUser, n989RoleMemRoleUpdDate, A989RoleMemRoleUpdDate, n990RoleMemRoleUpdUser, A990RoleMemRoleUpdUser});
                  pr_default.close(3);
                  // Marks RoleMemRole as changed in the smart cache after each inserted row.
                  pr_default.SmartCacheProvider.SetUpdated("RoleMemRole") ;
                  // An insert status of 1 sets context.Gx_err to 1 with the GXM_noupdate message;
                  // otherwise both are cleared. The loop goes on to the next row either way, and
                  // isOK is not changed.
                  if ( (pr_default.getStatus(3) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // Restores the source values, so the A fields hold the row that was read until
                  // readNext(2) moves the cursor on.
                  A1RepId = W1RepId;
                  A18RoleMemRoleParent = W18RoleMemRoleParent;
                  A19RoleMemRoleChild = W19RoleMemRoleChild;
                  A987RoleMemRoleCreDate = W987RoleMemRoleCreDate;
                  n987RoleMemRoleCreDate = false;
                  A988RoleMemRoleCreUser = W988RoleMemRoleCreUser;
                  n988RoleMemRoleCreUser = false;
                  A989RoleMemRoleUpdDate = W989RoleMemRoleUpdDate;
                  n989RoleMemRoleUpdDate = false;
                  A990RoleMemRoleUpdUser = W990RoleMemRoleUpdUser;
                  n990RoleMemRoleUpdUser = false;
                  // Advances cursor 2; the loop ends when its status becomes 101.
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               /* Using cursor P00F76 */
               pr_default.execute(4, new Object[] {AV13CacheRepository.gxTpr_Id, AV17RoleId});
               // Cursor 4 is run with the repository id and the source role id. Each row is copied
               // with A2RoleId set to the new role, keeping the application id, permission GUID,
               // token, type, inheritance flag and permission name.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A431RoleAppPrmUpdUser = P00F76_A431RoleAppPrmUpdUser[0];
                  n431RoleAppPrmUpdUser = P00F76_n431RoleAppPrmUpdUser[0];
                  A430RoleAppPrmUpdDate = P00F76_A430RoleAppPrmUpdDate[0];
                  n430RoleAppPrmUpdDate = P00F76_n430RoleAppPrmUpdDate[0];
                  A429RoleAppPrmCreUser = P00F76_A429RoleAppPrmCreUser[0];
                  n429RoleAppPrmCreUser = P00F76_n429RoleAppPrmCreUser[0];
                  A428RoleAppPrmCreDate = P00F76_A428RoleAppPrmCreDate[0];
                  n428RoleAppPrmCreDate = P00F76_n428RoleAppPrmCreDate[0];
                  A2RoleId = P00F76_A2RoleId[0];
                  A599AppPrmName = P00F76_A599AppPrmName[0];
                  A324RoleAppPrmInh = P00F76_A324RoleAppPrmInh[0];
                  A315RoleAppPrmType = P00F76_A315RoleAppPrmType[0];
                  A889RoleAppPrmToken = P00F76_A889RoleAppPrmToken[0];
                  A596AppPrmGUID = P00F76_A596AppPrmGUID[0];
                  A131AppId = P00F76_A131AppId[0];
                  A1RepId = P00F76_A1RepId[0];
                  // Saves every column of the source row, including the permission name, which is
                  // passed last to the insert.
                  W1RepId = A1RepId;
                  W2RoleId = A2RoleId;
                  W131AppId = A131AppId;
                  W596AppPrmGUID = A596AppPrmGUID;
                  W889RoleAppPrmToken = A889RoleAppPrmToken;
                  W315RoleAppPrmType = A315RoleAppPrmType;
                  W324RoleAppPrmInh = A324RoleAppPrmInh;
                  W428RoleAppPrmCreDate = A428RoleAppPrmCreDate;
                  n428RoleAppPrmCreDate = false;
                  W429RoleAppPrmCreUser = A429RoleAppPrmCreUser;
                  n429RoleAppPrmCreUser = false;
                  W430RoleAppPrmUpdDate = A430RoleAppPrmUpdDate;
                  n430RoleAppPrmUpdDate = false;
                  W431RoleAppPrmUpdUser = A431RoleAppPrmUpdUser;
                  n431RoleAppPrmUpdUser = false;
                  W599AppPrmName = A599AppPrmName;
                  // For example, a row for role 7 in application 3 is inserted again for role 42
                  // in application 3, with fresh creation and update stamps.
                  A2RoleId = AV10NewRoleId;
                  A428RoleAppPrmCreDate = AV15Now;
                  n428RoleAppPrmCreDate = false;
                  A429RoleAppPrmCreUser = AV19UserGUIDLoged;
                  n429RoleAppPrmCreUser = false;
                  A430RoleAppPrmUpdDate = AV15Now;
                  n430RoleAppPrmUpdDate = false;
                  A431RoleAppPrmUpdUser = AV19UserGUIDLoged;
                  n431RoleAppPrmUpdUser = false;
                  /* Using cursor P00F77 */
                  pr_default.execute(5, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken, A315RoleAppPrmType, A324RoleAppPrmInh, n428RoleAppPrmCreDate, A428RoleAppPrmCreDate, n429RoleAppPrmCreUser, A429RoleAppPrmCreUser, n430RoleAppPrmUpdDate, A430RoleAppPrmUpdDate, n431RoleAppPrmUpdUser, A431RoleAppPrmUpdUser, A599AppPrmName});
                  pr_default.close(5);
                  // Marks RoleAppPrm as changed in the smart cache after each inserted row.
                  pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
                  // Same status handling as in the membership loop: the error is recorded in the
                  // context, and copying goes on with the next row.
                  if ( (pr_default.getStatus(5) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // Puts the source row back into the A fields before readNext(4) fetches the next
                  // one.
                  A1RepId = W1RepId;
                  A2RoleId = W2RoleId;
                  A131AppId = W131AppId;
                  A596AppPrmGUID = W596AppPrmGUID;
                  A889RoleAppPrmToken = W889RoleAppPrmToken;
                  A315RoleAppPrmType = W315RoleAppPrmType;
                  A324RoleAppPrmInh = W324RoleAppPrmInh;
                  A428RoleAppPrmCreDate = W428RoleAppPrmCreDate;
                  n428RoleAppPrmCreDate = false;
                  A429RoleAppPrmCreUser = W429RoleAppPrmCreUser;
                  n429RoleAppPrmCreUser = false;
                  A430RoleAppPrmUpdDate = W430RoleAppPrmUpdDate;
                  n430RoleAppPrmUpdDate = false;
                  A431RoleAppPrmUpdUser = W431RoleAppPrmUpdUser;
                  n431RoleAppPrmUpdUser = false;
                  A599AppPrmName = W599AppPrmName;
                  pr_default.readNext(4);
               }
               pr_default.close(4);
               /* Using cursor P00F78 */
               pr_default.execute(6, new Object[] {AV13CacheRepository.gxTpr_Id, AV17RoleId});
               // Cursor 6 is run with the repository id and the source role id. Unlike the two
               // loops above, these columns carry no null flags, so the values go to the insert
               // cursor directly.
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A543RoleAppPrmPropUpdUser = P00F78_A543RoleAppPrmPropUpdUser[0];
                  A317RoleAppPrmPropUpdDate = P00F78_A317RoleAppPrmPropUpdDate[0];
                  A542RoleAppPrmPropCreUser = P00F78_A542RoleAppPrmPropCreUser[0];
                  A541RoleAppPrmPropCreDate = P00F78_A541RoleAppPrmPropCreDate[0];
                  A2RoleId = P00F78_A2RoleId[0];
                  A318RoleAppPrmPropValue = P00F78_A318RoleAppPrmPropValue[0];
                  A917RoleAppPrmPropToken = P00F78_A917RoleAppPrmPropToken[0];
                  A316RoleAppPrmPropId = P00F78_A316RoleAppPrmPropId[0];
                  A889RoleAppPrmToken = P00F78_A889RoleAppPrmToken[0];
                  A596AppPrmGUID = P00F78_A596AppPrmGUID[0];
                  A131AppId = P00F78_A131AppId[0];
                  A1RepId = P00F78_A1RepId[0];
                  // Saves the source property row before the role id and the audit columns are
                  // overwritten.
                  W1RepId = A1RepId;
                  W2RoleId = A2RoleId;
                  W131AppId = A131AppId;
                  W596AppPrmGUID = A596AppPrmGUID;
                  W889RoleAppPrmToken = A889RoleAppPrmToken;
                  W316RoleAppPrmPropId = A316RoleAppPrmPropId;
                  W917RoleAppPrmPropToken = A917RoleAppPrmPropToken;
                  W318RoleAppPrmPropValue = A318RoleAppPrmPropValue;
                  W541RoleAppPrmPropCreDate = A541RoleAppPrmPropCreDate;
                  W542RoleAppPrmPropCreUser = A542RoleAppPrmPropCreUser;
                  W317RoleAppPrmPropUpdDate = A317RoleAppPrmPropUpdDate;
                  W543RoleAppPrmPropUpdUser = A543RoleAppPrmPropUpdUser;
                  // Only the role id and the four audit columns change; property id, token and
                  // value are copied unchanged.
                  A2RoleId = AV10NewRoleId;
                  A541RoleAppPrmPropCreDate = AV15Now;
                  A542RoleAppPrmPropCreUser = AV19UserGUIDLoged;
                  A317RoleAppPrmPropUpdDate = AV15Now;
                  A543RoleAppPrmPropUpdUser = AV19UserGUIDLoged;
                  /* Using cursor P00F79 */
                  pr_default.execute(7, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken, A316RoleAppPrmPropId, A917RoleAppPrmPropToken, A318RoleAppPrmPropValue, A541RoleAppPrmPropCreDate, A542RoleAppPrmPropCreUser, A317RoleAppPrmPropUpdDate, A543RoleAppPrmPropUpdUser});
                  pr_default.close(7);
                  // Marks RoleAppPrmProp as changed in the smart cache after each inserted row.
                  pr_default.SmartCacheProvider.SetUpdated("RoleAppPrmProp") ;
                  // Same status handling as the two loops above.
                  if ( (pr_default.getStatus(7) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // Restores the source property row before readNext(6).
                  A1RepId = W1RepId;
                  A2RoleId = W2RoleId;
                  A131AppId = W131AppId;
                  A596AppPrmGUID = W596AppPrmGUID;
                  A889RoleAppPrmToken = W889RoleAppPrmToken;
                  A316RoleAppPrmPropId = W316RoleAppPrmPropId;
                  A917RoleAppPrmPropToken = W917RoleAppPrmPropToken;
                  A318RoleAppPrmPropValue = W318RoleAppPrmPropValue;
                  A541RoleAppPrmPropCreDate = W541RoleAppPrmPropCreDate;
                  A542RoleAppPrmPropCreUser = W542RoleAppPrmPropCreUser;
                  A317RoleAppPrmPropUpdDate = W317RoleAppPrmPropUpdDate;
                  A543RoleAppPrmPropUpdUser = W543RoleAppPrmPropUpdUser;
                  pr_default.readNext(6);
               }
               pr_default.close(6);
               // Always true here, since both failure paths above return earlier. The new role is
               // then re-read through roleapi, so the returned role and the event payload both
               // come from what was stored.
               if ( AV8isOK )
               {
                  // A fresh role object holding only the new id is what roleapi Display fills in,
                  // and it is the role the caller receives.
                  AV20Role = new SdtRoleSDT(context);
                  AV20Role.gxTpr_Id = AV10NewRoleId;
                  // roleapi replaces AV14Errors. If it reports errors, no event is sent and the
                  // caller gets those errors while isOK stays true.
                  new roleapi(context ).execute( "Display",  AV20Role, out  AV14Errors) ;
                  if ( AV14Errors.Count == 0 )
                  {
                     AV21ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
                     // The event payload is the new role serialized to JSON; the event's output
                     // and its success flag do not affect isOK or the errors.
                     AV21ExecuteEventSubscriptions_IN.gxTpr_Event = "role-insert";
                     AV21ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV20Role.ToJSonString(false, true);
                     new executeeventsubscriptions(context ).execute( AV13CacheRepository, AV21ExecuteEventSubscriptions_IN, out  AV23EventOutput, out  AV22isEventOK) ;
                  }
               }
               // Success path: cleanup runs once all copies and the event are done.
               cleanup();
            }
         }

         /// <summary>
         /// Reached from every return path of ExecutePrivate. It closes all cursors, closes the
         /// context's connections only when this instance created the context, then calls ExitApp.
         /// </summary>
         public override void cleanup( )
         {
            CloseCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
            ExitApp();
         }

         /// <summary>
         /// Resets every working field to an empty value and builds pr_default. It must run before
         /// ExecutePrivate, because the cursors read into the arrays created here.
         /// </summary>
         public override void initialize( )
         {
            AV20Role = new SdtRoleSDT(context);
            AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            AV13CacheRepository = new SdtCacheRepository(context);
            AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
            AV15Now = (DateTime)(DateTime.MinValue);
            AV19UserGUIDLoged = "";
            GXt_char1 = "";
            AV16RoleBC = new SdtRole(context);
            AV11APIMode = "";
            AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
            // One-element buffers for cursor 0: the provider writes each fetched row's columns
            // into element 0, and the loop copies them into the A fields.
            P00F72_A2RoleId = new long[1] ;
            P00F72_A1RepId = new int[1] ;
            P00F72_A3RoleExtId = new string[] {""} ;
            P00F72_n3RoleExtId = new bool[] {false} ;
            P00F72_A15RoleName = new string[] {""} ;
            P00F72_n15RoleName = new bool[] {false} ;
            P00F72_A740RoleDsc = new string[] {""} ;
            P00F72_n740RoleDsc = new bool[] {false} ;
            A3RoleExtId = "";
            A15RoleName = "";
            A740RoleDsc = "";
            // Buffers for cursor 2, with each null flag array paired with the column it follows.
            P00F74_A990RoleMemRoleUpdUser = new string[] {""} ;
            P00F74_n990RoleMemRoleUpdUser = new bool[] {false} ;
            P00F74_A989RoleMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
            P00F74_n989RoleMemRoleUpdDate = new bool[] {false} ;
            P00F74_A988RoleMemRoleCreUser = new string[] {""} ;
            P00F74_n988RoleMemRoleCreUser = new bool[] {false} ;
            P00F74_A987RoleMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
            P00F74_n987RoleMemRoleCreDate = new bool[] {false} ;
            P00F74_A18RoleMemRoleParent = new long[1] ;
            P00F74_A19RoleMemRoleChild = new long[1] ;
            P00F74_A1RepId = new int[1] ;
            A990RoleMemRoleUpdUser = "";
            A989RoleMemRoleUpdDate = (DateTime)(DateTime.MinValue);
            A988RoleMemRoleCreUser = "";
            A987RoleMemRoleCreDate = (DateTime)(DateTime.MinValue);
            W987RoleMemRoleCreDate = (DateTime)(DateTime.MinValue);
            W988RoleMemRoleCreUser = "";
            W989RoleMemRoleUpdDate = (DateTime)(DateTime.MinValue);
            W990RoleMemRoleUpdUser = "";
            Gx_emsg = "";
            // Buffers for cursor 4.
            P00F76_A431RoleAppPrmUpdUser = new string[] {""} ;
            P00F76_n431RoleAppPrmUpdUser = new bool[] {false} ;
            P00F76_A430RoleAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
            P00F76_n430RoleAppPrmUpdDate = new bool[] {false} ;
            P00F76_A429RoleAppPrmCreUser = new string[] {""} ;
            P00F76_n429RoleAppPrmCreUser = new bool[] {false} ;
            P00F76_A428RoleAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
            P00F76_n428RoleAppPrmCreDate = new bool[] {false} ;
            P00F76_A2RoleId = new long[1] ;
            P00F76_A599AppPrmName = new string[] {""} ;
            P00F76_A324RoleAppPrmInh = new bool[] {false} ;
            P00F76_A315RoleAppPrmType = new string[] {""} ;
            P00F76_A889RoleAppPrmToken = new string[] {""} ;
            P00F76_A596AppPrmGUID = new string[] {""} ;
            P00F76_A131AppId = new long[1] ;
            P00F76_A1RepId = new int[1] ;
            A431RoleAppPrmUpdUser = "";
            A430RoleAppPrmUpdDate = (DateTime)(DateTime.MinValue);
            A429RoleAppPrmCreUser = "";
            A428RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
            A599AppPrmName = "";
            A315RoleAppPrmType = "";
            A889RoleAppPrmToken = "";
            A596AppPrmGUID = "";
            W596AppPrmGUID = "";
            W889RoleAppPrmToken = "";
            W315RoleAppPrmType = "";
            W428RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
            W429RoleAppPrmCreUser = "";
            W430RoleAppPrmUpdDate = (DateTime)(DateTime.MinValue);
            W431RoleAppPrmUpdUser = "";
            W599AppPrmName = "";
            // Buffers for cursor 6, which has no null flags.
            P00F78_A543RoleAppPrmPropUpdUser = new string[] {""} ;
            P00F78_A317RoleAppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
            P00F78_A542RoleAppPrmPropCreUser = new string[] {""} ;
            P00F78_A541RoleAppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
            P00F78_A2RoleId = new long[1] ;
            P00F78_A318RoleAppPrmPropValue = new string[] {""} ;
            P00F78_A917RoleAppPrmPropToken = new string[] {""} ;
            P00F78_A316RoleAppPrmPropId = new string[] {""} ;
            P00F78_A889RoleAppPrmToken = new string[] {""} ;
            P00F78_A596AppPrmGUID = new string[] {""} ;
            P00F78_A131AppId = new long[1] ;
            P00F78_A1RepId = new int[1] ;
            A543RoleAppPrmPropUpdUser = "";
            A317RoleAppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
            A542RoleAppPrmPropCreUser = "";
            A541RoleAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
            A318RoleAppPrmPropValue = "";
            A917RoleAppPrmPropToken = "";
            A316RoleAppPrmPropId = "";
            W316RoleAppPrmPropId = "";
            W917RoleAppPrmPropToken = "";
            W318RoleAppPrmPropValue = "";
            W541RoleAppPrmPropCreDate = (DateTime)(DateTime.MinValue);
            W542RoleAppPrmPropCreUser = "";
            W317RoleAppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
            W543RoleAppPrmPropUpdUser = "";
            AV21ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
            AV23EventOutput = "";
            // The outer array is indexed by cursor number. Slots 0, 2, 4 and 6 hold the read
            // buffers in their cursors' column order, and slots 1, 3, 5 and 7 are empty because
            // those cursors only write. Reordering an inner array would route column values into
            // the wrong buffers.
            pr_default = new DataStoreProvider(context, new rolesaveas__default(),
               new Object[][] {
                   new Object[] {
                  P00F72_A2RoleId, P00F72_A1RepId, P00F72_A3RoleExtId, P00F72_n3RoleExtId, P00F72_A15RoleName, P00F72_n15RoleName, P00F72_A740RoleDsc, P00F72_n740RoleDsc
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00F74_A990RoleMemRoleUpdUser, P00F74_n990RoleMemRoleUpdUser, P00F74_A989RoleMemRoleUpdDate, P00F74_n989RoleMemRoleUpdDate, P00F74_A988RoleMemRoleCreUser, P00F74_n988RoleMemRoleCreUser, P00F74_A987RoleMemRoleCreDate, P00F74_n987RoleMemRoleCreDate, P00F74_A18RoleMemRoleParent, P00F74_A19RoleMemRoleChild,
                  P00F74_A1RepId
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00F76_A431RoleAppPrmUpdUser, P00F76_n431RoleAppPrmUpdUser, P00F76_A430RoleAppPrmUpdDate, P00F76_n430RoleAppPrmUpdDate, P00F76_A429RoleAppPrmCreUser, P00F76_n429RoleAppPrmCreUser, P00F76_A428RoleAppPrmCreDate, P00F76_n428RoleAppPrmCreDate, P00F76_A2RoleId, P00F76_A599AppPrmName,
                  P00F76_A324RoleAppPrmInh, P00F76_A315RoleAppPrmType, P00F76_A889RoleAppPrmToken, P00F76_A596AppPrmGUID, P00F76_A131AppId, P00F76_A1RepId
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00F78_A543RoleAppPrmPropUpdUser, P00F78_A317RoleAppPrmPropUpdDate, P00F78_A542RoleAppPrmPropCreUser, P00F78_A541RoleAppPrmPropCreDate, P00F78_A2RoleId, P00F78_A318RoleAppPrmPropValue, P00F78_A917RoleAppPrmPropToken, P00F78_A316RoleAppPrmPropId, P00F78_A889RoleAppPrmToken, P00F78_A596AppPrmGUID,
                  P00F78_A131AppId, P00F78_A1RepId
                  }
                  , new Object[] {
                  }
               }
            );
         }

         /// <summary>
         /// A fields hold the current row's columns, W fields a saved copy kept during each insert,
         /// and n fields the null flag passed with the matching column.
         /// </summary>
         private int A1RepId ;
         private int GX_INS3 ;
         private int W1RepId ;
         private int GX_INS168 ;
         private int GX_INS175 ;
         /// <summary>
         /// Source role id given by the caller; it selects the rows to copy.
         /// </summary>
         private long AV17RoleId ;
         /// <summary>
         /// Id of the role created by the clone; every copied row is written under it.
         /// </summary>
         private long AV10NewRoleId ;
         private long A2RoleId ;
         private long A18RoleMemRoleParent ;
         private long A19RoleMemRoleChild ;
         private long W18RoleMemRoleParent ;
         private long W19RoleMemRoleChild ;
         private long A131AppId ;
         private long W2RoleId ;
         private long W131AppId ;
         private string AV19UserGUIDLoged ;
         private string GXt_char1 ;
         private string AV11APIMode ;
         private string A15RoleName ;
         private string A740RoleDsc ;
         private string Gx_emsg ;
         private string A599AppPrmName ;
         private string A315RoleAppPrmType ;
         private string A889RoleAppPrmToken ;
         private string A596AppPrmGUID ;
         private string W596AppPrmGUID ;
         private string W889RoleAppPrmToken ;
         private string W315RoleAppPrmType ;
         private string W599AppPrmName ;
         private string A917RoleAppPrmPropToken ;
         private string A316RoleAppPrmPropId ;
         private string W316RoleAppPrmPropId ;
         private string W917RoleAppPrmPropToken ;
         private string AV23EventOutput ;
         /// <summary>
         /// Single timestamp used for all creation and update columns.
         /// </summary>
         private DateTime AV15Now ;
         private DateTime A989RoleMemRoleUpdDate ;
         private DateTime A987RoleMemRoleCreDate ;
         private DateTime W987RoleMemRoleCreDate ;
         private DateTime W989RoleMemRoleUpdDate ;
         private DateTime A430RoleAppPrmUpdDate ;
         private DateTime A428RoleAppPrmCreDate ;
         private DateTime W428RoleAppPrmCreDate ;
         private DateTime W430RoleAppPrmUpdDate ;
         private DateTime A317RoleAppPrmPropUpdDate ;
         private DateTime A541RoleAppPrmPropCreDate ;
         private DateTime W541RoleAppPrmPropCreDate ;
         private DateTime W317RoleAppPrmPropUpdDate ;
         /// <summary>
         /// Success flag returned to the caller; it becomes true only after a successful clone.
         /// </summary>
         private bool AV8isOK ;
         private bool AV18StatusBC ;
         private bool n3RoleExtId ;
         private bool n15RoleName ;
         private bool n740RoleDsc ;
         private bool n990RoleMemRoleUpdUser ;
         private bool n989RoleMemRoleUpdDate ;
         private bool n988RoleMemRoleCreUser ;
         private bool n987RoleMemRoleCreDate ;
         private bool n431RoleAppPrmUpdUser ;
         private bool n430RoleAppPrmUpdDate ;
         private bool n429RoleAppPrmCreUser ;
         private bool n428RoleAppPrmCreDate ;
         private bool A324RoleAppPrmInh ;
         private bool W324RoleAppPrmInh ;
         private bool AV22isEventOK ;
         private string A3RoleExtId ;
         private string A990RoleMemRoleUpdUser ;
         private string A988RoleMemRoleCreUser ;
         private string W988RoleMemRoleCreUser ;
         private string W990RoleMemRoleUpdUser ;
         private string A431RoleAppPrmUpdUser ;
         private string A429RoleAppPrmCreUser ;
         private string W429RoleAppPrmCreUser ;
         private string W431RoleAppPrmUpdUser ;
         private string A543RoleAppPrmPropUpdUser ;
         private string A542RoleAppPrmPropCreUser ;
         private string A318RoleAppPrmPropValue ;
         private string W318RoleAppPrmPropValue ;
         private string W542RoleAppPrmPropCreUser ;
         private string W543RoleAppPrmPropUpdUser ;
         private IGxDataStore dsGAM ;
         private IGxDataStore dsDefault ;
         private SdtRoleSDT AV20Role ;
         private GXBaseCollection<SdtErrorSDT> AV14Errors ;
         private SdtCacheRepository AV13CacheRepository ;
         private SdtCacheConnectionCli AV12CacheConnectionCli ;
         private SdtRole AV16RoleBC ;
         private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
         /// <summary>
         /// Runs the eight cursors; created in initialize.
         /// </summary>
         private IDataStoreProvider pr_default ;
         /// <summary>
         /// Row buffers filled by the provider; element 0 always holds the latest row of the
         /// matching cursor.
         /// </summary>
         private long[] P00F72_A2RoleId ;
         private int[] P00F72_A1RepId ;
         private string[] P00F72_A3RoleExtId ;
         private bool[] P00F72_n3RoleExtId ;
         private string[] P00F72_A15RoleName ;
         private bool[] P00F72_n15RoleName ;
         private string[] P00F72_A740RoleDsc ;
         private bool[] P00F72_n740RoleDsc ;
         private string[] P00F74_A990RoleMemRoleUpdUser ;
         private bool[] P00F74_n990RoleMemRoleUpdUser ;
         private DateTime[] P00F74_A989RoleMemRoleUpdDate ;
         private bool[] P00F74_n989RoleMemRoleUpdDate ;
         private string[] P00F74_A988RoleMemRoleCreUser ;
         private bool[] P00F74_n988RoleMemRoleCreUser ;
         private DateTime[] P00F74_A987RoleMemRoleCreDate ;
         private bool[] P00F74_n987RoleMemRoleCreDate ;
         private long[] P00F74_A18RoleMemRoleParent ;
         private long[] P00F74_A19RoleMemRoleChild ;
         private int[] P00F74_A1RepId ;
         private string[] P00F76_A431RoleAppPrmUpdUser ;
         private bool[] P00F76_n431RoleAppPrmUpdUser ;
         private DateTime[] P00F76_A430RoleAppPrmUpdDate ;
         private bool[] P00F76_n430RoleAppPrmUpdDate ;
         private string[] P00F76_A429RoleAppPrmCreUser ;
         private bool[] P00F76_n429RoleAppPrmCreUser ;
         private DateTime[] P00F76_A428RoleAppPrmCreDate ;
         private bool[] P00F76_n428RoleAppPrmCreDate ;
         private long[] P00F76_A2RoleId ;
         private string[] P00F76_A599AppPrmName ;
         private bool[] P00F76_A324RoleAppPrmInh ;
         private string[] P00F76_A315RoleAppPrmType ;
         private string[] P00F76_A889RoleAppPrmToken ;
         private string[] P00F76_A596AppPrmGUID ;
         private long[] P00F76_A131AppId ;
         private int[] P00F76_A1RepId ;
         private string[] P00F78_A543RoleAppPrmPropUpdUser ;
         private DateTime[] P00F78_A317RoleAppPrmPropUpdDate ;
         private string[] P00F78_A542RoleAppPrmPropCreUser ;
         private DateTime[] P00F78_A541RoleAppPrmPropCreDate ;
         private long[] P00F78_A2RoleId ;
         private string[] P00F78_A318RoleAppPrmPropValue ;
         private string[] P00F78_A917RoleAppPrmPropToken ;
         private string[] P00F78_A316RoleAppPrmPropId ;
         private string[] P00F78_A889RoleAppPrmToken ;
         private string[] P00F78_A596AppPrmGUID ;
         private long[] P00F78_A131AppId ;
         private int[] P00F78_A1RepId ;
         private SdtExecuteEventSubscriptions_IN AV21ExecuteEventSubscriptions_IN ;
         /// <summary>
         /// Targets for out arguments, such as the errors argument in executeUdp's call to execute.
         /// </summary>
         private SdtRoleSDT aP1_Role ;
         private bool aP2_isOK ;
         private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
