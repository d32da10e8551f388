/*
 * Removes one attribute from a user in the GAM data store and stamps the user's record with who
 * changed it and when. It first gets the repository connection and stops with that call's errors
 * if there are any; a user without a GUID yields error 8. Otherwise it reads the first attribute
 * row matching the GUID and attribute id. If that row is flagged multi-valued, its values are
 * deleted first; then the row itself is deleted and the user's last-update user and date are
 * updated. When no row matches, error 137 is returned and no update is made. isOK becomes true
 * only after a row is deleted.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Web.Security;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// userremoveattribute
	/// </summary>
	public class userremoveattribute : GXProcedure
	{
		public userremoveattribute( )
		{
                        context = new GxContext( );
                        DataStoreUtil.LoadDataStores( context);
			// Both data-store handles are looked up by name at construction; the queries
			// themselves run through pr_default, which is built in initialize.
			dsGAM = (IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (IGxDataStore)context.GetDataStore("Gam");
			IsMain = true;
      context.SetDefaultTheme("Modern", false);
		}

		public userremoveattribute( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (IGxDataStore)context.GetDataStore("Gam");
		}


		public void execute( SdtUserSDT aP0_User ,
                           SdtUserAttributeSDT aP1_Attribute ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13User = aP0_User;
			this.AV8Attribute = aP1_Attribute;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                     SdtUserAttributeSDT aP1_Attribute ,
                                                     out bool aP2_isOK )
		{
			execute(aP0_User, aP1_Attribute, out aP2_isOK, out aP3_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
                               SdtUserAttributeSDT aP1_Attribute ,
                               out bool aP2_isOK ,
                               out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13User = aP0_User;
			this.AV8Attribute = aP1_Attribute;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
         AV12isOK = false;
         // Replaces AV11Errors with the errors this call returns, so on failure the caller gets
         // exactly those and isOK stays false.
         new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV16CacheRepository, out  AV15CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // RTrim makes a GUID of only spaces count as empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13User.gxTpr_Guid)) )
         {
            // Records whether cursor 0 returned any row; it stays 0 when the loop body never runs,
            // and that selects error 137 below.
            AV17GXLvl9 = 0;
            /* Optimized DELETE. */
            /* Using cursor P00AT2 */
            pr_default.execute(0, new Object[] {AV13User.gxTpr_Guid, AV8Attribute.gxTpr_Id});
            // Cursor 0 (P00AT2) fetches by user GUID and attribute id into the P00AT2 buffers;
            // status 101 ends the loop when no row is left.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A68UserAttId = P00AT2_A68UserAttId[0];
               A286UserGUID = P00AT2_A286UserGUID[0];
               A70UserAttIsMV = P00AT2_A70UserAttIsMV[0];
               AV17GXLvl9 = 1;
               // For a multi-valued attribute, its values are deleted through cursor 1 before the
               // attribute row itself is deleted through cursor 2; both use the GUID and id just
               // read from the row.
               if ( A70UserAttIsMV )
               {
                  /* Using cursor P00AT3 */
                  pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId});
                  pr_default.close(1);
                  // Tells the provider's smart cache that this table changed.
                  pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
               }
               /* Using cursor P00AT4 */
               pr_default.execute(2, new Object[] {A286UserGUID, A68UserAttId});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("UserAtt");
               // This is set right after the delete, and the break then leaves the loop, so only
               // the first matching row is handled.
               AV12isOK = true;
               /* End optimized DELETE. */
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 0 is closed on both paths, whether or not a row was found.
            pr_default.close(0);
            if ( AV17GXLvl9 == 0 )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 137;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
            // The user update runs only when a row was deleted, so a missing attribute leaves the
            // user's audit fields unchanged.
            if ( AV12isOK )
            {
               /* Using cursor P00AT5 */
               pr_default.execute(3, new Object[] {AV13User.gxTpr_Guid});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A286UserGUID = P00AT5_A286UserGUID[0];
                  A943UserUpdUser = P00AT5_A943UserUpdUser[0];
                  n943UserUpdUser = P00AT5_n943UserUpdUser[0];
                  A942UserUpdDate = P00AT5_A942UserUpdDate[0];
                  n942UserUpdDate = P00AT5_n942UserUpdDate[0];
                  // GXt_char1 is an out argument, so getuserguidloged does not read its prior
                  // value; the GUID it returns becomes the updating user.
                  GXt_char1 = A943UserUpdUser;
                  new GeneXus.Security.API.getuserguidloged(context ).execute( out  GXt_char1) ;
                  A943UserUpdUser = GXt_char1;
                  // Clearing the null indicators makes cursor 4 write the values rather than
                  // nulls; its parameters pair each null flag with its value, with the user GUID
                  // last to select the row.
                  n943UserUpdUser = false;
                  A942UserUpdDate = DateTimeUtil.Now( context);
                  n942UserUpdDate = false;
                  /* Using cursor P00AT6 */
                  pr_default.execute(4, new Object[] {n943UserUpdUser, A943UserUpdUser, n942UserUpdDate, A942UserUpdDate, A286UserGUID});
                  pr_default.close(4);
                  pr_default.SmartCacheProvider.SetUpdated("User");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(3);
            }
         }
         else
         {
            // Error 8 is raised when the user has no GUID, and no cursor is opened in that case.
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 8;
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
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
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV16CacheRepository = new SdtCacheRepository(context);
         AV15CacheConnectionCli = new SdtCacheConnectionCli(context);
         P00AT2_A68UserAttId = new string[] {""} ;
         P00AT2_A286UserGUID = new string[] {""} ;
         P00AT2_A70UserAttIsMV = new bool[] {false} ;
         A68UserAttId = "";
         A286UserGUID = "";
         AV10Error = new SdtErrorSDT(context);
         P00AT5_A286UserGUID = new string[] {""} ;
         P00AT5_A943UserUpdUser = new string[] {""} ;
         P00AT5_n943UserUpdUser = new bool[] {false} ;
         P00AT5_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00AT5_n942UserUpdDate = new bool[] {false} ;
         A943UserUpdUser = "";
         A942UserUpdDate = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         // There is one buffer list per cursor, in cursor order: cursor 0 fills the P00AT2 arrays
         // and cursor 3 the P00AT5 arrays, while the delete and update cursors 1, 2 and 4 return
         // nothing.
         pr_default = new DataStoreProvider(context, new GeneXus.Security.API.userremoveattribute__default(),
            new Object[][] {
                new Object[] {
               P00AT2_A68UserAttId, P00AT2_A286UserGUID, P00AT2_A70UserAttIsMV
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00AT5_A286UserGUID, P00AT5_A943UserUpdUser, P00AT5_n943UserUpdUser, P00AT5_A942UserUpdDate, P00AT5_n942UserUpdDate
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV17GXLvl9 ;
      private string A68UserAttId ;
      private string A286UserGUID ;
      private string GXt_char1 ;
      private DateTime A942UserUpdDate ;
      private bool AV12isOK ;
      private bool A70UserAttIsMV ;
      /// <summary>
      /// Null indicators for the two audit fields, read with the row and sent back with the update.
      /// </summary>
      private bool n943UserUpdUser ;
      private bool n942UserUpdDate ;
      private string A943UserUpdUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtUserSDT AV13User ;
      private SdtUserAttributeSDT AV8Attribute ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV16CacheRepository ;
      private SdtCacheConnectionCli AV15CacheConnectionCli ;
      private IDataStoreProvider pr_default ;
      private string[] P00AT2_A68UserAttId ;
      private string[] P00AT2_A286UserGUID ;
      private bool[] P00AT2_A70UserAttIsMV ;
      private SdtErrorSDT AV10Error ;
      private string[] P00AT5_A286UserGUID ;
      private string[] P00AT5_A943UserUpdUser ;
      private bool[] P00AT5_n943UserUpdUser ;
      private DateTime[] P00AT5_A942UserUpdDate ;
      private bool[] P00AT5_n942UserUpdDate ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
