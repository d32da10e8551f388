/*
 * Adds a restriction to a collection only when no equal one is already in it. Two restrictions
 * count as equal when their JSON serializations match exactly as strings. execute does the work on
 * the caller's thread and hands the same collection back through the ref parameter. executeUdp
 * wraps that as a function, and executeSubmit runs a fresh instance on the thread pool. cleanup,
 * called at the end of executePrivate, closes connections only when the instance built its own
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Builder;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class addrestrictiontocollection : GXProcedure
	{
		/// <summary>
		/// Entry-point constructor: it builds its own context and loads the data stores, and IsMain
		/// then makes cleanup close the connections.
		/// </summary>
		public addrestrictiontocollection()
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open for the caller.
		/// </summary>
		public addrestrictiontocollection( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtRestriction aP0_Restriction ,
					     ref GeneXus.Utils.IGxCollection aP1_Restrictions )
		{
			this.AV8Restriction = aP0_Restriction;
			this.AV9Restrictions = aP1_Restrictions;
			initialize();
			executePrivate();
			aP1_Restrictions=this.AV9Restrictions;
		}

		public GeneXus.Utils.IGxCollection executeUdp( SdtRestriction aP0_Restriction )
		{
			execute(aP0_Restriction, ref aP1_Restrictions);
			return AV9Restrictions ;
		}

		public void executeSubmit( SdtRestriction aP0_Restriction ,
								   ref GeneXus.Utils.IGxCollection aP1_Restrictions )
		{
			addrestrictiontocollection objaddrestrictiontocollection;
			objaddrestrictiontocollection = new addrestrictiontocollection();
			objaddrestrictiontocollection.AV8Restriction = aP0_Restriction;
			objaddrestrictiontocollection.AV9Restrictions = aP1_Restrictions;
			objaddrestrictiontocollection.context.SetSubmitInitialConfig(context);
			objaddrestrictiontocollection.initialize();
			// The queued instance already has its inputs and has been initialized; this method
			// returns without waiting for it to finish.
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objaddrestrictiontocollection);
			aP1_Restrictions=this.AV9Restrictions;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((addrestrictiontocollection)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
         AV11Found = false;
         // Serialized once, so every item is compared against the same string.
         AV12RestrictionJSON = AV8Restriction.ToJSonString(false);
         AV15GXV1 = 1;
         // Items are indexed from 1 to Count. An empty collection skips the loop, so the
         // restriction is then added.
         while ( AV15GXV1 <= AV9Restrictions.Count )
         {
            AV10RestrictionAux = ((SdtRestriction)AV9Restrictions.Item(AV15GXV1));
            // The first match stops the scan, and items after it are not examined.
            if ( StringUtil.StrCmp(AV10RestrictionAux.ToJSonString(false), AV12RestrictionJSON) == 0 )
            {
               AV11Found = true;
               if (true) break;
            }
            AV15GXV1 = (int)(AV15GXV1+1);
         }
         if ( ! AV11Found )
         {
            // Reached only when no item matched, so calling this repeatedly with the same
            // restriction adds it just once.
            AV9Restrictions.Add(AV8Restriction, 0);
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

		protected void CloseOpenCursors()
		{
			}

		public override void initialize( )
		{
			AV12RestrictionJSON = "";
			AV10RestrictionAux = new SdtRestriction(context);
			context.Gx_err = 0;
			}

		private int AV15GXV1 ;
		private string AV12RestrictionJSON ;
		private bool AV11Found ;
		private GeneXus.Utils.IGxCollection aP1_Restrictions ;
		[ObjectCollection(ItemType=typeof( SdtRestriction ))]
		private GeneXus.Utils.IGxCollection AV9Restrictions ;
		private SdtRestriction AV8Restriction ;
		private SdtRestriction AV10RestrictionAux ;
	}

}
