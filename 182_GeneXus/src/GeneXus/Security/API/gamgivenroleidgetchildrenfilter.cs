/*
 * Lists the child roles of one role in a repository, keeping only those that pass a role filter
 * and paging them by the filter's start position and limit. ExecutePrivate walks the membership
 * rows of the given parent through cursor 0 and asks S121 whether each child passes the filter;
 * S121 runs cursor 1 only when some filter field is set. Children that pass go to S111, which
 * counts, pages and appends them. With GetAllLevels set, each accepted child is searched by a new
 * instance on the same context, and index, count, exit flag and role list are passed by ref so
 * paging spans the whole tree. Errors from nested calls are merged into the caller's error list by
 * gamconcaterrors.
 */
namespace GeneXus.Security.API
{
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
   using Jalnora.Security.API;
   /// <summary>
   /// The recursive step creates a fresh instance for each child rather than reusing this one,
   /// since all walk state lives in fields of the instance.
   /// </summary>
   public class gamgivenroleidgetchildrenfilter : GXProcedure
   {
      private int AV8RepId ;
      /// <summary>
      /// Running position of every distinct role accepted by the filter, continued from the
      /// caller's value and shared with nested calls; compared with the filter's Start to skip the
      /// first roles.
      /// </summary>
      private int AV23index ;
      /// <summary>
      /// Number of roles actually appended to the result list; reaching the filter's Limit ends the
      /// walk.
      /// </summary>
      private int AV22count ;
      private int A1RepId ;
      private int A1052RoleSecPolIdChild ;
      private int AV26GXV1 ;
      private int AV19RoleFilter_gxTpr_Securitypolicyid ;
      private int A4RoleSecPolId ;
      private long AV16RoleId ;
      private long AV19RoleFilter_gxTpr_Id ;
      private long A19RoleMemRoleChild ;
      private long A18RoleMemRoleParent ;
      /// <summary>
      /// Child id of the current membership row, copied before S121 runs so cursor 1 can be bound
      /// to it.
      /// </summary>
      private long AV20RoleMemRoleChild ;
      private long A2RoleId ;
      private string A1045RoleGUIDChild ;
      private string A1047RoleNameChild ;
      private string AV19RoleFilter_gxTpr_Guid ;
      private string AV19RoleFilter_gxTpr_Name ;
      private string AV19RoleFilter_gxTpr_Description ;
      private string A13RoleGUID ;
      private string A15RoleName ;
      private string A740RoleDsc ;
      private DateTime A987RoleMemRoleCreDate ;
      private DateTime A989RoleMemRoleUpdDate ;
      /// <summary>
      /// When true, children are searched recursively and a role already in the list is not added a
      /// second time.
      /// </summary>
      private bool AV13GetAllLevels ;
      /// <summary>
      /// Set by S111 once the limit is reached; read after each append and after each nested call
      /// so every level of the walk stops.
      /// </summary>
      private bool AV24isExit ;
      private bool n1046RoleExtIdChild ;
      private bool n1047RoleNameChild ;
      private bool n1052RoleSecPolIdChild ;
      private bool n987RoleMemRoleCreDate ;
      private bool n988RoleMemRoleCreUser ;
      private bool n989RoleMemRoleUpdDate ;
      private bool n990RoleMemRoleUpdUser ;
      private bool returnInSub ;
      /// <summary>
      /// Result of S121 for the current row: true when the child matches the filter.
      /// </summary>
      private bool AV21FilterOK ;
      /// <summary>
      /// Result of the duplicate check in S111 for the current role.
      /// </summary>
      private bool AV17RoleOK ;
      private bool n4RoleSecPolId ;
      private bool n740RoleDsc ;
      private bool n15RoleName ;
      private bool n3RoleExtId ;
      private string A1046RoleExtIdChild ;
      private string A988RoleMemRoleCreUser ;
      private string A990RoleMemRoleUpdUser ;
      private string AV19RoleFilter_gxTpr_Externalid ;
      private string A3RoleExtId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtRoleFilterSDT AV19RoleFilter ;
      private int aP4_index ;
      private int aP5_count ;
      private bool aP6_isExit ;
      private GXBaseCollection<SdtRoleSDT> AV18Roles ;
      private GXBaseCollection<SdtRoleSDT> aP7_Roles ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private GXBaseCollection<SdtErrorSDT> aP8_Errors ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the data store provider fills with each row of cursor 0; their
      /// order matches the buf indexes of case 0 in the helper's getResults.
      /// </summary>
      private long[] P00CU2_A19RoleMemRoleChild ;
      private long[] P00CU2_A18RoleMemRoleParent ;
      private int[] P00CU2_A1RepId ;
      private string[] P00CU2_A1045RoleGUIDChild ;
      private string[] P00CU2_A1046RoleExtIdChild ;
      private bool[] P00CU2_n1046RoleExtIdChild ;
      private string[] P00CU2_A1047RoleNameChild ;
      private bool[] P00CU2_n1047RoleNameChild ;
      private int[] P00CU2_A1052RoleSecPolIdChild ;
      private bool[] P00CU2_n1052RoleSecPolIdChild ;
      private DateTime[] P00CU2_A987RoleMemRoleCreDate ;
      private bool[] P00CU2_n987RoleMemRoleCreDate ;
      private string[] P00CU2_A988RoleMemRoleCreUser ;
      private bool[] P00CU2_n988RoleMemRoleCreUser ;
      private DateTime[] P00CU2_A989RoleMemRoleUpdDate ;
      private bool[] P00CU2_n989RoleMemRoleUpdDate ;
      private string[] P00CU2_A990RoleMemRoleUpdUser ;
      private bool[] P00CU2_n990RoleMemRoleUpdUser ;
      private SdtRoleSDT AV14Role ;
      /// <summary>
      /// Receives the errors of a nested call before they are merged into AV11Errors.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV12Errors2 ;
      private SdtRoleSDT AV15RoleChk ;
      /// <summary>
      /// One-element buffers for cursor 1, in the order of case 1 in the helper's getResults.
      /// </summary>
      private int[] P00CU3_A4RoleSecPolId ;
      private bool[] P00CU3_n4RoleSecPolId ;
      private string[] P00CU3_A740RoleDsc ;
      private bool[] P00CU3_n740RoleDsc ;
      private string[] P00CU3_A15RoleName ;
      private bool[] P00CU3_n15RoleName ;
      private string[] P00CU3_A3RoleExtId ;
      private bool[] P00CU3_n3RoleExtId ;
      private string[] P00CU3_A13RoleGUID ;
      private long[] P00CU3_A2RoleId ;
      private int[] P00CU3_A1RepId ;

      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public gamgivenroleidgetchildrenfilter( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         this.IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used for nested calls: shares the caller's context, and because IsMain is false, cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public gamgivenroleidgetchildrenfilter( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
      }

