/*
 * Lists the authentication types defined in the current access repository, filtered and paged by a
 * caller-supplied filter, together with each type's localized descriptions. An execute entry point
 * stores the filter and fresh output collections. ExecutePrivate then resolves the repository,
 * normalizes the filter and runs a paged query, plus two nested lookups for each returned row,
 * keeping a row only if it passes several flag checks done in memory. Rows travel from the
 * database into one-element buffer arrays, which getallauthenticationtypes__default.getResults
 * fills, and from there into the A-prefixed fields. initialize has to run before ExecutePrivate,
 * because it creates the data-store provider and those buffers.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
/// <summary>
/// GetAllAuthenticationTypes
/// </summary>
namespace GeneXus.Security.API
{
   /// <summary>
   /// Procedure object that keeps inputs, outputs, query parameters and current-row values in
   /// instance fields; ExecutePrivate and the cursor buffers communicate through these fields.
   /// </summary>
   public class getallauthenticationtypes : GXProcedure
   {
      private int AV17index ;
      /// <summary>
      /// First and last row positions of the requested page, derived from the filter's Start and
      /// Limit in ExecutePrivate and passed to the main cursor.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int AV9CacheRepository_gxTpr_Id ;
      private int A1RepId ;
      private String AV16AuthenticationTypeFilter_gxTpr_Name ;
      private String AV16AuthenticationTypeFilter_gxTpr_Description ;
      private String AV16AuthenticationTypeFilter_gxTpr_Type ;
      private String AV16AuthenticationTypeFilter_gxTpr_Isenable ;
      private String AV16AuthenticationTypeFilter_gxTpr_Isidentityprovider ;
      /// <summary>
      /// Column values of the current row of whichever cursor is being read, copied from the P005A*
      /// buffers at the start of each loop iteration.
      /// </summary>
      private String A340AutTypeType ;
      private String A344AutTypeName ;
      private String A356AutTypeDsc ;
      private String A272AutTypeFunc ;
      private String A749AutTypeLngId ;
      private String A750AutTypeNameLng ;
      private String A751AutTypeDscLng ;
      private String A341AutTypePropId ;
      private String A752AutTypePropToken ;
      private DateTime A388AutTypeCreDate ;
      private DateTime A390AutTypeUpdDate ;
      private bool A357AutTypeIsEna ;
      /// <summary>
      /// Null indicators for the nullable description and localized name and description columns,
      /// set from wasNull in getResults.
      /// </summary>
      private bool n356AutTypeDsc ;
      private bool n750AutTypeNameLng ;
      private bool n751AutTypeDscLng ;
      /// <summary>
      /// Keep or reject decision for the current row, set again for every row and cleared by any
      /// failed flag check.
      /// </summary>
      private bool AV21isOKAuthType ;
      private String A389AutTypeCreUser ;
      private String A391AutTypeUpdUser ;
      /// <summary>
      /// Both data stores are looked up from the context in each constructor; the queries
      /// themselves run through pr_default.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtAuthenticationTypeFilterSDT AV16AuthenticationTypeFilter ;
      /// <summary>
      /// Result list returned to the caller; a row is added only after it passes every check.
      /// </summary>
      private GXBaseCollection<SdtAuthenticationTypeSDT> AV12AuthenticationTypes ;
      /// <summary>
      /// Replaced by the collection gamgetrepositoryconnection returns, so its count decides
      /// whether the query runs at all.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      /// <summary>
      /// Type codes from getallauthtypeidentityprovider or getallauthtypenotidentityprovider,
      /// handed to dynParam for the main query.
      /// </summary>
      private GxSimpleCollection<String> AV20AutTypeTypes ;
      private GxSimpleCollection<String> GXt_objcol_char1 ;
      /// <summary>
      /// Runs the three cursors; created in initialize with one buffer group for each cursor index
      /// 0, 1 and 2.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that getResults writes the current row into; slot [0] is the only one
      /// read.
      /// </summary>
      private String[] P005A2_A344AutTypeName ;
      private int[] P005A2_A1RepId ;
      private bool[] P005A2_A357AutTypeIsEna ;
      private String[] P005A2_A340AutTypeType ;
      private String[] P005A2_A356AutTypeDsc ;
      private bool[] P005A2_n356AutTypeDsc ;
      private String[] P005A2_A272AutTypeFunc ;
      private DateTime[] P005A2_A388AutTypeCreDate ;
      private String[] P005A2_A389AutTypeCreUser ;
      private DateTime[] P005A2_A390AutTypeUpdDate ;
      private String[] P005A2_A391AutTypeUpdUser ;
      private SdtAuthenticationTypeSDT AV11AuthenticationType ;
      private int[] P005A3_A1RepId ;
      private String[] P005A3_A344AutTypeName ;
      private String[] P005A3_A749AutTypeLngId ;
      private String[] P005A3_A750AutTypeNameLng ;
      private bool[] P005A3_n750AutTypeNameLng ;
      private String[] P005A3_A751AutTypeDscLng ;
      private bool[] P005A3_n751AutTypeDscLng ;
      private SdtDescriptionSDT AV18Description ;
      private int[] P005A4_A1RepId ;
      private String[] P005A4_A344AutTypeName ;
      private String[] P005A4_A341AutTypePropId ;
      private String[] P005A4_A752AutTypePropToken ;
      private SdtPropertySDT AV19Property ;
      private GXBaseCollection<SdtAuthenticationTypeSDT> aP1_AuthenticationTypes ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, and sets
      /// IsMain so that cleanup closes the connections it opened.
      /// </summary>
      public getallauthenticationtypes( )
      {
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for calls from other procedures: it shares the caller's context, and IsMain
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public getallauthenticationtypes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry point; ExecutePrivate reads the stored filter and rewrites some of its
      /// fields, namely Start and the "A" defaults.
      /// </summary>
      public void execute( SdtAuthenticationTypeFilterSDT aP0_AuthenticationTypeFilter ,
                           out GXBaseCollection<SdtAuthenticationTypeSDT> aP1_AuthenticationTypes ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV16AuthenticationTypeFilter = aP0_AuthenticationTypeFilter;
         this.AV12AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSDT>( context, "AuthenticationTypeSDT", "genexus.security") ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize must come before ExecutePrivate, because it allocates the provider and the
         // row buffers the cursors fill.
         initialize();
         ExecutePrivate();
         aP1_AuthenticationTypes=this.AV12AuthenticationTypes;
         aP2_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Same as execute, but it returns the errors collection instead of using an out parameter;
      /// this is the same object execute reports through aP2_Errors.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtAuthenticationTypeFilterSDT aP0_AuthenticationTypeFilter ,
                                                       out GXBaseCollection<SdtAuthenticationTypeSDT> aP1_AuthenticationTypes )
      {
         execute(aP0_AuthenticationTypeFilter, out aP1_AuthenticationTypes, out aP2_Errors);
         return AV15Errors ;
      }

      /// <summary>
      /// Variant that hands the work to SubmitImpl instead of calling initialize and ExecutePrivate
      /// directly; the outputs are read back right after it returns.
      /// </summary>
      public void executeSubmit( SdtAuthenticationTypeFilterSDT aP0_AuthenticationTypeFilter ,
                                 out GXBaseCollection<SdtAuthenticationTypeSDT> aP1_AuthenticationTypes ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV16AuthenticationTypeFilter = aP0_AuthenticationTypeFilter;
         this.AV12AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSDT>( context, "AuthenticationTypeSDT", "genexus.security") ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_AuthenticationTypes=this.AV12AuthenticationTypes;
         aP2_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Steps run in this order: repository lookup, early exits, filter defaults, type-code list,
      /// paging bounds, then the main cursor loop with two nested cursors per row, tracing and
      /// cleanup. Every exit path calls cleanup before returning.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Fills AV9CacheRepository and replaces AV15Errors with whatever errors the lookup
         // produced.
         new gamgetrepositoryconnection(context ).execute(  ref AV9CacheRepository, out  AV8CacheConnectionCli, out  AV15Errors) ;
         // Any lookup error ends the call with an empty type list and those errors.
         if ( AV15Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Tracing is on when Enabletracing is positive; the matching END messages are written
         // only on the normal path, not on the early returns.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GetAllAuthenticationTypes ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV16AuthenticationTypeFilter.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&CacheRepository:"+StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0));
         }
         // A repository with a non-zero authentication master repository id gets an empty list and
         // no error.
         if ( 0 != AV9CacheRepository.gxTpr_Authenticationmasterrepositoryid )
         {
            cleanup();
            return  ;
         }
         // A positive Start is lowered by one; 0 or a negative value is left unchanged.
         if ( AV16AuthenticationTypeFilter.gxTpr_Start > 0 )
         {
            AV16AuthenticationTypeFilter.gxTpr_Start = (int)(AV16AuthenticationTypeFilter.gxTpr_Start-1);
         }
         // An empty or blank flag filter defaults to "A", which every later check treats as no
         // restriction; the same applies to the other flag filters below.
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeFilter.gxTpr_Isenable)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeFilter.gxTpr_Isenable)) ) )
         {
            AV16AuthenticationTypeFilter.gxTpr_Isenable = "A";
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeFilter.gxTpr_Twofactorauthenticationenable)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeFilter.gxTpr_Twofactorauthenticationenable)) ) )
         {
            AV16AuthenticationTypeFilter.gxTpr_Twofactorauthenticationenable = "A";
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeFilter.gxTpr_Isidentityprovider)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeFilter.gxTpr_Isidentityprovider)) ) )
         {
            AV16AuthenticationTypeFilter.gxTpr_Isidentityprovider = "A";
         }
         // Only "T" selects the identity-provider type codes; "F" and "A" both select the
         // non-identity-provider ones.
         if ( StringUtil.StrCmp(AV16AuthenticationTypeFilter.gxTpr_Isidentityprovider, "T") == 0 )
         {
            GXt_objcol_char1 = AV20AutTypeTypes;
            new getallauthtypeidentityprovider(context ).execute( out  GXt_objcol_char1) ;
            AV20AutTypeTypes = GXt_objcol_char1;
         }
         else
         {
            GXt_objcol_char1 = AV20AutTypeTypes;
            new getallauthtypenotidentityprovider(context ).execute( out  GXt_objcol_char1) ;
            AV20AutTypeTypes = GXt_objcol_char1;
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeFilter.gxTpr_Canusersbedefined)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeFilter.gxTpr_Canusersbedefined)) ) )
         {
            AV16AuthenticationTypeFilter.gxTpr_Canusersbedefined = "A";
         }
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeFilter.gxTpr_Useonlyfromrestservices)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV16AuthenticationTypeFilter.gxTpr_Useonlyfromrestservices)) ) )
         {
            AV16AuthenticationTypeFilter.gxTpr_Useonlyfromrestservices = "A";
         }
         // The name is right-trimmed and padded with '%' to 60 characters to form a LIKE pattern.
         // For example, "abc" becomes "abc" followed by 57 '%', and an empty name becomes 60 '%'.
         // The description is padded the same way to 120.
         AV16AuthenticationTypeFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV16AuthenticationTypeFilter.gxTpr_Name), 60, "%");
         AV16AuthenticationTypeFilter_gxTpr_Description = StringUtil.PadR( StringUtil.RTrim( AV16AuthenticationTypeFilter.gxTpr_Description), 120, "%");
         AV17index = 1;
         // Worked example: a filter Start of 3, already lowered to 2 above, with Limit 10 gives
         // From 3 and To 12. With Start 0 and Limit 0, To is 0, which the cursor's FETCH treats as
         // unbounded.
         GXPagingFrom2 = AV16AuthenticationTypeFilter.gxTpr_Start+1;
         GXPagingTo2 = AV16AuthenticationTypeFilter.gxTpr_Start+AV16AuthenticationTypeFilter.gxTpr_Limit;
         // Registers the dynamic parameters of cursor 0 with the current filter values, the
         // type-code list and the column fields, before the cursor is executed.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A340AutTypeType ,
                                              AV20AutTypeTypes ,
                                              AV16AuthenticationTypeFilter.gxTpr_Name ,
                                              AV16AuthenticationTypeFilter.gxTpr_Description ,
                                              AV16AuthenticationTypeFilter.gxTpr_Type ,
                                              AV16AuthenticationTypeFilter.gxTpr_Isenable ,
                                              AV16AuthenticationTypeFilter.gxTpr_Isidentityprovider ,
                                              A344AutTypeName ,
                                              A356AutTypeDsc ,
                                              A357AutTypeIsEna ,
                                              AV9CacheRepository.gxTpr_Id ,
                                              A1RepId } ,
                                              new int[]{
                                              10, 10, 3, 3
                                              }
         });
         /* Using cursor P005A2 */
         pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV16AuthenticationTypeFilter_gxTpr_Name, AV16AuthenticationTypeFilter_gxTpr_Description, AV16AuthenticationTypeFilter.gxTpr_Type, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
         // The loop runs while the status is not 101; the readNext at the bottom of the body
         // advances the cursor.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the buffered row into fields, since the buffers are overwritten by the nested
            // cursors' reads and the next readNext.
            A344AutTypeName = P005A2_A344AutTypeName[0];
            A1RepId = P005A2_A1RepId[0];
            A357AutTypeIsEna = P005A2_A357AutTypeIsEna[0];
            A340AutTypeType = P005A2_A340AutTypeType[0];
            A356AutTypeDsc = P005A2_A356AutTypeDsc[0];
            n356AutTypeDsc = P005A2_n356AutTypeDsc[0];
            A272AutTypeFunc = P005A2_A272AutTypeFunc[0];
            A388AutTypeCreDate = P005A2_A388AutTypeCreDate[0];
            A389AutTypeCreUser = P005A2_A389AutTypeCreUser[0];
            A390AutTypeUpdDate = P005A2_A390AutTypeUpdDate[0];
            A391AutTypeUpdUser = P005A2_A391AutTypeUpdUser[0];
            // A new object for every row, so each entry added to the result list is distinct.
            AV11AuthenticationType = new SdtAuthenticationTypeSDT(context);
            AV11AuthenticationType.gxTpr_Name = StringUtil.Trim( A344AutTypeName);
            AV11AuthenticationType.gxTpr_Typeid = A340AutTypeType;
            AV11AuthenticationType.gxTpr_Functionid = A272AutTypeFunc;
            AV11AuthenticationType.gxTpr_Isenable = A357AutTypeIsEna;
            AV11AuthenticationType.gxTpr_Description = StringUtil.Trim( A356AutTypeDsc);
            // Defaults for every type; OTP and APIkey then lose user definition, and only APIkey
            // becomes REST-only.
            AV11AuthenticationType.gxTpr_Canusersbedefined = true;
            AV11AuthenticationType.gxTpr_Useonlyfromrestservices = false;
            if ( ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Typeid, "OTP") == 0 ) || ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Typeid, "APIkey") == 0 ) )
            {
               AV11AuthenticationType.gxTpr_Canusersbedefined = false;
            }
            if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Typeid, "APIkey") == 0 )
            {
               AV11AuthenticationType.gxTpr_Useonlyfromrestservices = true;
            }
            /* Using cursor P005A3 */
            pr_default.execute(1, new Object[] {A1RepId, A344AutTypeName});
            // The language cursor was run with this row's repository id and type name; each
            // language row becomes one DescriptionSDT appended to the type's Descriptions.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A749AutTypeLngId = P005A3_A749AutTypeLngId[0];
               A750AutTypeNameLng = P005A3_A750AutTypeNameLng[0];
               n750AutTypeNameLng = P005A3_n750AutTypeNameLng[0];
               A751AutTypeDscLng = P005A3_A751AutTypeDscLng[0];
               n751AutTypeDscLng = P005A3_n751AutTypeDscLng[0];
               AV18Description = new SdtDescriptionSDT(context);
               AV18Description.gxTpr_Language = StringUtil.Trim( A749AutTypeLngId);
               // The localized name comes from the fourth cursor column, which getResults reads
               // from the joined language table.
               AV18Description.gxTpr_Name = StringUtil.Trim( A750AutTypeNameLng);
               AV18Description.gxTpr_Text = StringUtil.Trim( A751AutTypeDscLng);
               AV11AuthenticationType.gxTpr_Descriptions.Add(AV18Description, 0);
               pr_default.readNext(1);
            }
            // Closing cursors 1 and 2 inside the loop lets them be executed again for the next
            // row.
            pr_default.close(1);
            AV21isOKAuthType = true;
            // With a two-factor filter other than "A", the row is rejected unless the property
            // loop below sets the flag back to true.
            if ( StringUtil.StrCmp(AV16AuthenticationTypeFilter.gxTpr_Twofactorauthenticationenable, "A") != 0 )
            {
               AV21isOKAuthType = false;
            }
            /* Using cursor P005A4 */
            pr_default.execute(2, new Object[] {A1RepId, A344AutTypeName});
            // Walks the type's properties; readNext happens whether or not a property matched.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A341AutTypePropId = P005A4_A341AutTypePropId[0];
               A752AutTypePropToken = P005A4_A752AutTypePropToken[0];
               if ( StringUtil.StrCmp(AV16AuthenticationTypeFilter.gxTpr_Twofactorauthenticationenable, "A") != 0 )
               {
                  if ( ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "TwoFactorAuthentication") == 0 ) && ( StringUtil.StrCmp(AV19Property.gxTpr_Token, "Enable") == 0 ) )
                  {
                     // A trimmed value of "1", or "true" in any letter case, counts as enabled and
                     // satisfies filter "T"; any other value satisfies filter "F". This branch can
                     // only set the flag to true, never clear it.
                     if ( ( StringUtil.StrCmp(StringUtil.Trim( AV19Property.gxTpr_Value), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV19Property.gxTpr_Value)), "true") == 0 ) )
                     {
                        if ( StringUtil.StrCmp(AV16AuthenticationTypeFilter.gxTpr_Twofactorauthenticationenable, "T") == 0 )
                        {
                           AV21isOKAuthType = true;
                        }
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV16AuthenticationTypeFilter.gxTpr_Twofactorauthenticationenable, "F") == 0 )
                        {
                           AV21isOKAuthType = true;
                        }
                     }
                  }
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // These four checks run after the two-factor result and can only reject. "F" excludes
            // rows whose flag is true, "T" excludes rows whose flag is false, and "A" excludes
            // none. For example, filter Canusersbedefined "T" rejects the OTP and APIkey types.
            if ( ( StringUtil.StrCmp(AV16AuthenticationTypeFilter.gxTpr_Canusersbedefined, "F") == 0 ) && AV11AuthenticationType.gxTpr_Canusersbedefined )
            {
               AV21isOKAuthType = false;
            }
            if ( ( StringUtil.StrCmp(AV16AuthenticationTypeFilter.gxTpr_Canusersbedefined, "T") == 0 ) && ! AV11AuthenticationType.gxTpr_Canusersbedefined )
            {
               AV21isOKAuthType = false;
            }
            if ( ( StringUtil.StrCmp(AV16AuthenticationTypeFilter.gxTpr_Useonlyfromrestservices, "F") == 0 ) && AV11AuthenticationType.gxTpr_Useonlyfromrestservices )
            {
               AV21isOKAuthType = false;
            }
            if ( ( StringUtil.StrCmp(AV16AuthenticationTypeFilter.gxTpr_Useonlyfromrestservices, "T") == 0 ) && ! AV11AuthenticationType.gxTpr_Useonlyfromrestservices )
            {
               AV21isOKAuthType = false;
            }
            // Audit dates and users are copied only onto types that are kept.
            if ( AV21isOKAuthType )
            {
               AV11AuthenticationType.gxTpr_Datecreated = A388AutTypeCreDate;
               AV11AuthenticationType.gxTpr_Usercreated = A389AutTypeCreUser;
               AV11AuthenticationType.gxTpr_Dateupdated = A390AutTypeUpdDate;
               AV11AuthenticationType.gxTpr_Userupdated = A391AutTypeUpdUser;
               AV12AuthenticationTypes.Add(AV11AuthenticationType, 0);
            }
            // Advancing cursor 0 is the last step of the iteration, after both nested cursors are
            // closed.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The end trace serializes the full result and error lists as JSON.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&AuthenticationTypes:"+AV12AuthenticationTypes.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&Errors:"+AV15Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GetAllAuthenticationTypes ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Closes every cursor, closes the connections only for a standalone instance, then calls
      /// ExitApp; every path out of ExecutePrivate goes through it.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates outputs, repository objects, empty field values and the one-element buffers,
      /// then builds pr_default. The buffer groups passed to the provider must keep the cursor
      /// order 0, 1, 2 and, within each group, the buf index order used by getResults; a mismatch
      /// would write columns into the wrong fields.
      /// </summary>
      public override void initialize( )
      {
         AV12AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSDT>( context, "AuthenticationTypeSDT", "genexus.security") ;
         AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV20AutTypeTypes = new GxSimpleCollection<String>();
         GXt_objcol_char1 = new GxSimpleCollection<String>();
         A340AutTypeType = "";
         A344AutTypeName = "";
         A356AutTypeDsc = "";
         // One-slot result buffers for cursor 0, listed in the same order as its getResults case.
         P005A2_A344AutTypeName = new String[] {""} ;
         P005A2_A1RepId = new int[1] ;
         P005A2_A357AutTypeIsEna = new bool[] {false} ;
         P005A2_A340AutTypeType = new String[] {""} ;
         P005A2_A356AutTypeDsc = new String[] {""} ;
         P005A2_n356AutTypeDsc = new bool[] {false} ;
         P005A2_A272AutTypeFunc = new String[] {""} ;
         P005A2_A388AutTypeCreDate = new DateTime[] {DateTime.MinValue} ;
         P005A2_A389AutTypeCreUser = new String[] {""} ;
         P005A2_A390AutTypeUpdDate = new DateTime[] {DateTime.MinValue} ;
         P005A2_A391AutTypeUpdUser = new String[] {""} ;
         A272AutTypeFunc = "";
         A388AutTypeCreDate = (DateTime)(DateTime.MinValue);
         A389AutTypeCreUser = "";
         A390AutTypeUpdDate = (DateTime)(DateTime.MinValue);
         A391AutTypeUpdUser = "";
         AV11AuthenticationType = new SdtAuthenticationTypeSDT(context);
         P005A3_A1RepId = new int[1] ;
         P005A3_A344AutTypeName = new String[] {""} ;
         P005A3_A749AutTypeLngId = new String[] {""} ;
         P005A3_A750AutTypeNameLng = new String[] {""} ;
         P005A3_n750AutTypeNameLng = new bool[] {false} ;
         P005A3_A751AutTypeDscLng = new String[] {""} ;
         P005A3_n751AutTypeDscLng = new bool[] {false} ;
         A749AutTypeLngId = "";
         A750AutTypeNameLng = "";
         A751AutTypeDscLng = "";
         AV18Description = new SdtDescriptionSDT(context);
         P005A4_A1RepId = new int[1] ;
         P005A4_A344AutTypeName = new String[] {""} ;
         P005A4_A341AutTypePropId = new String[] {""} ;
         P005A4_A752AutTypePropToken = new String[] {""} ;
         A341AutTypePropId = "";
         A752AutTypePropToken = "";
         AV19Property = new SdtPropertySDT(context);
         pr_default = new DataStoreProvider(context, new getallauthenticationtypes__default(),
            new Object[][] {
                new Object[] {
               P005A2_A344AutTypeName, P005A2_A1RepId, P005A2_A357AutTypeIsEna, P005A2_A340AutTypeType, P005A2_A356AutTypeDsc, P005A2_n356AutTypeDsc, P005A2_A272AutTypeFunc, P005A2_A388AutTypeCreDate, P005A2_A389AutTypeCreUser, P005A2_A390AutTypeUpdDate,
               P005A2_A391AutTypeUpdUser
               }
               , new Object[] {
               P005A3_A1RepId, P005A3_A344AutTypeName, P005A3_A749AutTypeLngId, P005A3_A750AutTypeNameLng, P005A3_n750AutTypeNameLng, P005A3_A751AutTypeDscLng, P005A3_n751AutTypeDscLng
               }
               , new Object[] {
               P005A4_A1RepId, P005A4_A344AutTypeName, P005A4_A341AutTypePropId, P005A4_A752AutTypePropToken
               }
            }
         );
      }

   }

}
