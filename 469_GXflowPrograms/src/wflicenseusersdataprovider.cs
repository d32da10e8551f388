/*
 * Produces one page of licensed nominated users for a grid. It asks SdtWFProtection for the
 * nominated user list of the license version in effect, keeps the users matching the filter query,
 * and orders them as requested. It then copies a window of them, set by the filter's start and
 * limit, into SdtWFGridLicenseUserData items. execute copies the inputs and runs initialize to
 * create the collections and session; ExecutePrivate then fills the count and the result that
 * execute returns through its out parameters.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
   public class wflicenseusersdataprovider : GXProcedure
   {
      public wflicenseusersdataprovider( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public wflicenseusersdataprovider( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtWFSDTFilter aP0_filter ,
                           string aP1_order ,
                           out long aP2_count ,
                           out GXBaseCollection<SdtWFGridLicenseUserData_Item> aP3_licenseUserData )
      {
         this.AV11filter = aP0_filter;
         this.AV24order = aP1_order;
         this.AV8count = 0 ;
         this.AV45licenseUserData = new GXBaseCollection<SdtWFGridLicenseUserData_Item>( context, "WFGridLicenseUserData.Item", "GXflow_Stable") ;
         initialize();
         ExecutePrivate();
         aP2_count=this.AV8count;
         aP3_licenseUserData=this.AV45licenseUserData;
      }

      public GXBaseCollection<SdtWFGridLicenseUserData_Item> executeUdp( SdtWFSDTFilter aP0_filter ,
                                                                         string aP1_order ,
                                                                         out long aP2_count )
      {
         execute(aP0_filter, aP1_order, out aP2_count, out aP3_licenseUserData);
         return AV45licenseUserData ;
      }

      public void executeSubmit( SdtWFSDTFilter aP0_filter ,
                                 string aP1_order ,
                                 out long aP2_count ,
                                 out GXBaseCollection<SdtWFGridLicenseUserData_Item> aP3_licenseUserData )
      {
         this.AV11filter = aP0_filter;
         this.AV24order = aP1_order;
         this.AV8count = 0 ;
         this.AV45licenseUserData = new GXBaseCollection<SdtWFGridLicenseUserData_Item>( context, "WFGridLicenseUserData.Item", "GXflow_Stable") ;
         SubmitImpl();
         aP2_count=this.AV8count;
         aP3_licenseUserData=this.AV45licenseUserData;
      }

      protected override void ExecutePrivate( )
      {
         // A positive AV39parmVersion takes precedence. Otherwise the version comes from the
         // session value GXflowCurrentLicenseVersion, parsed with '.' as the decimal point and
         // rounded half to even, and a result of 0 falls back to 29.
         if ( AV39parmVersion > 0 )
         {
            AV36version = AV39parmVersion;
         }
         else
         {
            AV36version = (int)(Math.Round(NumberUtil.Val( AV30session.Get("GXflowCurrentLicenseVersion"), "."), 18, MidpointRounding.ToEven));
            if ( 0 == AV36version )
            {
               AV36version = 29;
            }
         }
         AV22nominatedUsers = AV37WFProtection.getnominatedusers(121, AV36version);
         // Count is the size of the whole nominated list, taken before the query filter is
         // applied, so it can exceed the number of users that pass the filter.
         AV8count = AV22nominatedUsers.Count;
         AV48GXV1 = 1;
         while ( AV48GXV1 <= AV22nominatedUsers.Count )
         {
            AV21nominatedUser = (string)(AV22nominatedUsers.Item(AV48GXV1));
            // Only the query is upper-cased, so the search is case-sensitive against the stored
            // name. Query ana becomes ANA, which matches ANA01 but not ana01, and a blank query
            // keeps every user.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11filter.gxTpr_Query)) || ( StringUtil.StringSearch( AV21nominatedUser, StringUtil.Upper( AV11filter.gxTpr_Query), 1) > 0 ) )
            {
               AV12filteredNominatedUsers.Add(AV21nominatedUser, 0);
            }
            AV48GXV1 = (int)(AV48GXV1+1);
         }
         // When SdtWFProtection reports an error, sorting and paging are skipped and the returned
         // collection stays empty, while count still holds the size set above.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37WFProtection.gxTpr_Error)) )
         {
            // An empty order or ID_ASC sorts ascending; any value other than these and ID_DESC
            // leaves the users in the order the filter kept them.
            if ( ( StringUtil.StrCmp(AV24order, "ID_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV24order)) )
            {
               AV12filteredNominatedUsers.Sort("");
            }
            else if ( StringUtil.StrCmp(AV24order, "ID_DESC") == 0 )
            {
               // Descending order reverses the sorted list in place: each item from position 2 on
               // is removed and inserted at position 1. For A, B, C, moving B gives B, A, C, and
               // then moving C gives C, B, A.
               AV12filteredNominatedUsers.Sort("");
               AV14i = 2;
               while ( AV14i <= AV12filteredNominatedUsers.Count )
               {
                  AV21nominatedUser = (string)(AV12filteredNominatedUsers.Item((int)(AV14i)));
                  AV12filteredNominatedUsers.RemoveItem((int)(AV14i));
                  AV12filteredNominatedUsers.Add(AV21nominatedUser, 1);
                  AV14i = (long)(AV14i+1);
               }
            }
            new pwfgetfetchsettings(context ).execute( out  AV44fetch, out  AV47maxFetch) ;
            AV43start = AV11filter.gxTpr_Start;
            // A filter limit of zero or less falls back to the fetch size returned by
            // pwfgetfetchsettings.
            AV42limit = (AV11filter.gxTpr_Limit>0 ? AV11filter.gxTpr_Limit : (long)(AV44fetch));
            AV14i = 1;
            // Positions are 1-based and start counts the items to skip, so start 10 with limit 5
            // copies items 11 to 15. The loop stops early if the list ends, and a start past the
            // end gives an empty page.
            while ( ( AV14i <= AV42limit ) && ( AV43start + AV14i <= AV12filteredNominatedUsers.Count ) )
            {
               AV21nominatedUser = (string)(AV12filteredNominatedUsers.Item((int)(AV43start+AV14i)));
               // A new item is created for each user, so every entry in the result is a separate
               // object holding only that user's id.
               AV46licenseUserDataItem = new SdtWFGridLicenseUserData_Item(context);
               AV46licenseUserDataItem.gxTpr_Id = AV21nominatedUser;
               AV45licenseUserData.Add(AV46licenseUserDataItem, 0);
               AV14i = (long)(AV14i+1);
            }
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

      /// <summary>
      /// Recreates the result and working collections, so each execute begins with an empty
      /// filtered list and an empty result.
      /// </summary>
      public override void initialize( )
      {
         AV45licenseUserData = new GXBaseCollection<SdtWFGridLicenseUserData_Item>( context, "WFGridLicenseUserData.Item", "GXflow_Stable") ;
         AV30session = context.GetSession();
         AV22nominatedUsers = new GxSimpleCollection<string>();
         AV37WFProtection = new SdtWFProtection(context);
         AV21nominatedUser = "";
         AV12filteredNominatedUsers = new GxSimpleCollection<string>();
         AV46licenseUserDataItem = new SdtWFGridLicenseUserData_Item(context);
      }

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }

      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }

      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (!( GXflowDBSchema == String.Empty))
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }

      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private int AV39parmVersion ;
      private int AV36version ;
      private int AV48GXV1 ;
      private long AV8count ;
      private long AV14i ;
      private long AV44fetch ;
      private long AV47maxFetch ;
      private long AV43start ;
      private long AV42limit ;
      private string AV24order ;
      private string AV21nominatedUser ;
      private IGxSession AV30session ;
      private SdtWFSDTFilter AV11filter ;
      private GXBaseCollection<SdtWFGridLicenseUserData_Item> AV45licenseUserData ;
      private GxSimpleCollection<string> AV22nominatedUsers ;
      private SdtWFProtection AV37WFProtection ;
      private GxSimpleCollection<string> AV12filteredNominatedUsers ;
      private SdtWFGridLicenseUserData_Item AV46licenseUserDataItem ;
      private long aP2_count ;
      private GXBaseCollection<SdtWFGridLicenseUserData_Item> aP3_licenseUserData ;
   }

}
