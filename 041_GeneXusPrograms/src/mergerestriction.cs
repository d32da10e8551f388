/*
 * Merges one restriction into a collection of restrictions keyed by attribute name. If no entry
 * has the same attribute name, the new restriction is added as it is. Otherwise the first matching
 * entry absorbs it under one of three rules. A "Total" type replaces the entry's type. A required
 * restriction marks the entry required. Any other restriction contributes the values the entry
 * lacks.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class mergerestriction : GXProcedure
	{
		public mergerestriction( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public mergerestriction( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The collection is passed by ref and written back after the merge, so callers receive the
		/// result through the same argument.
		/// </summary>
		public void execute( SdtRestriction aP0_Restriction ,
							 ref IGxCollection aP1_Restrictions )
		{
			this.AV8Restriction = aP0_Restriction;
			this.AV9Restrictions = aP1_Restrictions;
			initialize();
			executePrivate();
			aP1_Restrictions=this.AV9Restrictions;
		}

		public IGxCollection executeUdp( SdtRestriction aP0_Restriction )
		{
			this.AV8Restriction = aP0_Restriction;
			this.AV9Restrictions = aP1_Restrictions;
			initialize();
			executePrivate();
			aP1_Restrictions=this.AV9Restrictions;
			return AV9Restrictions ;
		}

		/// <summary>
		/// Queues the merge on a new instance on a thread-pool thread and returns without waiting
		/// for it.
		/// </summary>
		public void executeSubmit( SdtRestriction aP0_Restriction ,
								   ref IGxCollection aP1_Restrictions )
		{
			mergerestriction objmergerestriction;
			objmergerestriction = new mergerestriction();
			objmergerestriction.AV8Restriction = aP0_Restriction;
			objmergerestriction.AV9Restrictions = aP1_Restrictions;
			objmergerestriction.context.SetSubmitInitialConfig(context);
			objmergerestriction.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objmergerestriction);
			aP1_Restrictions=this.AV9Restrictions;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((mergerestriction)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV11Found = false;
			AV15GXV1 = 1;
			// Linear search by attribute name that breaks on the first match. AV10RestrictionAux
			// then holds that entry, and any later entry with the same name is never touched.
			while ( AV15GXV1 <= AV9Restrictions.Count )
			{
				AV10RestrictionAux = ((SdtRestriction)AV9Restrictions.Item(AV15GXV1));
				if ( StringUtil.StrCmp(AV10RestrictionAux.gxTpr_Attname, AV8Restriction.gxTpr_Attname) == 0 )
				{
					AV11Found = true;
					if (true) break;
				}
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			if ( ! AV11Found )
			{
				AV9Restrictions.Add(AV8Restriction, 0);
			}
			else
			{
				// The three merge rules are exclusive: a Total restriction only copies its type, a
				// required one only sets Required, and values are merged only when neither
				// applies.
				if ( StringUtil.StrCmp(AV8Restriction.gxTpr_Properties.gxTpr_Type, "Total") == 0 )
				{
					AV10RestrictionAux.gxTpr_Properties.gxTpr_Type = AV8Restriction.gxTpr_Properties.gxTpr_Type;
				}
				else
				{
					if ( AV8Restriction.gxTpr_Properties.gxTpr_Required )
					{
						AV10RestrictionAux.gxTpr_Properties.gxTpr_Required = true;
					}
					else
					{
						AV16GXV2 = 1;
						while ( AV16GXV2 <= AV8Restriction.gxTpr_Properties.gxTpr_Values.Count )
						{
							AV12Value = AV8Restriction.gxTpr_Properties.gxTpr_Values.GetString(AV16GXV2);
							// IndexOf is 1-based and returns 0 when the value is absent, so only
							// new values are added. Example: entry values A, B merged with B, C
							// give A, B, C.
							if ( AV10RestrictionAux.gxTpr_Properties.gxTpr_Values.IndexOf((object)(AV12Value))  == 0 )
							{
								AV10RestrictionAux.gxTpr_Properties.gxTpr_Values.Add(AV12Value, 0);
							}
							AV16GXV2 = (int)(AV16GXV2+1);
						}
					}
				}
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Resets the scratch entry and value before each run.
			AV10RestrictionAux = new SdtRestriction(context);
			AV12Value = "";
			context.Gx_err = 0;
		}

		private int AV15GXV1 ;
		private int AV16GXV2 ;
		private string AV12Value ;
		private bool AV11Found ;
		private IGxCollection aP1_Restrictions ;
		[GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtRestriction ))]
		private IGxCollection AV9Restrictions ;
		private SdtRestriction AV8Restriction ;
		private SdtRestriction AV10RestrictionAux ;
	}

}