      /// <summary>
      /// Copies the arguments into fields, lets initialize allocate the buffers and the provider,
      /// and runs the walk. It then writes index, count, exit flag, roles and errors back, so a
      /// caller, including a parent level of the recursion, sees the updated paging state.
      /// </summary>
      public void execute( int aP0_RepId ,
                           long aP1_RoleId ,
                           SdtRoleFilterSDT aP2_RoleFilter ,
                           bool aP3_GetAllLevels ,
                           ref int aP4_index ,
                           ref int aP5_count ,
                           ref bool aP6_isExit ,
                           ref GXBaseCollection<SdtRoleSDT> aP7_Roles ,
                           ref GXBaseCollection<SdtErrorSDT> aP8_Errors )
      {
         this.AV8RepId = aP0_RepId;
         this.AV16RoleId = aP1_RoleId;
         this.AV19RoleFilter = aP2_RoleFilter;
         this.AV13GetAllLevels = aP3_GetAllLevels;
         this.AV23index = aP4_index;
         this.AV22count = aP5_count;
         this.AV24isExit = aP6_isExit;
         this.AV18Roles = aP7_Roles;
         this.AV11Errors = aP8_Errors;
         initialize();
         ExecutePrivate();
         aP4_index=this.AV23index;
         aP5_count=this.AV22count;
         aP6_isExit=this.AV24isExit;
         aP7_Roles=this.AV18Roles;
         aP8_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Same as execute but returns the error list; the aP8_Errors field fills the errors slot,
      /// and the list left in AV11Errors after the run is returned.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_RepId ,
                                                       long aP1_RoleId ,
                                                       SdtRoleFilterSDT aP2_RoleFilter ,
                                                       bool aP3_GetAllLevels ,
                                                       ref int aP4_index ,
                                                       ref int aP5_count ,
                                                       ref bool aP6_isExit ,
                                                       ref GXBaseCollection<SdtRoleSDT> aP7_Roles )
      {
         execute(aP0_RepId, aP1_RoleId, aP2_RoleFilter, aP3_GetAllLevels, ref aP4_index, ref aP5_count, ref aP6_isExit, ref aP7_Roles, ref aP8_Errors);
         return AV11Errors ;
      }

