/*
 * Lists the permissions of one application in the repository returned by
 * gamgetrepositoryconnection, building an ApplicationPermissionSDT from each database row and
 * returning an error collection as a second result. The execute entry point stores its arguments
 * in fields, lets initialize allocate the fetch buffers and the cursor provider, and then runs
 * ExecutePrivate. ExecutePrivate takes one of three paths: with isSonOfPrm set, it calls S111 once
 * for each child row of that permission, with the filter Guid set to the child; with both parent
 * arguments blank, it calls S111 once; otherwise it runs its own query and drops any row for which
 * either of two membership lookups finds a match. S111 applies the filter's Start, Limit and
 * Typefilter, and it calls S129 for the 'C' and 'F' types. All routines share state through
 * fields: the current row's columns, the running count AV19index and the early-exit flag
 * returnInSub.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Arguments, row values and results all live in instance fields, so two calls running at once
   /// on one instance would overwrite each other's state.
   /// </summary>
   public class gamgetapplicationpermissions : GXProcedure
   {
      /// <summary>
      /// Creates its own GxContext, loads the data stores and fetches the GAM and Gam stores.
      /// Setting IsMain to true makes cleanup close this context's connections when the run ends.
      /// </summary>
      public gamgetapplicationpermissions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false );
      }

      /// <summary>
      /// Shares the caller's context instead of creating one. IsMain false means cleanup leaves
      /// that context's connections open.
      /// </summary>
      public gamgetapplicationpermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Runs synchronously. The inputs go into fields, initialize builds pr_default and the
      /// buffers, ExecutePrivate fills AV17Permissions and may replace AV16Errors, and both are
      /// then handed back. ExecutePrivate writes to the filter's Start and, on the isSonOfPrm path,
      /// to its Guid.
      /// </summary>
      public void execute( string aP0_isNotSonOfPrm ,
                           string aP1_isSonOfPrm ,
                           long aP2_ApplicationId ,
                           SdtApplicationPermissionFilterSDT aP3_PermissionFilter ,
                           out GXBaseCollection<SdtApplicationPermissionSDT> aP4_Permissions ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV21isNotSonOfPrm = aP0_isNotSonOfPrm;
         this.AV24isSonOfPrm = aP1_isSonOfPrm;
         this.AV20ApplicationId = aP2_ApplicationId;
         this.AV18PermissionFilter = aP3_PermissionFilter;
         this.AV17Permissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security") ;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // Must run before ExecutePrivate, because pr_default and every fetch buffer used by the
         // cursors are created only here.
         initialize();
         ExecutePrivate();
         // The outputs are read after ExecutePrivate, so they carry the collections as they stand
         // when the run ends, including an error collection swapped in by
         // gamgetrepositoryconnection.
         aP4_Permissions=this.AV17Permissions;
         aP5_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Same run as execute, but the errors come back as the return value and the permissions
      /// through the out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_isNotSonOfPrm ,
                                                       string aP1_isSonOfPrm ,
                                                       long aP2_ApplicationId ,
                                                       SdtApplicationPermissionFilterSDT aP3_PermissionFilter ,
                                                       out GXBaseCollection<SdtApplicationPermissionSDT> aP4_Permissions )
      {
         // This method declares no parameter named aP5_Errors, so the errors out argument lands in
         // the class field of that name.
         execute(aP0_isNotSonOfPrm, aP1_isSonOfPrm, aP2_ApplicationId, aP3_PermissionFilter, out aP4_Permissions, out aP5_Errors);
         return AV16Errors ;
      }

      /// <summary>
      /// Stores the same inputs as execute and hands the run to the inherited SubmitImpl. It does
      /// not call initialize itself.
      /// </summary>
      public void executeSubmit( string aP0_isNotSonOfPrm ,
                                 string aP1_isSonOfPrm ,
                                 long aP2_ApplicationId ,
                                 SdtApplicationPermissionFilterSDT aP3_PermissionFilter ,
                                 out GXBaseCollection<SdtApplicationPermissionSDT> aP4_Permissions ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV21isNotSonOfPrm = aP0_isNotSonOfPrm;
         this.AV24isSonOfPrm = aP1_isSonOfPrm;
         this.AV20ApplicationId = aP2_ApplicationId;
         this.AV18PermissionFilter = aP3_PermissionFilter;
         this.AV17Permissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security") ;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // The out parameters below receive whatever AV17Permissions and AV16Errors hold once
         // SubmitImpl returns.
         SubmitImpl();
         aP4_Permissions=this.AV17Permissions;
         aP5_Errors=this.AV16Errors;
      }

      /// <summary>
      /// Chooses between the isSonOfPrm path, the plain S111 path and the isNotSonOfPrm path. Every
      /// way out of this method, including the early returns, goes through cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Fills AV13CacheRepository, whose Id is passed to every top-level cursor below, and
         // replaces AV16Errors with the collection this call returns.
         new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV12CacheConnectionCli, out  AV16Errors) ;
         // Any reported error stops the run before any query, so the permission list comes back
         // empty. cleanup still closes the cursors.
         if ( AV16Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Lowers a positive Start by one. The cursors later receive Start+1 as their paging
         // value, so Start 3 becomes 2 and pages from 3, while Start 0 and Start 1 both page from
         // 1. The lowered value stays in the filter and every later S111 call reads it.
         if ( AV18PermissionFilter.gxTpr_Start > 0 )
         {
            AV18PermissionFilter.gxTpr_Start = AV18PermissionFilter.gxTpr_Start - 1;
         }
         // A value that is blank after right-trimming counts as absent, so an all-space isSonOfPrm
         // falls through to the other paths.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24isSonOfPrm)) )
         {
            /* Using cursor P00BC2 */
            pr_default.execute(0, new Object[] {AV13CacheRepository.gxTpr_Id, AV20ApplicationId, AV24isSonOfPrm});
            // Each pass copies one row of cursor 0 into the shared fields, and readNext moves on.
            // The loop runs while the cursor's status differs from 101.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1RepId = P00BC2_A1RepId[0];
               A131AppId = P00BC2_A131AppId[0];
               A671AppPrmMemPrmParent = P00BC2_A671AppPrmMemPrmParent[0];
               A672AppPrmMemPrmChild = P00BC2_A672AppPrmMemPrmChild[0];
               A599AppPrmName = P00BC2_A599AppPrmName[0];
               n599AppPrmName = P00BC2_n599AppPrmName[0];
               A599AppPrmName = P00BC2_A599AppPrmName[0];
               n599AppPrmName = P00BC2_n599AppPrmName[0];
               // S111 passes the filter's Guid to its query, so each call searches with the
               // current child's value. AV19index is not reset between calls, so the Limit check
               // inside S111 also counts items added for earlier children.
               AV18PermissionFilter.gxTpr_Guid = A672AppPrmMemPrmChild;
               S111 ();
               // When S111 asks to stop, the whole run ends. Cursor 0 is closed here because the
               // close after the loop is skipped.
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return  ;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else
         {
            // Both parent arguments are blank here, so S111 lists the permissions using only the
            // filter.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21isNotSonOfPrm)) )
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
            else
            {
               // Path three runs the same kind of filtered search as S111, through cursor 1, with
               // isNotSonOfPrm as an extra argument. S111's Typefilter is not applied on this
               // path.
               GXPagingFrom3 = AV18PermissionFilter.gxTpr_Start+1;
               // Registers the filter values and the current row fields for cursor 1 before it
               // executes. The arrays match the cursor definition in
               // gamgetapplicationpermissions__default by position, so their order must stay
               // aligned with it.
               pr_default.dynParam(1, new Object[]{ new Object[]{AV18PermissionFilter.gxTpr_Guid, AV18PermissionFilter.gxTpr_Name, AV18PermissionFilter.gxTpr_Name_expression, AV18PermissionFilter.gxTpr_Description, AV18PermissionFilter.gxTpr_Resource, AV18PermissionFilter.gxTpr_Resourceparameters, AV18PermissionFilter.gxTpr_Accesstypedefault, AV18PermissionFilter.gxTpr_Isautomaticpermission, A596AppPrmGUID, A599AppPrmName, A876AppPrmDsc, A875AppPrmPgmName, A896AppPrmPgmPar, A877AppPrmDefType, A1026AppPrmIsGXAuto, AV21isNotSonOfPrm, AV13CacheRepository.gxTpr_Id, AV20ApplicationId, A1RepId, A131AppId} , new int[]{10, 10, 10, 10, 10, 3, 4, 3, 4} });
               // Each text filter is right-trimmed and padded with '%', the SQL wildcard, up to
               // 254 characters. For example, 'adm' becomes 'adm' followed by 251 '%'.
               AV18PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Name), 254, "%");
               AV18PermissionFilter_gxTpr_Name_expression = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Name_expression), 254, "%");
               AV18PermissionFilter_gxTpr_Description = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Description), 254, "%");
               AV18PermissionFilter_gxTpr_Resource = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Resource), 254, "%");
               AV18PermissionFilter_gxTpr_Resourceparameters = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Resourceparameters), 254, "%");
               /* Using cursor P00BC3 */
               pr_default.execute(1, new Object[] {AV13CacheRepository.gxTpr_Id, AV20ApplicationId, AV21isNotSonOfPrm, AV18PermissionFilter.gxTpr_Guid, AV18PermissionFilter_gxTpr_Name, AV18PermissionFilter_gxTpr_Name_expression, AV18PermissionFilter_gxTpr_Description, AV18PermissionFilter_gxTpr_Resource, AV18PermissionFilter_gxTpr_Resourceparameters, AV18PermissionFilter.gxTpr_Accesstypedefault, GXPagingFrom3});
               // One pass per candidate permission. Column values are copied into the shared
               // fields first, because the lookups and the item built below read them.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A131AppId = P00BC3_A131AppId[0];
                  A1RepId = P00BC3_A1RepId[0];
                  A596AppPrmGUID = P00BC3_A596AppPrmGUID[0];
                  A1026AppPrmIsGXAuto = P00BC3_A1026AppPrmIsGXAuto[0];
                  A877AppPrmDefType = P00BC3_A877AppPrmDefType[0];
                  A896AppPrmPgmPar = P00BC3_A896AppPrmPgmPar[0];
                  n896AppPrmPgmPar = P00BC3_n896AppPrmPgmPar[0];
                  A875AppPrmPgmName = P00BC3_A875AppPrmPgmName[0];
                  n875AppPrmPgmName = P00BC3_n875AppPrmPgmName[0];
                  A876AppPrmDsc = P00BC3_A876AppPrmDsc[0];
                  n876AppPrmDsc = P00BC3_n876AppPrmDsc[0];
                  A599AppPrmName = P00BC3_A599AppPrmName[0];
                  n599AppPrmName = P00BC3_n599AppPrmName[0];
                  A880AppPrmTokenTypeGUID = P00BC3_A880AppPrmTokenTypeGUID[0];
                  n880AppPrmTokenTypeGUID = P00BC3_n880AppPrmTokenTypeGUID[0];
                  A890AppPrmCurEnvId = P00BC3_A890AppPrmCurEnvId[0];
                  n890AppPrmCurEnvId = P00BC3_n890AppPrmCurEnvId[0];
                  A412AppPrmCreDate = P00BC3_A412AppPrmCreDate[0];
                  n412AppPrmCreDate = P00BC3_n412AppPrmCreDate[0];
                  A413AppPrmCreUser = P00BC3_A413AppPrmCreUser[0];
                  n413AppPrmCreUser = P00BC3_n413AppPrmCreUser[0];
                  A414AppPrmUpdDate = P00BC3_A414AppPrmUpdDate[0];
                  n414AppPrmUpdDate = P00BC3_n414AppPrmUpdDate[0];
                  A415AppPrmUpdUser = P00BC3_A415AppPrmUpdUser[0];
                  n415AppPrmUpdUser = P00BC3_n415AppPrmUpdUser[0];
                  // Each row starts as kept. Any lookup below that returns a row clears this flag
                  // and drops the permission.
                  AV25IsPrmOk = true;
                  /* Using cursor P00BC4 */
                  pr_default.execute(2, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
                  // Cursor 2 is keyed on this permission's GUID within the same repository and
                  // application. A single row is enough to exclude the permission.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A672AppPrmMemPrmChild = P00BC4_A672AppPrmMemPrmChild[0];
                     A671AppPrmMemPrmParent = P00BC4_A671AppPrmMemPrmParent[0];
                     AV25IsPrmOk = false;
                     // The first row settles the answer, so the loop stops without reading further
                     // rows.
                     if (true) break;
                  }
                  pr_default.close(2);
                  // In this branch isNotSonOfPrm is already non-blank, so cursor 3 always runs. A
                  // row found for this GUID together with isNotSonOfPrm excludes the permission.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21isNotSonOfPrm)) )
                  {
                     /* Using cursor P00BC5 */
                     pr_default.execute(3, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, AV21isNotSonOfPrm});
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A671AppPrmMemPrmParent = P00BC5_A671AppPrmMemPrmParent[0];
                        A672AppPrmMemPrmChild = P00BC5_A672AppPrmMemPrmChild[0];
                        AV25IsPrmOk = false;
                        if (true) break;
                     }
                     pr_default.close(3);
                  }
                  // Builds a fresh item for each kept row, so items already added to the list are
                  // never changed afterwards.
                  if ( AV25IsPrmOk )
                  {
                     AV9ApplicationPermission = new SdtApplicationPermissionSDT(context);
                     AV9ApplicationPermission.gxTpr_Guid = A596AppPrmGUID;
                     AV9ApplicationPermission.gxTpr_Name = A599AppPrmName;
                     AV9ApplicationPermission.gxTpr_Description = A876AppPrmDsc;
                     AV9ApplicationPermission.gxTpr_Resource = A875AppPrmPgmName;
                     AV9ApplicationPermission.gxTpr_Resourceparameters = A896AppPrmPgmPar;
                     AV9ApplicationPermission.gxTpr_Accesstype = A877AppPrmDefType;
                     AV9ApplicationPermission.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
                     // Token and Environment receive only their GUID and Id from the row. No other
                     // fields of those nested objects are set here.
                     AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid = A880AppPrmTokenTypeGUID;
                     AV9ApplicationPermission.gxTpr_Environment.gxTpr_Id = A890AppPrmCurEnvId;
                     AV9ApplicationPermission.gxTpr_Datecreated = A412AppPrmCreDate;
                     AV9ApplicationPermission.gxTpr_Usercreated = A413AppPrmCreUser;
                     AV9ApplicationPermission.gxTpr_Dateupdated = A414AppPrmUpdDate;
                     AV9ApplicationPermission.gxTpr_Userupdated = A415AppPrmUpdUser;
                     // Isparent starts false and becomes true as soon as cursor 4 returns any row
                     // for this GUID.
                     AV9ApplicationPermission.gxTpr_Isparent = false;
                     /* Using cursor P00BC6 */
                     pr_default.execute(4, new Object[] {A1RepId, A131AppId, AV9ApplicationPermission.gxTpr_Guid});
                     while ( (pr_default.getStatus(4) != 101) )
                     {
                        A671AppPrmMemPrmParent = P00BC6_A671AppPrmMemPrmParent[0];
                        A672AppPrmMemPrmChild = P00BC6_A672AppPrmMemPrmChild[0];
                        AV9ApplicationPermission.gxTpr_Isparent = true;
                        if (true) break;
                     }
                     pr_default.close(4);
                     // Properties are loaded only when the filter asks for them. Otherwise the
                     // item keeps the Properties list it was constructed with.
                     if ( AV18PermissionFilter.gxTpr_Loadproperties )
                     {
                        // Emptied first, then one PropertySDT per row of cursor 5 is appended, in
                        // the order the cursor returns them.
                        AV9ApplicationPermission.gxTpr_Properties.Clear();
                        /* Using cursor P00BC7 */
                        pr_default.execute(5, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
                        while ( (pr_default.getStatus(5) != 101) )
                        {
                           A708AppPrmPropId = P00BC7_A708AppPrmPropId[0];
                           A709AppPrmPropToken = P00BC7_A709AppPrmPropToken[0];
                           A710AppPrmPropValue = P00BC7_A710AppPrmPropValue[0];
                           AV10ApplicationPermissionProp = new SdtPropertySDT(context);
                           AV10ApplicationPermissionProp.gxTpr_Id = A708AppPrmPropId;
                           AV10ApplicationPermissionProp.gxTpr_Token = A709AppPrmPropToken;
                           AV10ApplicationPermissionProp.gxTpr_Value = A710AppPrmPropValue;
                           AV9ApplicationPermission.gxTpr_Properties.Add(AV10ApplicationPermissionProp, 0);
                           pr_default.readNext(5);
                        }
                        pr_default.close(5);
                     }
                     // Descriptions are loaded only on request, one DescriptionSDT per language
                     // row of cursor 6.
                     if ( AV18PermissionFilter.gxTpr_Loaddescriptions )
                     {
                        AV9ApplicationPermission.gxTpr_Descriptions.Clear();
                        /* Using cursor P00BC8 */
                        pr_default.execute(6, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
                        while ( (pr_default.getStatus(6) != 101) )
                        {
                           A878AppPrmLngId = P00BC8_A878AppPrmLngId[0];
                           A1024AppPrmNameLng = P00BC8_A1024AppPrmNameLng[0];
                           A879AppPrmDscLng = P00BC8_A879AppPrmDscLng[0];
                           AV14Description = new SdtDescriptionSDT(context);
                           AV14Description.gxTpr_Language = A878AppPrmLngId;
                           AV14Description.gxTpr_Name = A1024AppPrmNameLng;
                           AV14Description.gxTpr_Text = A879AppPrmDscLng;
                           AV9ApplicationPermission.gxTpr_Descriptions.Add(AV14Description, 0);
                           pr_default.readNext(6);
                        }
                        pr_default.close(6);
                     }
                     // Only kept permissions are added and counted. Excluded rows leave AV19index
                     // unchanged.
                     AV17Permissions.Add(AV9ApplicationPermission, 0);
                     AV19index = (int)(AV19index+1);
                     // A Limit of 0 means no cap. Otherwise the loop over cursor 1 stops once
                     // AV19index reaches Limit; for example, Limit 3 stops right after the third
                     // item is added and leaves the remaining rows unread.
                     if ( ( AV19index >= AV18PermissionFilter.gxTpr_Limit ) && ( AV18PermissionFilter.gxTpr_Limit != 0 ) )
                     {
                        if (true) break;
                     }
                  }
                  // Reached for kept and excluded rows alike. It is skipped only when the Limit
                  // break leaves the loop.
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
         }
         // Normal end of every path. The collections already hold the result.
         cleanup();
      }

      /// <summary>
      /// Runs cursor 7 with the filter values, builds one ApplicationPermissionSDT per row, and
      /// keeps or drops it by Typefilter. It adds to the shared AV17Permissions and AV19index, so
      /// repeated calls from the isSonOfPrm loop accumulate into one list.
      /// </summary>
      protected void S111( )
      {
         /* 'GETALLPERMISSIONS' Routine */
         returnInSub = false;
         // Start was already lowered by one in ExecutePrivate, so for Start above zero this is the
         // caller's original value.
         GXPagingFrom9 = AV18PermissionFilter.gxTpr_Start+1;
         // Same registration as for cursor 1, but for cursor 7 and without isNotSonOfPrm. The
         // arrays are matched by position to the cursor definition.
         pr_default.dynParam(7, new Object[]{ new Object[]{AV18PermissionFilter.gxTpr_Guid, AV18PermissionFilter.gxTpr_Name, AV18PermissionFilter.gxTpr_Name_expression, AV18PermissionFilter.gxTpr_Description, AV18PermissionFilter.gxTpr_Resource, AV18PermissionFilter.gxTpr_Resourceparameters, AV18PermissionFilter.gxTpr_Accesstypedefault, AV18PermissionFilter.gxTpr_Isautomaticpermission, A596AppPrmGUID, A599AppPrmName, A876AppPrmDsc, A875AppPrmPgmName, A896AppPrmPgmPar, A877AppPrmDefType, A1026AppPrmIsGXAuto, AV13CacheRepository.gxTpr_Id, AV20ApplicationId, A1RepId, A131AppId} , new int[]{10, 10, 10, 10, 10, 3, 4, 3, 4} });
         // Same '%' padding to 254 characters as in ExecutePrivate. It is recomputed here because
         // the isSonOfPrm path reaches S111 without passing through that code.
         AV18PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Name), 254, "%");
         AV18PermissionFilter_gxTpr_Name_expression = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Name_expression), 254, "%");
         AV18PermissionFilter_gxTpr_Description = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Description), 254, "%");
         AV18PermissionFilter_gxTpr_Resource = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Resource), 254, "%");
         AV18PermissionFilter_gxTpr_Resourceparameters = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Resourceparameters), 254, "%");
         /* Using cursor P00BC9 */
         pr_default.execute(7, new Object[] {AV13CacheRepository.gxTpr_Id, AV20ApplicationId, AV18PermissionFilter.gxTpr_Guid, AV18PermissionFilter_gxTpr_Name, AV18PermissionFilter_gxTpr_Name_expression, AV18PermissionFilter_gxTpr_Description, AV18PermissionFilter_gxTpr_Resource, AV18PermissionFilter_gxTpr_Resourceparameters, AV18PermissionFilter.gxTpr_Accesstypedefault, GXPagingFrom9});
         // One pass per matching permission. readNext at the end of the body moves to the next
         // row.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A596AppPrmGUID = P00BC9_A596AppPrmGUID[0];
            A131AppId = P00BC9_A131AppId[0];
            A1RepId = P00BC9_A1RepId[0];
            A1026AppPrmIsGXAuto = P00BC9_A1026AppPrmIsGXAuto[0];
            A877AppPrmDefType = P00BC9_A877AppPrmDefType[0];
            A896AppPrmPgmPar = P00BC9_A896AppPrmPgmPar[0];
            n896AppPrmPgmPar = P00BC9_n896AppPrmPgmPar[0];
            A875AppPrmPgmName = P00BC9_A875AppPrmPgmName[0];
            n875AppPrmPgmName = P00BC9_n875AppPrmPgmName[0];
            A876AppPrmDsc = P00BC9_A876AppPrmDsc[0];
            n876AppPrmDsc = P00BC9_n876AppPrmDsc[0];
            A599AppPrmName = P00BC9_A599AppPrmName[0];
            n599AppPrmName = P00BC9_n599AppPrmName[0];
            A880AppPrmTokenTypeGUID = P00BC9_A880AppPrmTokenTypeGUID[0];
            n880AppPrmTokenTypeGUID = P00BC9_n880AppPrmTokenTypeGUID[0];
            A890AppPrmCurEnvId = P00BC9_A890AppPrmCurEnvId[0];
            n890AppPrmCurEnvId = P00BC9_n890AppPrmCurEnvId[0];
            A412AppPrmCreDate = P00BC9_A412AppPrmCreDate[0];
            n412AppPrmCreDate = P00BC9_n412AppPrmCreDate[0];
            A413AppPrmCreUser = P00BC9_A413AppPrmCreUser[0];
            n413AppPrmCreUser = P00BC9_n413AppPrmCreUser[0];
            A414AppPrmUpdDate = P00BC9_A414AppPrmUpdDate[0];
            n414AppPrmUpdDate = P00BC9_n414AppPrmUpdDate[0];
            A415AppPrmUpdUser = P00BC9_A415AppPrmUpdUser[0];
            n415AppPrmUpdUser = P00BC9_n415AppPrmUpdUser[0];
            // A new item for every row, so items already added to AV17Permissions stay untouched
            // by later rows.
            AV9ApplicationPermission = new SdtApplicationPermissionSDT(context);
            AV9ApplicationPermission.gxTpr_Guid = A596AppPrmGUID;
            AV9ApplicationPermission.gxTpr_Name = A599AppPrmName;
            AV9ApplicationPermission.gxTpr_Description = A876AppPrmDsc;
            AV9ApplicationPermission.gxTpr_Resource = A875AppPrmPgmName;
            AV9ApplicationPermission.gxTpr_Resourceparameters = A896AppPrmPgmPar;
            AV9ApplicationPermission.gxTpr_Accesstype = A877AppPrmDefType;
            AV9ApplicationPermission.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
            AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid = A880AppPrmTokenTypeGUID;
            AV9ApplicationPermission.gxTpr_Environment.gxTpr_Id = A890AppPrmCurEnvId;
            AV9ApplicationPermission.gxTpr_Datecreated = A412AppPrmCreDate;
            AV9ApplicationPermission.gxTpr_Usercreated = A413AppPrmCreUser;
            AV9ApplicationPermission.gxTpr_Dateupdated = A414AppPrmUpdDate;
            AV9ApplicationPermission.gxTpr_Userupdated = A415AppPrmUpdUser;
            // Isparent starts false and becomes true if cursor 8 returns any row for this GUID.
            // The 'P' filter below relies on it.
            AV9ApplicationPermission.gxTpr_Isparent = false;
            /* Using cursor P00BC10 */
            pr_default.execute(8, new Object[] {A1RepId, A131AppId, AV9ApplicationPermission.gxTpr_Guid});
            while ( (pr_default.getStatus(8) != 101) )
            {
               A671AppPrmMemPrmParent = P00BC10_A671AppPrmMemPrmParent[0];
               A672AppPrmMemPrmChild = P00BC10_A672AppPrmMemPrmChild[0];
               AV9ApplicationPermission.gxTpr_Isparent = true;
               if (true) break;
            }
            pr_default.close(8);
            // Same optional property load as in ExecutePrivate, through cursor 9.
            if ( AV18PermissionFilter.gxTpr_Loadproperties )
            {
               AV9ApplicationPermission.gxTpr_Properties.Clear();
               /* Using cursor P00BC11 */
               pr_default.execute(9, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
               while ( (pr_default.getStatus(9) != 101) )
               {
                  A708AppPrmPropId = P00BC11_A708AppPrmPropId[0];
                  A709AppPrmPropToken = P00BC11_A709AppPrmPropToken[0];
                  A710AppPrmPropValue = P00BC11_A710AppPrmPropValue[0];
                  AV10ApplicationPermissionProp = new SdtPropertySDT(context);
                  AV10ApplicationPermissionProp.gxTpr_Id = A708AppPrmPropId;
                  AV10ApplicationPermissionProp.gxTpr_Token = A709AppPrmPropToken;
                  AV10ApplicationPermissionProp.gxTpr_Value = A710AppPrmPropValue;
                  AV9ApplicationPermission.gxTpr_Properties.Add(AV10ApplicationPermissionProp, 0);
                  pr_default.readNext(9);
               }
               pr_default.close(9);
            }
            // Same optional description load, through cursor 10.
            if ( AV18PermissionFilter.gxTpr_Loaddescriptions )
            {
               AV9ApplicationPermission.gxTpr_Descriptions.Clear();
               /* Using cursor P00BC12 */
               pr_default.execute(10, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
               while ( (pr_default.getStatus(10) != 101) )
               {
                  A878AppPrmLngId = P00BC12_A878AppPrmLngId[0];
                  A1024AppPrmNameLng = P00BC12_A1024AppPrmNameLng[0];
                  A879AppPrmDscLng = P00BC12_A879AppPrmDscLng[0];
                  AV14Description = new SdtDescriptionSDT(context);
                  AV14Description.gxTpr_Language = A878AppPrmLngId;
                  AV14Description.gxTpr_Name = A1024AppPrmNameLng;
                  AV14Description.gxTpr_Text = A879AppPrmDscLng;
                  AV9ApplicationPermission.gxTpr_Descriptions.Add(AV14Description, 0);
                  pr_default.readNext(10);
               }
               pr_default.close(10);
            }
            // Typefilter 'A' keeps every row. AV19index counts only rows that are actually added.
            if ( StringUtil.StrCmp(AV18PermissionFilter.gxTpr_Typefilter, "A") == 0 )
            {
               AV17Permissions.Add(AV9ApplicationPermission, 0);
               AV19index = (int)(AV19index+1);
            }
            else if ( StringUtil.StrCmp(AV18PermissionFilter.gxTpr_Typefilter, "P") == 0 )
            {
               // 'P' keeps only rows whose Isparent flag was set by cursor 8.
               if ( AV9ApplicationPermission.gxTpr_Isparent )
               {
                  AV17Permissions.Add(AV9ApplicationPermission, 0);
                  AV19index = (int)(AV19index+1);
               }
            }
            else if ( StringUtil.StrCmp(AV18PermissionFilter.gxTpr_Typefilter, "C") == 0 )
            {
               // 'C' keeps the row when S129 finds a row in cursor 11 for this permission's GUID.
               S129 ();
               if ( returnInSub )
               {
                  // If S129 leaves returnInSub set, cursor 7 is closed here, because the close
                  // after the loop is skipped. The flag stays true so that ExecutePrivate also
                  // stops.
                  pr_default.close(7);
                  returnInSub = true;
                  return;
               }
               if ( AV23HasParent )
               {
                  AV17Permissions.Add(AV9ApplicationPermission, 0);
                  AV19index = (int)(AV19index+1);
               }
            }
            else if ( StringUtil.StrCmp(AV18PermissionFilter.gxTpr_Typefilter, "F") == 0 )
            {
               // 'F' runs the same lookup as 'C' but keeps the row only when nothing is found.
               S129 ();
               if ( returnInSub )
               {
                  pr_default.close(7);
                  returnInSub = true;
                  return;
               }
               if ( ! AV23HasParent )
               {
                  AV17Permissions.Add(AV9ApplicationPermission, 0);
                  AV19index = (int)(AV19index+1);
               }
            }
            else
            {
               // Any other Typefilter value keeps every row, just like 'A'.
               AV17Permissions.Add(AV9ApplicationPermission, 0);
               AV19index = (int)(AV19index+1);
            }
            // Checked after every row, added or not. For example, with Limit 2 and Typefilter 'P',
            // rows are read until two parent rows have been added.
            if ( ( AV19index >= AV18PermissionFilter.gxTpr_Limit ) && ( AV18PermissionFilter.gxTpr_Limit != 0 ) )
            {
               if (true) break;
            }
            // Skipped when the Limit break or an early return leaves the loop.
            pr_default.readNext(7);
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Sets AV23HasParent to whether cursor 11 returns any row for the GUID of the current
      /// AV9ApplicationPermission in this repository and application. It must be called after S111
      /// has set that item's Guid.
      /// </summary>
      protected void S129( )
      {
         /* 'INPERHERITANCEOFTYPE' Routine */
         returnInSub = false;
         // Reset on every call, so a result left over from the previous permission never carries
         // over.
         AV23HasParent = false;
         /* Using cursor P00BC13 */
         pr_default.execute(11, new Object[] {AV13CacheRepository.gxTpr_Id, AV20ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
         while ( (pr_default.getStatus(11) != 101) )
         {
            A672AppPrmMemPrmChild = P00BC13_A672AppPrmMemPrmChild[0];
            A131AppId = P00BC13_A131AppId[0];
            A1RepId = P00BC13_A1RepId[0];
            A671AppPrmMemPrmParent = P00BC13_A671AppPrmMemPrmParent[0];
            AV23HasParent = true;
            // One row is enough to decide, so the loop stops without reading further rows.
            if (true) break;
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Closes every cursor, closes the context's connections only when this instance created the
      /// context, and then ends through ExitApp.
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
      /// Allocates the output and working SDTs, one-element fetch buffers for each cursor, and the
      /// DataStoreProvider that runs the twelve cursors numbered 0 to 11.
      /// </summary>
      public override void initialize( )
      {
         AV17Permissions = new GXBaseCollection<SdtApplicationPermissionSDT>( context, "ApplicationPermissionSDT", "genexus.security");
         AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV13CacheRepository = new SdtCacheRepository(context);
         AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
         // Each cursor writes the current row into element 0 of its arrays. The loops then copy
         // those values into the A fields.
         P00BC2_A1RepId = new int[1] ;
         P00BC2_A131AppId = new long[1] ;
         P00BC2_A671AppPrmMemPrmParent = new string[] {""} ;
         P00BC2_A672AppPrmMemPrmChild = new string[] {""} ;
         P00BC2_A599AppPrmName = new string[] {""} ;
         P00BC2_n599AppPrmName = new bool[] {false} ;
         // Row fields start empty or at DateTime.MinValue, so dynParam already has values to pass
         // before any row has been read.
         A671AppPrmMemPrmParent = "";
         A672AppPrmMemPrmChild = "";
         A599AppPrmName = "";
         P00BC3_A131AppId = new long[1] ;
         P00BC3_A1RepId = new int[1] ;
         P00BC3_A596AppPrmGUID = new string[] {""} ;
         P00BC3_A1026AppPrmIsGXAuto = new bool[] {false} ;
         P00BC3_A877AppPrmDefType = new string[] {""} ;
         P00BC3_A896AppPrmPgmPar = new string[] {""} ;
         P00BC3_n896AppPrmPgmPar = new bool[] {false} ;
         P00BC3_A875AppPrmPgmName = new string[] {""} ;
         P00BC3_n875AppPrmPgmName = new bool[] {false} ;
         P00BC3_A876AppPrmDsc = new string[] {""} ;
         P00BC3_n876AppPrmDsc = new bool[] {false} ;
         P00BC3_A599AppPrmName = new string[] {""} ;
         P00BC3_n599AppPrmName = new bool[] {false} ;
         P00BC3_A880AppPrmTokenTypeGUID = new string[] {""} ;
         P00BC3_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         P00BC3_A890AppPrmCurEnvId = new long[1] ;
         P00BC3_n890AppPrmCurEnvId = new bool[] {false} ;
         P00BC3_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         P00BC3_n412AppPrmCreDate = new bool[] {false} ;
         P00BC3_A413AppPrmCreUser = new string[] {""} ;
         P00BC3_n413AppPrmCreUser = new bool[] {false} ;
         P00BC3_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00BC3_n414AppPrmUpdDate = new bool[] {false} ;
         P00BC3_A415AppPrmUpdUser = new string[] {""} ;
         P00BC3_n415AppPrmUpdUser = new bool[] {false} ;
         A596AppPrmGUID = "";
         A877AppPrmDefType = "";
         A896AppPrmPgmPar = "";
         A875AppPrmPgmName = "";
         A876AppPrmDsc = "";
         A880AppPrmTokenTypeGUID = "";
         A412AppPrmCreDate = (DateTime)(DateTime.MinValue);
         A413AppPrmCreUser = "";
         A414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
         A415AppPrmUpdUser = "";
         P00BC4_A1RepId = new int[1] ;
         P00BC4_A131AppId = new long[1] ;
         P00BC4_A672AppPrmMemPrmChild = new string[] {""} ;
         P00BC4_A671AppPrmMemPrmParent = new string[] {""} ;
         P00BC5_A1RepId = new int[1] ;
         P00BC5_A131AppId = new long[1] ;
         P00BC5_A671AppPrmMemPrmParent = new string[] {""} ;
         P00BC5_A672AppPrmMemPrmChild = new string[] {""} ;
         AV9ApplicationPermission = new SdtApplicationPermissionSDT(context);
         P00BC6_A1RepId = new int[1] ;
         P00BC6_A131AppId = new long[1] ;
         P00BC6_A671AppPrmMemPrmParent = new string[] {""} ;
         P00BC6_A672AppPrmMemPrmChild = new string[] {""} ;
         P00BC7_A1RepId = new int[1] ;
         P00BC7_A131AppId = new long[1] ;
         P00BC7_A596AppPrmGUID = new string[] {""} ;
         P00BC7_A708AppPrmPropId = new string[] {""} ;
         P00BC7_A709AppPrmPropToken = new string[] {""} ;
         P00BC7_A710AppPrmPropValue = new string[] {""} ;
         A708AppPrmPropId = "";
         A709AppPrmPropToken = "";
         A710AppPrmPropValue = "";
         AV10ApplicationPermissionProp = new SdtPropertySDT(context);
         P00BC8_A1RepId = new int[1] ;
         P00BC8_A131AppId = new long[1] ;
         P00BC8_A596AppPrmGUID = new string[] {""} ;
         P00BC8_A878AppPrmLngId = new string[] {""} ;
         P00BC8_A1024AppPrmNameLng = new string[] {""} ;
         P00BC8_A879AppPrmDscLng = new string[] {""} ;
         A878AppPrmLngId = "";
         A1024AppPrmNameLng = "";
         A879AppPrmDscLng = "";
         AV14Description = new SdtDescriptionSDT(context);
         P00BC9_A596AppPrmGUID = new string[] {""} ;
         P00BC9_A131AppId = new long[1] ;
         P00BC9_A1RepId = new int[1] ;
         P00BC9_A1026AppPrmIsGXAuto = new bool[] {false} ;
         P00BC9_A877AppPrmDefType = new string[] {""} ;
         P00BC9_A896AppPrmPgmPar = new string[] {""} ;
         P00BC9_n896AppPrmPgmPar = new bool[] {false} ;
         P00BC9_A875AppPrmPgmName = new string[] {""} ;
         P00BC9_n875AppPrmPgmName = new bool[] {false} ;
         P00BC9_A876AppPrmDsc = new string[] {""} ;
         P00BC9_n876AppPrmDsc = new bool[] {false} ;
         P00BC9_A599AppPrmName = new string[] {""} ;
         P00BC9_n599AppPrmName = new bool[] {false} ;
         P00BC9_A880AppPrmTokenTypeGUID = new string[] {""} ;
         P00BC9_n880AppPrmTokenTypeGUID = new bool[] {false} ;
         P00BC9_A890AppPrmCurEnvId = new long[1] ;
         P00BC9_n890AppPrmCurEnvId = new bool[] {false} ;
         P00BC9_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
         P00BC9_n412AppPrmCreDate = new bool[] {false} ;
         P00BC9_A413AppPrmCreUser = new string[] {""} ;
         P00BC9_n413AppPrmCreUser = new bool[] {false} ;
         P00BC9_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00BC9_n414AppPrmUpdDate = new bool[] {false} ;
         P00BC9_A415AppPrmUpdUser = new string[] {""} ;
         P00BC9_n415AppPrmUpdUser = new bool[] {false} ;
         P00BC10_A1RepId = new int[1] ;
         P00BC10_A131AppId = new long[1] ;
         P00BC10_A671AppPrmMemPrmParent = new string[] {""} ;
         P00BC10_A672AppPrmMemPrmChild = new string[] {""} ;
         P00BC11_A1RepId = new int[1] ;
         P00BC11_A131AppId = new long[1] ;
         P00BC11_A596AppPrmGUID = new string[] {""} ;
         P00BC11_A708AppPrmPropId = new string[] {""} ;
         P00BC11_A709AppPrmPropToken = new string[] {""} ;
         P00BC11_A710AppPrmPropValue = new string[] {""} ;
         P00BC12_A1RepId = new int[1] ;
         P00BC12_A131AppId = new long[1] ;
         P00BC12_A596AppPrmGUID = new string[] {""} ;
         P00BC12_A878AppPrmLngId = new string[] {""} ;
         P00BC12_A1024AppPrmNameLng = new string[] {""} ;
         P00BC12_A879AppPrmDscLng = new string[] {""} ;
         P00BC13_A672AppPrmMemPrmChild = new string[] {""} ;
         P00BC13_A131AppId = new long[1] ;
         P00BC13_A1RepId = new int[1] ;
         P00BC13_A671AppPrmMemPrmParent = new string[] {""} ;
         // The index of each outer array group is the cursor number used in execute, readNext and
         // close: group 0 feeds cursor 0 (P00BC2), and so on up to group 11 for cursor 11
         // (P00BC13). Within a group, buffers are bound by position to the columns, so reordering
         // an entry sends data into the wrong field.
         pr_default = new DataStoreProvider(context, new gamgetapplicationpermissions__default(),
            new Object[][] {
                new Object[] {
               P00BC2_A1RepId, P00BC2_A131AppId, P00BC2_A671AppPrmMemPrmParent, P00BC2_A672AppPrmMemPrmChild, P00BC2_A599AppPrmName, P00BC2_n599AppPrmName
               }
               , new Object[] {
               P00BC3_A131AppId, P00BC3_A1RepId, P00BC3_A596AppPrmGUID, P00BC3_A1026AppPrmIsGXAuto, P00BC3_A877AppPrmDefType, P00BC3_A896AppPrmPgmPar, P00BC3_n896AppPrmPgmPar, P00BC3_A875AppPrmPgmName, P00BC3_n875AppPrmPgmName, P00BC3_A876AppPrmDsc,
               P00BC3_n876AppPrmDsc, P00BC3_A599AppPrmName, P00BC3_A880AppPrmTokenTypeGUID, P00BC3_n880AppPrmTokenTypeGUID, P00BC3_A890AppPrmCurEnvId, P00BC3_n890AppPrmCurEnvId, P00BC3_A412AppPrmCreDate, P00BC3_n412AppPrmCreDate, P00BC3_A413AppPrmCreUser,
               P00BC3_n413AppPrmCreUser, P00BC3_A414AppPrmUpdDate, P00BC3_n414AppPrmUpdDate, P00BC3_A415AppPrmUpdUser, P00BC3_n415AppPrmUpdUser
               }
               , new Object[] {
               P00BC4_A1RepId, P00BC4_A131AppId, P00BC4_A672AppPrmMemPrmChild, P00BC4_A671AppPrmMemPrmParent
               }
               , new Object[] {
               P00BC5_A1RepId, P00BC5_A131AppId, P00BC5_A671AppPrmMemPrmParent, P00BC5_A672AppPrmMemPrmChild
               }
               , new Object[] {
               P00BC6_A1RepId, P00BC6_A131AppId, P00BC6_A671AppPrmMemPrmParent, P00BC6_A672AppPrmMemPrmChild
               }
               , new Object[] {
               P00BC7_A1RepId, P00BC7_A131AppId, P00BC7_A596AppPrmGUID, P00BC7_A708AppPrmPropId, P00BC7_A709AppPrmPropToken, P00BC7_A710AppPrmPropValue
               }
               , new Object[] {
               P00BC8_A1RepId, P00BC8_A131AppId, P00BC8_A596AppPrmGUID, P00BC8_A878AppPrmLngId, P00BC8_A1024AppPrmNameLng, P00BC8_A879AppPrmDscLng
               }
               , new Object[] {
               P00BC9_A596AppPrmGUID, P00BC9_A131AppId, P00BC9_A1RepId, P00BC9_A1026AppPrmIsGXAuto, P00BC9_A877AppPrmDefType, P00BC9_A896AppPrmPgmPar, P00BC9_n896AppPrmPgmPar, P00BC9_A875AppPrmPgmName, P00BC9_n875AppPrmPgmName, P00BC9_A876AppPrmDsc,
               P00BC9_n876AppPrmDsc, P00BC9_A599AppPrmName, P00BC9_A880AppPrmTokenTypeGUID, P00BC9_n880AppPrmTokenTypeGUID, P00BC9_A890AppPrmCurEnvId, P00BC9_n890AppPrmCurEnvId, P00BC9_A412AppPrmCreDate, P00BC9_n412AppPrmCreDate, P00BC9_A413AppPrmCreUser,
               P00BC9_n413AppPrmCreUser, P00BC9_A414AppPrmUpdDate, P00BC9_n414AppPrmUpdDate, P00BC9_A415AppPrmUpdUser, P00BC9_n415AppPrmUpdUser
               }
               , new Object[] {
               P00BC10_A1RepId, P00BC10_A131AppId, P00BC10_A671AppPrmMemPrmParent, P00BC10_A672AppPrmMemPrmChild
               }
               , new Object[] {
               P00BC11_A1RepId, P00BC11_A131AppId, P00BC11_A596AppPrmGUID, P00BC11_A708AppPrmPropId, P00BC11_A709AppPrmPropToken, P00BC11_A710AppPrmPropValue
               }
               , new Object[] {
               P00BC12_A1RepId, P00BC12_A131AppId, P00BC12_A596AppPrmGUID, P00BC12_A878AppPrmLngId, P00BC12_A1024AppPrmNameLng, P00BC12_A879AppPrmDscLng
               }
               , new Object[] {
               P00BC13_A672AppPrmMemPrmChild, P00BC13_A131AppId, P00BC13_A1RepId, P00BC13_A671AppPrmMemPrmParent
               }
            }
         );
      }

      /// <summary>
      /// Current-row columns shared by all routines. Each cursor loop overwrites the columns it
      /// reads, including S129, which replaces A1RepId and A131AppId while S111's loop is running.
      /// </summary>
      private int A1RepId ;
      /// <summary>
      /// Paging value for cursor 1, equal to the adjusted Start plus one.
      /// </summary>
      private int GXPagingFrom3 ;
      private int AV13CacheRepository_gxTpr_Id ;
      /// <summary>
      /// Number of permissions added in this run, compared against the filter's Limit. It starts at
      /// zero and is never reset, so it spans all S111 calls.
      /// </summary>
      private int AV19index ;
      /// <summary>
      /// Paging value for cursor 7, computed the same way as GXPagingFrom3.
      /// </summary>
      private int GXPagingFrom9 ;
      private long AV20ApplicationId ;
      private long A131AppId ;
      private long A890AppPrmCurEnvId ;
      private string AV21isNotSonOfPrm ;
      private string AV24isSonOfPrm ;
      private string A671AppPrmMemPrmParent ;
      private string A672AppPrmMemPrmChild ;
      private string A599AppPrmName ;
      private string AV18PermissionFilter_gxTpr_Guid ;
      private string AV18PermissionFilter_gxTpr_Name ;
      private string AV18PermissionFilter_gxTpr_Name_expression ;
      private string AV18PermissionFilter_gxTpr_Description ;
      private string AV18PermissionFilter_gxTpr_Resource ;
      private string AV18PermissionFilter_gxTpr_Resourceparameters ;
      private string AV18PermissionFilter_gxTpr_Accesstypedefault ;
      private string AV18PermissionFilter_gxTpr_Isautomaticpermission ;
      private string A596AppPrmGUID ;
      private string A876AppPrmDsc ;
      private string A875AppPrmPgmName ;
      private string A896AppPrmPgmPar ;
      private string A877AppPrmDefType ;
      private string A880AppPrmTokenTypeGUID ;
      private string A708AppPrmPropId ;
      private string A709AppPrmPropToken ;
      private string A878AppPrmLngId ;
      private string A1024AppPrmNameLng ;
      private string A879AppPrmDscLng ;
      private DateTime A412AppPrmCreDate ;
      private DateTime A414AppPrmUpdDate ;
      private bool n599AppPrmName ;
      /// <summary>
      /// Set when a subroutine asks the caller to stop. Each caller then closes its open cursor and
      /// returns.
      /// </summary>
      private bool returnInSub ;
      private bool A1026AppPrmIsGXAuto ;
      private bool n896AppPrmPgmPar ;
      private bool n875AppPrmPgmName ;
      private bool n876AppPrmDsc ;
      private bool n880AppPrmTokenTypeGUID ;
      private bool n890AppPrmCurEnvId ;
      private bool n412AppPrmCreDate ;
      private bool n413AppPrmCreUser ;
      private bool n414AppPrmUpdDate ;
      private bool n415AppPrmUpdUser ;
      /// <summary>
      /// Keep-or-drop decision for the current row on the isNotSonOfPrm path.
      /// </summary>
      private bool AV25IsPrmOk ;
      /// <summary>
      /// Result of S129, read by the 'C' and 'F' branches of S111.
      /// </summary>
      private bool AV23HasParent ;
      private string A413AppPrmCreUser ;
      private string A415AppPrmUpdUser ;
      private string A710AppPrmPropValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtApplicationPermissionFilterSDT AV18PermissionFilter ;
      private GXBaseCollection<SdtApplicationPermissionSDT> AV17Permissions ;
      /// <summary>
      /// Receives the errors only through executeUdp. execute's out parameter of the same name
      /// hides this field.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV16Errors ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtCacheConnectionCli AV12CacheConnectionCli ;
      /// <summary>
      /// Runs the cursors by number, filling the buffers registered in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] P00BC2_A1RepId ;
      private long[] P00BC2_A131AppId ;
      private string[] P00BC2_A671AppPrmMemPrmParent ;
      private string[] P00BC2_A672AppPrmMemPrmChild ;
      private string[] P00BC2_A599AppPrmName ;
      private bool[] P00BC2_n599AppPrmName ;
      private long[] P00BC3_A131AppId ;
      private int[] P00BC3_A1RepId ;
      private string[] P00BC3_A596AppPrmGUID ;
      private bool[] P00BC3_A1026AppPrmIsGXAuto ;
      private string[] P00BC3_A877AppPrmDefType ;
      private string[] P00BC3_A896AppPrmPgmPar ;
      private bool[] P00BC3_n896AppPrmPgmPar ;
      private string[] P00BC3_A875AppPrmPgmName ;
      private bool[] P00BC3_n875AppPrmPgmName ;
      private string[] P00BC3_A876AppPrmDsc ;
      private bool[] P00BC3_n876AppPrmDsc ;
      private string[] P00BC3_A599AppPrmName ;
      private bool[] P00BC3_n599AppPrmName ;
      private string[] P00BC3_A880AppPrmTokenTypeGUID ;
      private bool[] P00BC3_n880AppPrmTokenTypeGUID ;
      private long[] P00BC3_A890AppPrmCurEnvId ;
      private bool[] P00BC3_n890AppPrmCurEnvId ;
      private DateTime[] P00BC3_A412AppPrmCreDate ;
      private bool[] P00BC3_n412AppPrmCreDate ;
      private string[] P00BC3_A413AppPrmCreUser ;
      private bool[] P00BC3_n413AppPrmCreUser ;
      private DateTime[] P00BC3_A414AppPrmUpdDate ;
      private bool[] P00BC3_n414AppPrmUpdDate ;
      private string[] P00BC3_A415AppPrmUpdUser ;
      private bool[] P00BC3_n415AppPrmUpdUser ;
      private int[] P00BC4_A1RepId ;
      private long[] P00BC4_A131AppId ;
      private string[] P00BC4_A672AppPrmMemPrmChild ;
      private string[] P00BC4_A671AppPrmMemPrmParent ;
      private int[] P00BC5_A1RepId ;
      private long[] P00BC5_A131AppId ;
      private string[] P00BC5_A671AppPrmMemPrmParent ;
      private string[] P00BC5_A672AppPrmMemPrmChild ;
      /// <summary>
      /// The item currently being built. S129 reads its Guid, and the Isparent lookups read it
      /// through cursors 4 and 8.
      /// </summary>
      private SdtApplicationPermissionSDT AV9ApplicationPermission ;
      private int[] P00BC6_A1RepId ;
      private long[] P00BC6_A131AppId ;
      private string[] P00BC6_A671AppPrmMemPrmParent ;
      private string[] P00BC6_A672AppPrmMemPrmChild ;
      private int[] P00BC7_A1RepId ;
      private long[] P00BC7_A131AppId ;
      private string[] P00BC7_A596AppPrmGUID ;
      private string[] P00BC7_A708AppPrmPropId ;
      private string[] P00BC7_A709AppPrmPropToken ;
      private string[] P00BC7_A710AppPrmPropValue ;
      private SdtPropertySDT AV10ApplicationPermissionProp ;
      private int[] P00BC8_A1RepId ;
      private long[] P00BC8_A131AppId ;
      private string[] P00BC8_A596AppPrmGUID ;
      private string[] P00BC8_A878AppPrmLngId ;
      private string[] P00BC8_A1024AppPrmNameLng ;
      private string[] P00BC8_A879AppPrmDscLng ;
      private SdtDescriptionSDT AV14Description ;
      private string[] P00BC9_A596AppPrmGUID ;
      private long[] P00BC9_A131AppId ;
      private int[] P00BC9_A1RepId ;
      private bool[] P00BC9_A1026AppPrmIsGXAuto ;
      private string[] P00BC9_A877AppPrmDefType ;
      private string[] P00BC9_A896AppPrmPgmPar ;
      private bool[] P00BC9_n896AppPrmPgmPar ;
      private string[] P00BC9_A875AppPrmPgmName ;
      private bool[] P00BC9_n875AppPrmPgmName ;
      private string[] P00BC9_A876AppPrmDsc ;
      private bool[] P00BC9_n876AppPrmDsc ;
      private string[] P00BC9_A599AppPrmName ;
      private bool[] P00BC9_n599AppPrmName ;
      private string[] P00BC9_A880AppPrmTokenTypeGUID ;
      private bool[] P00BC9_n880AppPrmTokenTypeGUID ;
      private long[] P00BC9_A890AppPrmCurEnvId ;
      private bool[] P00BC9_n890AppPrmCurEnvId ;
      private DateTime[] P00BC9_A412AppPrmCreDate ;
      private bool[] P00BC9_n412AppPrmCreDate ;
      private string[] P00BC9_A413AppPrmCreUser ;
      private bool[] P00BC9_n413AppPrmCreUser ;
      private DateTime[] P00BC9_A414AppPrmUpdDate ;
      private bool[] P00BC9_n414AppPrmUpdDate ;
      private string[] P00BC9_A415AppPrmUpdUser ;
      private bool[] P00BC9_n415AppPrmUpdUser ;
      private int[] P00BC10_A1RepId ;
      private long[] P00BC10_A131AppId ;
      private string[] P00BC10_A671AppPrmMemPrmParent ;
      private string[] P00BC10_A672AppPrmMemPrmChild ;
      private int[] P00BC11_A1RepId ;
      private long[] P00BC11_A131AppId ;
      private string[] P00BC11_A596AppPrmGUID ;
      private string[] P00BC11_A708AppPrmPropId ;
      private string[] P00BC11_A709AppPrmPropToken ;
      private string[] P00BC11_A710AppPrmPropValue ;
      private int[] P00BC12_A1RepId ;
      private long[] P00BC12_A131AppId ;
      private string[] P00BC12_A596AppPrmGUID ;
      private string[] P00BC12_A878AppPrmLngId ;
      private string[] P00BC12_A1024AppPrmNameLng ;
      private string[] P00BC12_A879AppPrmDscLng ;
      private string[] P00BC13_A672AppPrmMemPrmChild ;
      private long[] P00BC13_A131AppId ;
      private int[] P00BC13_A1RepId ;
      private string[] P00BC13_A671AppPrmMemPrmParent ;
      private GXBaseCollection<SdtApplicationPermissionSDT> aP4_Permissions ;
   }

}
