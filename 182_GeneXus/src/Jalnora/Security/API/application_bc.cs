/*
 * Reads, checks and writes three child levels of an application business component: ApplicationLng
 * (level 114), ApplicationProp (level 138) and ApplicationNum (level 123), each keyed under
 * A1RepId and A131AppId. Each level follows the same pattern. ZM copies the current A fields into
 * Z snapshot fields, getByPrimaryKey and Load fill the A fields from pr_default cursors, and
 * CheckOptimisticConcurrency re-reads the row and compares it with the Z snapshot. Insert, Update
 * and Delete run a chain of hook methods, and the shared AnyError flag stops each later step once
 * one step fails. Gx_mode ("INS", "DSP", "DLT") is shared state that is saved and restored around
 * reads, and it decides which cursors are opened and closed.
 */
using System;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.DataAccess;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Business component object handler for Application.
	/// </summary>
	public partial class application_bc : GXHttpHandler, IGxSilentTrn
	{
		protected void BeforeValidate0Q120( )
		{
		}

		protected void DisableAttributes0Q120( )
		{
		}

		/// <summary>
		/// GX_JID 29 or 0 copies only the non-key fields into Z, while -29 also copies the key
		/// fields. getByPrimaryKey calls it with 29 before the A fields are overwritten, and Load
		/// calls it with -29 after a successful read, so Z ends up equal to the fetched row.
		/// </summary>
		protected void ZM0Q114( short GX_JID )
		{
			if ( ( GX_JID == 29 ) || ( GX_JID == 0 ) )
			{
				Z659AppNameLng = A659AppNameLng;
				Z660AppDscLng = A660AppDscLng;
			}
			if ( GX_JID == -29 )
			{
				Z131AppId = A131AppId;
				Z658AppLngId = A658AppLngId;
				Z659AppNameLng = A659AppNameLng;
				Z660AppDscLng = A660AppDscLng;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal0Q114( )
		{
		}

		protected void standaloneModal0Q114( )
		{
		}

		/// <summary>
		/// Reads the row by RepId, AppId and AppLngId through cursor 37, where status 101 means no
		/// row. On a miss, RcdFound114 keeps whatever value it had before, because only the hit
		/// path sets it.
		/// </summary>
		protected void Load0Q114( )
		{
			/* Using cursor BC000Q39 */
			pr_default.execute(37, new Object[] {A1RepId, A131AppId, A658AppLngId});
			if ( (pr_default.getStatus(37) != 101) )
			{
				RcdFound114 = 1;
				A659AppNameLng = BC000Q39_A659AppNameLng[0];
				A660AppDscLng = BC000Q39_A660AppDscLng[0];
				// n660AppDscLng holds the null flag of AppDscLng and travels with it into the
				// insert and update cursors.
				n660AppDscLng = BC000Q39_n660AppDscLng[0];
				// Refreshing Z here makes the next concurrency check compare against what was just
				// read.
				ZM0Q114( -29) ;
			}
			pr_default.close(37);
			OnLoadActions0Q114( ) ;
		}

		protected void OnLoadActions0Q114( )
		{
		}

		protected void CheckExtendedTable0Q114( )
		{
			// Gx_BScreen is 1 only while standaloneModal runs. For this level that method is
			// empty, so only the flag toggles.
			Gx_BScreen = 1;
			standaloneModal0Q114( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0Q114( )
		{
		}

		protected void enableDisable0Q114( )
		{
		}

		/// <summary>
		/// Tests only whether the key exists. RcdFound114 becomes 1 or 0 and no A field is changed.
		/// </summary>
		protected void GetKey0Q114( )
		{
			/* Using cursor BC000Q40 */
			pr_default.execute(38, new Object[] {A1RepId, A131AppId, A658AppLngId});
			if ( (pr_default.getStatus(38) != 101) )
			{
				RcdFound114 = 1;
			}
			else
			{
				RcdFound114 = 0;
			}
			pr_default.close(38);
		}

		/// <summary>
		/// Loads the row for the current key into the A fields and sets RcdFound114. Gx_mode is
		/// forced to "DSP" during the load and restored afterwards, so the DisableAttributes test
		/// below sees the caller's mode. Update calls this after writing, to refresh both A and Z.
		/// </summary>
		protected void getByPrimaryKey0Q114( )
		{
			/* Using cursor BC000Q7 */
			pr_default.execute(5, new Object[] {A1RepId, A131AppId, A658AppLngId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM0Q114( 29) ;
				RcdFound114 = 1;
				// Non-key fields are reset before the row values are copied in, so fields the
				// cursor does not return start from their initial values.
				InitializeNonKey0Q114( ) ;
				A658AppLngId = BC000Q7_A658AppLngId[0];
				A659AppNameLng = BC000Q7_A659AppNameLng[0];
				A660AppDscLng = BC000Q7_A660AppDscLng[0];
				n660AppDscLng = BC000Q7_n660AppDscLng[0];
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z658AppLngId = A658AppLngId;
				sMode114 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Q114( ) ;
				Load0Q114( ) ;
				Gx_mode = sMode114;
			}
			else
			{
				RcdFound114 = 0;
				// On a miss the non-key fields are still reset, so stale values from an earlier
				// row are not left behind.
				InitializeNonKey0Q114( ) ;
				sMode114 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Q114( ) ;
				Gx_mode = sMode114;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes0Q114( ) ;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Skipped in "INS" mode. Otherwise cursor 4 re-reads the row, and status 103 reports a
		/// lock. A missing row (status 101) or any difference in AppNameLng or AppDscLng reports
		/// RecordWasChanged. For example, Z659AppNameLng "A" against a stored "B" sets AnyError to
		/// 1. Cursor 4 stays open here and is closed by EndLevel0Q114.
		/// </summary>
		protected void CheckOptimisticConcurrency0Q114( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor BC000Q6 */
				pr_default.execute(4, new Object[] {A1RepId, A131AppId, A658AppLngId});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationLng"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z659AppNameLng, BC000Q6_A659AppNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z660AppDscLng, BC000Q6_A660AppDscLng[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ApplicationLng"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Each stage runs only while AnyError is 0. EndLevel runs only when validation passed, and
		/// CloseExtendedTableCursors runs in every case.
		/// </summary>
		protected void Insert0Q114( )
		{
			BeforeValidate0Q114( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q114( ) ;
			}
			if ( AnyError == 0 )
			{
				// Snapshots the non-key fields into Z before the concurrency check and the write.
				ZM0Q114( 0) ;
				CheckOptimisticConcurrency0Q114( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q114( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Q114( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000Q8 */
							pr_default.execute(39, new Object[] {A131AppId, A658AppLngId, A659AppNameLng, n660AppDscLng, A660AppDscLng, A1RepId});
							// The cache entry ApplicationLng is marked updated right after the
							// statement runs, before the status is checked, so it is marked even
							// when the insert reports a duplicate key. Status 1 is reported as
							// DuplicatePrimaryKey.
							pr_default.close(39);
							dsDefault.SmartCacheProvider.SetUpdated("ApplicationLng") ;
							if ( (pr_default.getStatus(39) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									/* Start of After( insert) rules */
									/* End of After( insert) rules */
								}
							}
						}
						else
						{
							// Reached when a Before-insert hook has set AnyError, which adds a
							// general unexpected-error message.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the stored row is reloaded into the A and
					// Z fields.
					Load0Q114( ) ;
				}
				EndLevel0Q114( ) ;
			}
			CloseExtendedTableCursors0Q114( ) ;
		}

		/// <summary>
		/// Unlike Insert, this does not call ZM first, so the concurrency check compares the
		/// snapshot taken at load time. After a successful write, getByPrimaryKey re-reads the row
		/// so that A and Z match the database.
		/// </summary>
		protected void Update0Q114( )
		{
			BeforeValidate0Q114( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q114( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q114( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q114( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0Q114( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000Q9 */
							pr_default.execute(40, new Object[] {A659AppNameLng, n660AppDscLng, A660AppDscLng, A1RepId, A131AppId, A658AppLngId});
							// Only status 103 (locked) is checked after the update statement.
							pr_default.close(40);
							dsDefault.SmartCacheProvider.SetUpdated("ApplicationLng") ;
							if ( (pr_default.getStatus(40) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationLng"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0Q114( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									getByPrimaryKey0Q114( ) ;
								}
							}
							else
							{
								// Also reached after the lock status above sets AnyError, so a
								// lock yields both the lock message and this general message.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0Q114( ) ;
			}
			CloseExtendedTableCursors0Q114( ) ;
		}

		protected void DeferredUpdate0Q114( )
		{
		}

		/// <summary>
		/// Forces "DLT" at entry, so the concurrency check always runs, and there is no
		/// extended-table check. No status of the delete cursor is inspected.
		/// </summary>
		protected void Delete0Q114( )
		{
			Gx_mode = "DLT";
			BeforeValidate0Q114( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q114( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0Q114( ) ;
				AfterConfirm0Q114( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0Q114( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000Q10 */
						pr_default.execute(41, new Object[] {A1RepId, A131AppId, A658AppLngId});
						pr_default.close(41);
						dsDefault.SmartCacheProvider.SetUpdated("ApplicationLng") ;
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
							/* End of After( delete) rules */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Gx_mode is already "DLT" here, so the saved and restored value is "DLT" and the mode
			// stays "DLT" after Delete returns.
			sMode114 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0Q114( ) ;
			Gx_mode = sMode114;
		}

		protected void OnDeleteControls0Q114( )
		{
			standaloneModal0Q114( ) ;
		}

		/// <summary>
		/// Closes cursor 4 only outside "INS", which matches CheckOptimisticConcurrency opening it
		/// only then. On error it also clears context.wjLoc and nUserReturn.
		/// </summary>
		protected void EndLevel0Q114( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(4);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 42 over every ApplicationLng row of the current RepId and AppId and loads
		/// the first one. The cursor stays open: follow with ScanKeyNext for more rows and
		/// ScanKeyEnd to close it.
		/// </summary>
		public void ScanKeyStart0Q114( )
		{
			/* Using cursor BC000Q44 */
			pr_default.execute(42, new Object[] {A1RepId, A131AppId});
			RcdFound114 = 0;
			if ( (pr_default.getStatus(42) != 101) )
			{
				RcdFound114 = 1;
				A658AppLngId = BC000Q44_A658AppLngId[0];
				A659AppNameLng = BC000Q44_A659AppNameLng[0];
				A660AppDscLng = BC000Q44_A660AppDscLng[0];
				n660AppDscLng = BC000Q44_n660AppDscLng[0];
			}
		}

		/// <summary>
		/// RcdFound114 is reset before loading, so it reads 0 once the cursor is exhausted (status
		/// 101).
		/// </summary>
		protected void ScanKeyNext0Q114( )
		{
			pr_default.readNext(42);
			RcdFound114 = 0;
			ScanKeyLoad0Q114( ) ;
		}

		/// <summary>
		/// Copies the current cursor row into the A fields under a temporary "DSP" mode. It does
		/// not touch the Z snapshot.
		/// </summary>
		protected void ScanKeyLoad0Q114( )
		{
			sMode114 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(42) != 101) )
			{
				RcdFound114 = 1;
				A658AppLngId = BC000Q44_A658AppLngId[0];
				A659AppNameLng = BC000Q44_A659AppNameLng[0];
				A660AppDscLng = BC000Q44_A660AppDscLng[0];
				n660AppDscLng = BC000Q44_n660AppDscLng[0];
			}
			Gx_mode = sMode114;
		}

		protected void ScanKeyEnd0Q114( )
		{
			pr_default.close(42);
		}

		protected void AfterConfirm0Q114( )
		{
		}

		protected void BeforeInsert0Q114( )
		{
		}

		protected void BeforeUpdate0Q114( )
		{
		}

		protected void BeforeDelete0Q114( )
		{
		}

		protected void BeforeComplete0Q114( )
		{
		}

		protected void BeforeValidate0Q114( )
		{
		}

		protected void DisableAttributes0Q114( )
		{
		}

		protected void send_integrity_lvl_hashes0Q114( )
		{
		}

		/// <summary>
		/// Same scheme as ZM0Q114 for ApplicationProp: 30 or 0 copies only AppPropValue, and -30
		/// also copies the four key fields.
		/// </summary>
		protected void ZM0Q138( short GX_JID )
		{
			if ( ( GX_JID == 30 ) || ( GX_JID == 0 ) )
			{
				Z347AppPropValue = A347AppPropValue;
			}
			if ( GX_JID == -30 )
			{
				Z131AppId = A131AppId;
				Z345AppPropId = A345AppPropId;
				Z699AppPropToken = A699AppPropToken;
				Z347AppPropValue = A347AppPropValue;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal0Q138( )
		{
		}

		protected void standaloneModal0Q138( )
		{
		}

		/// <summary>
		/// ApplicationProp rows are keyed by RepId, AppId, AppPropId and AppPropToken. The value
		/// and its null flag n347AppPropValue come from cursor 43.
		/// </summary>
		protected void Load0Q138( )
		{
			/* Using cursor BC000Q45 */
			pr_default.execute(43, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
			if ( (pr_default.getStatus(43) != 101) )
			{
				RcdFound138 = 1;
				A347AppPropValue = BC000Q45_A347AppPropValue[0];
				n347AppPropValue = BC000Q45_n347AppPropValue[0];
				ZM0Q138( -30) ;
			}
			pr_default.close(43);
			OnLoadActions0Q138( ) ;
		}

		protected void OnLoadActions0Q138( )
		{
		}

		protected void CheckExtendedTable0Q138( )
		{
			Gx_BScreen = 1;
			standaloneModal0Q138( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0Q138( )
		{
		}

		protected void enableDisable0Q138( )
		{
		}

		/// <summary>
		/// Existence test on the four-part key through cursor 44. It only sets RcdFound138.
		/// </summary>
		protected void GetKey0Q138( )
		{
			/* Using cursor BC000Q46 */
			pr_default.execute(44, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
			if ( (pr_default.getStatus(44) != 101) )
			{
				RcdFound138 = 1;
			}
			else
			{
				RcdFound138 = 0;
			}
			pr_default.close(44);
		}

		/// <summary>
		/// Same flow as getByPrimaryKey0Q114, using cursor 3 and sMode138 to save and restore
		/// Gx_mode.
		/// </summary>
		protected void getByPrimaryKey0Q138( )
		{
			/* Using cursor BC000Q5 */
			pr_default.execute(3, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM0Q138( 30) ;
				RcdFound138 = 1;
				InitializeNonKey0Q138( ) ;
				A345AppPropId = BC000Q5_A345AppPropId[0];
				A699AppPropToken = BC000Q5_A699AppPropToken[0];
				A347AppPropValue = BC000Q5_A347AppPropValue[0];
				n347AppPropValue = BC000Q5_n347AppPropValue[0];
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z345AppPropId = A345AppPropId;
				Z699AppPropToken = A699AppPropToken;
				sMode138 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Q138( ) ;
				Load0Q138( ) ;
				Gx_mode = sMode138;
			}
			else
			{
				RcdFound138 = 0;
				InitializeNonKey0Q138( ) ;
				sMode138 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Q138( ) ;
				Gx_mode = sMode138;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes0Q138( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Only AppPropValue is compared against the re-read row from cursor 2. Cursor 2 stays open
		/// until EndLevel0Q138.
		/// </summary>
		protected void CheckOptimisticConcurrency0Q138( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor BC000Q4 */
				pr_default.execute(2, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationProp"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z347AppPropValue, BC000Q4_A347AppPropValue[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ApplicationProp"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Same staged insert as Insert0Q114. The null flag is passed just before the value, and
		/// status 1 after the insert means a duplicate key.
		/// </summary>
		protected void Insert0Q138( )
		{
			BeforeValidate0Q138( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q138( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0Q138( 0) ;
				CheckOptimisticConcurrency0Q138( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q138( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Q138( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000Q47 */
							pr_default.execute(45, new Object[] {A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue, A1RepId});
							pr_default.close(45);
							dsDefault.SmartCacheProvider.SetUpdated("ApplicationProp") ;
							if ( (pr_default.getStatus(45) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									/* Start of After( insert) rules */
									/* End of After( insert) rules */
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load0Q138( ) ;
				}
				EndLevel0Q138( ) ;
			}
			CloseExtendedTableCursors0Q138( ) ;
		}

		/// <summary>
		/// After a successful update through cursor 46, getByPrimaryKey0Q138 refreshes A and Z from
		/// the stored row.
		/// </summary>
		protected void Update0Q138( )
		{
			BeforeValidate0Q138( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q138( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q138( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q138( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0Q138( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000Q48 */
							pr_default.execute(46, new Object[] {n347AppPropValue, A347AppPropValue, A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
							pr_default.close(46);
							dsDefault.SmartCacheProvider.SetUpdated("ApplicationProp") ;
							if ( (pr_default.getStatus(46) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationProp"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0Q138( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									getByPrimaryKey0Q138( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0Q138( ) ;
			}
			CloseExtendedTableCursors0Q138( ) ;
		}

		protected void DeferredUpdate0Q138( )
		{
		}

		/// <summary>
		/// Deletes by the four-part key through cursor 47 and leaves Gx_mode set to "DLT", as
		/// Delete0Q114 does.
		/// </summary>
		protected void Delete0Q138( )
		{
			Gx_mode = "DLT";
			BeforeValidate0Q138( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q138( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0Q138( ) ;
				AfterConfirm0Q138( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0Q138( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000Q49 */
						pr_default.execute(47, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
						pr_default.close(47);
						dsDefault.SmartCacheProvider.SetUpdated("ApplicationProp") ;
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
							/* End of After( delete) rules */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode138 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0Q138( ) ;
			Gx_mode = sMode138;
		}

		protected void OnDeleteControls0Q138( )
		{
			standaloneModal0Q138( ) ;
		}

		/// <summary>
		/// Closes cursor 2 outside "INS", which pairs with the concurrency read.
		/// </summary>
		protected void EndLevel0Q138( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(2);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Cursor 48 walks every property row of the current RepId and AppId. Close it with
		/// ScanKeyEnd0Q138.
		/// </summary>
		public void ScanKeyStart0Q138( )
		{
			/* Using cursor BC000Q50 */
			pr_default.execute(48, new Object[] {A1RepId, A131AppId});
			RcdFound138 = 0;
			if ( (pr_default.getStatus(48) != 101) )
			{
				RcdFound138 = 1;
				A345AppPropId = BC000Q50_A345AppPropId[0];
				A699AppPropToken = BC000Q50_A699AppPropToken[0];
				A347AppPropValue = BC000Q50_A347AppPropValue[0];
				n347AppPropValue = BC000Q50_n347AppPropValue[0];
			}
		}

		/// <summary>
		/// Advances cursor 48, and RcdFound138 stays 0 once no row remains.
		/// </summary>
		protected void ScanKeyNext0Q138( )
		{
			pr_default.readNext(48);
			RcdFound138 = 0;
			ScanKeyLoad0Q138( ) ;
		}

		protected void ScanKeyLoad0Q138( )
		{
			sMode138 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(48) != 101) )
			{
				RcdFound138 = 1;
				A345AppPropId = BC000Q50_A345AppPropId[0];
				A699AppPropToken = BC000Q50_A699AppPropToken[0];
				A347AppPropValue = BC000Q50_A347AppPropValue[0];
				n347AppPropValue = BC000Q50_n347AppPropValue[0];
			}
			Gx_mode = sMode138;
		}

		protected void ScanKeyEnd0Q138( )
		{
			pr_default.close(48);
		}

		protected void AfterConfirm0Q138( )
		{
		}

		protected void BeforeInsert0Q138( )
		{
		}

		protected void BeforeUpdate0Q138( )
		{
		}

		protected void BeforeDelete0Q138( )
		{
		}

		protected void BeforeComplete0Q138( )
		{
		}

		protected void BeforeValidate0Q138( )
		{
		}

		protected void DisableAttributes0Q138( )
		{
		}

		protected void send_integrity_lvl_hashes0Q138( )
		{
		}

		/// <summary>
		/// For ApplicationNum, 31 or 0 snapshots AppNumLast and AppNumDate, and -31 also snapshots
		/// the key fields.
		/// </summary>
		protected void ZM0Q123( short GX_JID )
		{
			if ( ( GX_JID == 31 ) || ( GX_JID == 0 ) )
			{
				Z678AppNumLast = A678AppNumLast;
				Z679AppNumDate = A679AppNumDate;
			}
			if ( GX_JID == -31 )
			{
				Z131AppId = A131AppId;
				Z677AppNumId = A677AppNumId;
				Z678AppNumLast = A678AppNumLast;
				Z679AppNumDate = A679AppNumDate;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal0Q123( )
		{
		}

		protected void standaloneModal0Q123( )
		{
		}

		/// <summary>
		/// Reads AppNumLast and AppNumDate by RepId, AppId and AppNumId through cursor 49. This
		/// level has no null-flag fields.
		/// </summary>
		protected void Load0Q123( )
		{
			/* Using cursor BC000Q51 */
			pr_default.execute(49, new Object[] {A1RepId, A131AppId, A677AppNumId});
			if ( (pr_default.getStatus(49) != 101) )
			{
				RcdFound123 = 1;
				A678AppNumLast = BC000Q51_A678AppNumLast[0];
				A679AppNumDate = BC000Q51_A679AppNumDate[0];
				ZM0Q123( -31) ;
			}
			pr_default.close(49);
			OnLoadActions0Q123( ) ;
		}

		protected void OnLoadActions0Q123( )
		{
		}

		protected void CheckExtendedTable0Q123( )
		{
			Gx_BScreen = 1;
			standaloneModal0Q123( ) ;
			Gx_BScreen = 0;
			// A677AppNumId must exactly equal one of the ten listed ids. For example, "AppMenu"
			// passes, while any other string such as "Menu" adds an OutOfRange message for "Id"
			// and sets AnyError.
			if ( ! ( ( StringUtil.StrCmp(A677AppNumId, "Repository") == 0 ) || ( StringUtil.StrCmp(A677AppNumId, "SecurityPolicy") == 0 ) || ( StringUtil.StrCmp(A677AppNumId, "Role") == 0 ) || ( StringUtil.StrCmp(A677AppNumId, "AppType") == 0 ) || ( StringUtil.StrCmp(A677AppNumId, "AppTypeResource") == 0 ) || ( StringUtil.StrCmp(A677AppNumId, "AppTypeAction") == 0 ) || ( StringUtil.StrCmp(A677AppNumId, "Application") == 0 ) || ( StringUtil.StrCmp(A677AppNumId, "AppEnv") == 0 ) || ( StringUtil.StrCmp(A677AppNumId, "AppMenu") == 0 ) || ( StringUtil.StrCmp(A677AppNumId, "AppMenuOption") == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Id", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors0Q123( )
		{
		}

		protected void enableDisable0Q123( )
		{
		}

		protected void GetKey0Q123( )
		{
			/* Using cursor BC000Q52 */
			pr_default.execute(50, new Object[] {A1RepId, A131AppId, A677AppNumId});
			if ( (pr_default.getStatus(50) != 101) )
			{
				RcdFound123 = 1;
			}
			else
			{
				RcdFound123 = 0;
			}
			pr_default.close(50);
		}

		/// <summary>
		/// Loads the ApplicationNum row through cursor 1, saving and restoring Gx_mode with
		/// sMode123 as the other levels do.
		/// </summary>
		protected void getByPrimaryKey0Q123( )
		{
			/* Using cursor BC000Q3 */
			pr_default.execute(1, new Object[] {A1RepId, A131AppId, A677AppNumId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0Q123( 31) ;
				RcdFound123 = 1;
				InitializeNonKey0Q123( ) ;
				A677AppNumId = BC000Q3_A677AppNumId[0];
				A678AppNumLast = BC000Q3_A678AppNumLast[0];
				A679AppNumDate = BC000Q3_A679AppNumDate[0];
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z677AppNumId = A677AppNumId;
				sMode123 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Q123( ) ;
				Load0Q123( ) ;
				Gx_mode = sMode123;
			}
			else
			{
				RcdFound123 = 0;
				InitializeNonKey0Q123( ) ;
				sMode123 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Q123( ) ;
				Gx_mode = sMode123;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes0Q123( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// AppNumLast and AppNumDate are compared by value with !=, so any change to either stored
		/// value since the load, or a missing row, is reported as RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency0Q123( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor BC000Q2 */
				pr_default.execute(0, new Object[] {A1RepId, A131AppId, A677AppNumId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationNum"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( Z678AppNumLast != BC000Q2_A678AppNumLast[0] ) || ( Z679AppNumDate != BC000Q2_A679AppNumDate[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ApplicationNum"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// The extended check here is the AppNumId range test, so an unlisted id stops the insert
		/// before any cursor runs. The statement passes AppId, AppNumId, AppNumLast, AppNumDate and
		/// RepId, with no null flags.
		/// </summary>
		protected void Insert0Q123( )
		{
			BeforeValidate0Q123( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q123( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0Q123( 0) ;
				CheckOptimisticConcurrency0Q123( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q123( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Q123( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000Q53 */
							pr_default.execute(51, new Object[] {A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate, A1RepId});
							pr_default.close(51);
							dsDefault.SmartCacheProvider.SetUpdated("ApplicationNum") ;
							if ( (pr_default.getStatus(51) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									/* Start of After( insert) rules */
									/* End of After( insert) rules */
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load0Q123( ) ;
				}
				EndLevel0Q123( ) ;
			}
			CloseExtendedTableCursors0Q123( ) ;
		}
	}
}