      /// <summary>
      /// Takes the same arguments as execute but runs through SubmitImpl from the base class; the
      /// ref values are copied back as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( int aP0_RepId ,
                                 long aP1_RoleId ,
                                 SdtRoleFilterSDT aP2_RoleFilter ,
                                 bool aP3_GetAllLevels ,
                                 ref int aP4_index ,
                                 ref int aP5_count ,
                                 ref bool aP6_isExit ,
                                 ref GXBaseCollection<SdtRoleSDT> aP7_Roles ,
                                 ref GXBaseCollection<SdtErrorSDT> aP8_Errors )
      {
         this.AV8RepId = aP0_RepId;
         this.AV16RoleId = aP1_RoleId;
         this.AV19RoleFilter = aP2_RoleFilter;
         this.AV13GetAllLevels = aP3_GetAllLevels;
         this.AV23index = aP4_index;
         this.AV22count = aP5_count;
         this.AV24isExit = aP6_isExit;
         this.AV18Roles = aP7_Roles;
         this.AV11Errors = aP8_Errors;
         SubmitImpl();
         aP4_index=this.AV23index;
         aP5_count=this.AV22count;
         aP6_isExit=this.AV24isExit;
         aP7_Roles=this.AV18Roles;
         aP8_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Iterates membership rows whose parent is AV16RoleId in repository AV8RepId, skipping the
      /// child whose id equals the filter's Id, in child id order.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Registers the values the dynamic cursor depends on before it is opened.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV19RoleFilter.gxTpr_Id ,
                                              A19RoleMemRoleChild ,
                                              AV8RepId ,
                                              AV16RoleId ,
                                              A1RepId ,
                                              A18RoleMemRoleParent } ,
                                              new int[]{
                                              4, 4, 3, 4, 3, 4
                                              }
         });
         /* Using cursor P00CU2 */
         pr_default.execute(0, new Object[] {AV8RepId, AV16RoleId, AV19RoleFilter.gxTpr_Id});
         // Status 101 marks the end of the result set; an empty set skips the loop and goes
         // straight to close and cleanup.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A19RoleMemRoleChild = P00CU2_A19RoleMemRoleChild[0] ;
            A18RoleMemRoleParent = P00CU2_A18RoleMemRoleParent[0] ;
            A1RepId = P00CU2_A1RepId[0] ;
            A1045RoleGUIDChild = P00CU2_A1045RoleGUIDChild[0] ;
            A1046RoleExtIdChild = P00CU2_A1046RoleExtIdChild[0] ;
            n1046RoleExtIdChild = P00CU2_n1046RoleExtIdChild[0] ;
            A1047RoleNameChild = P00CU2_A1047RoleNameChild[0] ;
            n1047RoleNameChild = P00CU2_n1047RoleNameChild[0] ;
            A1052RoleSecPolIdChild = P00CU2_A1052RoleSecPolIdChild[0] ;
            n1052RoleSecPolIdChild = P00CU2_n1052RoleSecPolIdChild[0] ;
            A987RoleMemRoleCreDate = P00CU2_A987RoleMemRoleCreDate[0] ;
            n987RoleMemRoleCreDate = P00CU2_n987RoleMemRoleCreDate[0] ;
            A988RoleMemRoleCreUser = P00CU2_A988RoleMemRoleCreUser[0] ;
            n988RoleMemRoleCreUser = P00CU2_n988RoleMemRoleCreUser[0] ;
            A989RoleMemRoleUpdDate = P00CU2_A989RoleMemRoleUpdDate[0] ;
            n989RoleMemRoleUpdDate = P00CU2_n989RoleMemRoleUpdDate[0] ;
            A990RoleMemRoleUpdUser = P00CU2_A990RoleMemRoleUpdUser[0] ;
            n990RoleMemRoleUpdUser = P00CU2_n990RoleMemRoleUpdUser[0] ;
            A1045RoleGUIDChild = P00CU2_A1045RoleGUIDChild[0] ;
            A1046RoleExtIdChild = P00CU2_A1046RoleExtIdChild[0] ;
            n1046RoleExtIdChild = P00CU2_n1046RoleExtIdChild[0] ;
            A1047RoleNameChild = P00CU2_A1047RoleNameChild[0] ;
            n1047RoleNameChild = P00CU2_n1047RoleNameChild[0] ;
            A1052RoleSecPolIdChild = P00CU2_A1052RoleSecPolIdChild[0] ;
            n1052RoleSecPolIdChild = P00CU2_n1052RoleSecPolIdChild[0] ;
            // S121 binds cursor 1 to this field, so it must be set before the call.
            AV20RoleMemRoleChild = A19RoleMemRoleChild ;
            S121 ();
            // Leaves early, closing cursor 0 and cleaning up, if the routine asked to return.
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            // A child that fails the filter is neither added nor searched further, so its own
            // children are never reached through it.
            if ( AV21FilterOK )
            {
               // Builds the output role from the row: id, GUID, external id, name and policy come
               // from the joined role, and dates and users come from the membership itself.
               AV14Role = new SdtRoleSDT(context);
               AV14Role.gxTpr_Id = A19RoleMemRoleChild;
               AV14Role.gxTpr_Guid = A1045RoleGUIDChild;
               AV14Role.gxTpr_Externalid = A1046RoleExtIdChild;
               AV14Role.gxTpr_Name = A1047RoleNameChild;
               AV14Role.gxTpr_Securitypolicyid = A1052RoleSecPolIdChild;
               AV14Role.gxTpr_Datecreated = A987RoleMemRoleCreDate;
               AV14Role.gxTpr_Usercreated = A988RoleMemRoleCreUser;
               AV14Role.gxTpr_Dateupdated = A989RoleMemRoleUpdDate;
               AV14Role.gxTpr_Userupdated = A990RoleMemRoleUpdUser;
               // S111 decides whether the role is added and may set AV24isExit.
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
               // Stops once the limit is reached, before descending into this child.
               if ( AV24isExit )
               {
                  if (true) break;
               }
               if ( AV13GetAllLevels )
               {
                  // Searches this child's children with a new instance on the same context. Index,
                  // count, exit flag and list are passed by ref, so paging continues across
                  // levels: with Limit 5 and a count of 3 at this point, the nested call can add
                  // at most two more roles.
                  new gamgivenroleidgetchildrenfilter(context ).execute( AV8RepId, A19RoleMemRoleChild, AV19RoleFilter, AV13GetAllLevels, ref  AV23index, ref  AV22count, ref  AV24isExit, ref  AV18Roles, ref  AV12Errors2) ;
                  // Appends the nested call's errors to this level's list.
                  new gamconcaterrors(context ).execute( ref  AV11Errors,  AV12Errors2) ;
                  // The nested call may have reached the limit; breaking here lets this level stop
                  // too and hand the flag back to its own caller.
                  if ( AV24isExit )
                  {
                     if (true) break;
                  }
               }
            }
            pr_default.readNext(0);
         }
         // Closing cursor 0 and running cleanup happen at every level, but only the top instance
         // closes connections.
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// Decides whether AV14Role is taken. With GetAllLevels, it is skipped when a role with the
      /// same id is already in the list, as when a role is reached through more than one parent.
      /// Each taken role advances AV23index and is appended only from position Start onward, or
      /// always when Start is 0. Example with Start 3 and Limit 2: roles at index 1 and 2 are
      /// counted but not added, 3 and 4 are added, and a count of 2 then sets the exit flag.
      /// </summary>
      protected void S111( )
      {
         /* 'ISONEROLE' Routine */
         returnInSub = false;
         AV24isExit = false;
         AV17RoleOK = true;
         if ( AV13GetAllLevels )
         {
            // The collection is read by 1-based position, from 1 to Count.
            AV26GXV1 = 1;
            while ( AV26GXV1 <= AV18Roles.Count )
            {
               AV15RoleChk = ((SdtRoleSDT)AV18Roles.Item(AV26GXV1));
               // Duplicates are matched by id only.
               if ( AV15RoleChk.gxTpr_Id == AV14Role.gxTpr_Id )
               {
                  AV17RoleOK = false;
                  if (true) break;
               }
               AV26GXV1 = (int)(AV26GXV1+1) ;
            }
         }
         if ( AV17RoleOK )
         {
            AV23index = (int)(AV23index+1) ;
            if ( ( AV23index >= AV19RoleFilter.gxTpr_Start ) || ( AV19RoleFilter.gxTpr_Start == 0 ) )
            {
               AV18Roles.Add(AV14Role, 0);
               AV22count = (int)(AV22count+1) ;
            }
            // A Limit of 0 means no limit, so the walk ends only when the rows run out.
            if ( ( AV22count >= AV19RoleFilter.gxTpr_Limit ) && ( AV19RoleFilter.gxTpr_Limit != 0 ) )
            {
               AV24isExit = true;
            }
         }
      }

      /// <summary>
      /// Sets AV21FilterOK for the child in AV20RoleMemRoleChild. When every text field of the
      /// filter is blank after a right trim and the security policy id is 0, every child passes and
      /// no query runs. Otherwise cursor 1 looks up the same membership with the filter applied,
      /// and the child passes only if at least one row comes back.
      /// </summary>
      protected void S121( )
      {
         /* 'FILTEROK' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19RoleFilter.gxTpr_Guid)) && String.IsNullOrEmpty(StringUtil.RTrim( AV19RoleFilter.gxTpr_Externalid)) && String.IsNullOrEmpty(StringUtil.RTrim( AV19RoleFilter.gxTpr_Name)) && String.IsNullOrEmpty(StringUtil.RTrim( AV19RoleFilter.gxTpr_Description)) && (0==AV19RoleFilter.gxTpr_Securitypolicyid) )
         {
            AV21FilterOK = true;
         }
         else
         {
            AV21FilterOK = false;
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV19RoleFilter.gxTpr_Guid ,
                                                 AV19RoleFilter.gxTpr_Externalid ,
                                                 AV19RoleFilter.gxTpr_Name ,
                                                 AV19RoleFilter.gxTpr_Description ,
                                                 AV19RoleFilter.gxTpr_Securitypolicyid ,
                                                 A13RoleGUID ,
                                                 A3RoleExtId ,
                                                 A15RoleName ,
                                                 A740RoleDsc ,
                                                 A4RoleSecPolId ,
                                                 AV8RepId ,
                                                 AV20RoleMemRoleChild ,
                                                 A1RepId ,
                                                 A2RoleId } ,
                                                 new int[]{
                                                 3, 10, 10, 10, 3, 10, 3, 4, 3, 4
                                                 }
            });
            // External id is matched as a prefix: a trailing % is added, so "ab" becomes "ab%" and
            // an empty value becomes "%".
            AV19RoleFilter_gxTpr_Externalid = StringUtil.Concat( StringUtil.RTrim( AV19RoleFilter.gxTpr_Externalid), "%", "");
            // Name is right-padded with % up to 254 characters, so "Adm" becomes "Adm" followed by
            // 251 % signs, which LIKE treats as a prefix match.
            AV19RoleFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV19RoleFilter.gxTpr_Name), 254, "%");
            // Description gets the same padding; the GUID is passed unchanged and matched as
            // given.
            AV19RoleFilter_gxTpr_Description = StringUtil.PadR( StringUtil.RTrim( AV19RoleFilter.gxTpr_Description), 254, "%");
            /* Using cursor P00CU3 */
            pr_default.execute(1, new Object[] {AV8RepId, AV20RoleMemRoleChild, AV19RoleFilter.gxTpr_Guid, AV19RoleFilter_gxTpr_Externalid, AV19RoleFilter_gxTpr_Name, AV19RoleFilter_gxTpr_Description, AV19RoleFilter.gxTpr_Securitypolicyid});
            // Only existence matters: the first row sets the flag and the loop breaks.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A4RoleSecPolId = P00CU3_A4RoleSecPolId[0] ;
               n4RoleSecPolId = P00CU3_n4RoleSecPolId[0] ;
               A740RoleDsc = P00CU3_A740RoleDsc[0] ;
               n740RoleDsc = P00CU3_n740RoleDsc[0] ;
               A15RoleName = P00CU3_A15RoleName[0] ;
               n15RoleName = P00CU3_n15RoleName[0] ;
               A3RoleExtId = P00CU3_A3RoleExtId[0] ;
               n3RoleExtId = P00CU3_n3RoleExtId[0] ;
               A13RoleGUID = P00CU3_A13RoleGUID[0] ;
               A2RoleId = P00CU3_A2RoleId[0] ;
               A1RepId = P00CU3_A1RepId[0] ;
               AV21FilterOK = true;
               if (true) break;
            }
            pr_default.close(1);
         }
      }

      /// <summary>
      /// Closes this instance's cursors, closes connections only when IsMain (the context was
      /// created by this instance), then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the one-element row buffers and resets the row fields, then creates the data
      /// store provider with one buffer group per cursor. The order of arrays in each group must
      /// match the buf indexes used in the helper's getResults, or columns land in the wrong
      /// fields.
      /// </summary>
      public override void initialize( )
      {
         P00CU2_A19RoleMemRoleChild = new long[1] ;
         P00CU2_A18RoleMemRoleParent = new long[1] ;
         P00CU2_A1RepId = new int[1] ;
         P00CU2_A1045RoleGUIDChild = new string[] {""} ;
         P00CU2_A1046RoleExtIdChild = new string[] {""} ;
         P00CU2_n1046RoleExtIdChild = new bool[] {false} ;
         P00CU2_A1047RoleNameChild = new string[] {""} ;
         P00CU2_n1047RoleNameChild = new bool[] {false} ;
         P00CU2_A1052RoleSecPolIdChild = new int[1] ;
         P00CU2_n1052RoleSecPolIdChild = new bool[] {false} ;
         P00CU2_A987RoleMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
         P00CU2_n987RoleMemRoleCreDate = new bool[] {false} ;
         P00CU2_A988RoleMemRoleCreUser = new string[] {""} ;
         P00CU2_n988RoleMemRoleCreUser = new bool[] {false} ;
         P00CU2_A989RoleMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00CU2_n989RoleMemRoleUpdDate = new bool[] {false} ;
         P00CU2_A990RoleMemRoleUpdUser = new string[] {""} ;
         P00CU2_n990RoleMemRoleUpdUser = new bool[] {false} ;
         A1045RoleGUIDChild = "";
         A1046RoleExtIdChild = "";
         A1047RoleNameChild = "";
         A987RoleMemRoleCreDate = (DateTime)(DateTime.MinValue);
         A988RoleMemRoleCreUser = "";
         A989RoleMemRoleUpdDate = (DateTime)(DateTime.MinValue);
         A990RoleMemRoleUpdUser = "";
         AV14Role = new SdtRoleSDT(context);
         AV12Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV15RoleChk = new SdtRoleSDT(context);
         A13RoleGUID = "";
         A3RoleExtId = "";
         A15RoleName = "";
         A740RoleDsc = "";
         P00CU3_A4RoleSecPolId = new int[1] ;
         P00CU3_n4RoleSecPolId = new bool[] {false} ;
         P00CU3_A740RoleDsc = new string[] {""} ;
         P00CU3_n740RoleDsc = new bool[] {false} ;
         P00CU3_A15RoleName = new string[] {""} ;
         P00CU3_n15RoleName = new bool[] {false} ;
         P00CU3_A3RoleExtId = new string[] {""} ;
         P00CU3_n3RoleExtId = new bool[] {false} ;
         P00CU3_A13RoleGUID = new string[] {""} ;
         P00CU3_A2RoleId = new long[1] ;
         P00CU3_A1RepId = new int[1] ;
         this.pr_default = new DataStoreProvider(context, new gamgivenroleidgetchildrenfilter__default(),
            new Object[][] {
                new Object[] {
               P00CU2_A19RoleMemRoleChild, P00CU2_A18RoleMemRoleParent, P00CU2_A1RepId, P00CU2_A1045RoleGUIDChild, P00CU2_A1046RoleExtIdChild, P00CU2_n1046RoleExtIdChild, P00CU2_A1047RoleNameChild, P00CU2_n1047RoleNameChild, P00CU2_A1052RoleSecPolIdChild, P00CU2_n1052RoleSecPolIdChild,
               P00CU2_A987RoleMemRoleCreDate, P00CU2_n987RoleMemRoleCreDate, P00CU2_A988RoleMemRoleCreUser, P00CU2_n988RoleMemRoleCreUser, P00CU2_A989RoleMemRoleUpdDate, P00CU2_n989RoleMemRoleUpdDate, P00CU2_A990RoleMemRoleUpdUser, P00CU2_n990RoleMemRoleUpdUser
               }
               , new Object[] {
               P00CU3_A4RoleSecPolId, P00CU3_n4RoleSecPolId, P00CU3_A740RoleDsc, P00CU3_n740RoleDsc, P00CU3_A15RoleName, P00CU3_n15RoleName, P00CU3_A3RoleExtId, P00CU3_n3RoleExtId, P00CU3_A13RoleGUID, P00CU3_A2RoleId,
               P00CU3_A1RepId
               }
            }
         );
      }

   }

}
