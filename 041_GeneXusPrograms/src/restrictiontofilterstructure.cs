/*
 * Turns a general restriction on one attribute into a filter expression string. The attribute's GX
 * type is looked up in the design model first, and if that lookup reports any error the output
 * stays empty. Otherwise, a restriction with exactly one value becomes an equality filter through
 * getequalfilterstructure. Any other count goes to getinfilterstructure, which returns an empty
 * string for zero values. The type that was found is passed along so each value can be written as
 * a constant of that type.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Builder;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class restrictiontofilterstructure : GXProcedure
	{
		public restrictiontofilterstructure()
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public restrictiontofilterstructure( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGxKBModel aP0_DesignModel ,
					     SdtGeneralRestriction aP1_Restriction ,
					     out string aP2_FilterStructure )
		{
			this.AV8DesignModel = aP0_DesignModel;
			this.AV11Restriction = aP1_Restriction;
			this.AV9FilterStructure = "" ;
			initialize();
			executePrivate();
			aP2_FilterStructure=this.AV9FilterStructure;
		}

		public string executeUdp( SdtGxKBModel aP0_DesignModel ,
								  SdtGeneralRestriction aP1_Restriction )
		{
			execute(aP0_DesignModel, aP1_Restriction, out aP2_FilterStructure);
			return AV9FilterStructure ;
		}

		public void executeSubmit( SdtGxKBModel aP0_DesignModel ,
								   SdtGeneralRestriction aP1_Restriction ,
								   out string aP2_FilterStructure )
		{
			restrictiontofilterstructure objrestrictiontofilterstructure;
			objrestrictiontofilterstructure = new restrictiontofilterstructure();
			objrestrictiontofilterstructure.AV8DesignModel = aP0_DesignModel;
			objrestrictiontofilterstructure.AV11Restriction = aP1_Restriction;
			objrestrictiontofilterstructure.AV9FilterStructure = "" ;
			objrestrictiontofilterstructure.context.SetSubmitInitialConfig(context);
			objrestrictiontofilterstructure.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objrestrictiontofilterstructure);
			aP2_FilterStructure=this.AV9FilterStructure;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((restrictiontofilterstructure)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
         GXt_char1 = AV10GXType;
         // Also fills the error collection, and its count decides whether any filter is built.
         new getattgxtype(context ).execute(  AV8DesignModel,  AV11Restriction.gxTpr_Attname, out  AV13GXqueryErrors, out  GXt_char1) ;
         AV10GXType = GXt_char1;
         // Any error leaves the output as the empty string set by execute; the errors themselves
         // are not passed back to the caller.
         if ( AV13GXqueryErrors.Count == 0 )
         {
            // For example, values ["5"] take the equality form, while ["5","7"] take the In form.
            // Zero values also take the In form and produce "".
            if ( AV11Restriction.gxTpr_Values.Count == 1 )
            {
               GXt_char1 = AV9FilterStructure;
               // Index 1 is the first value, since the collection is 1-based.
               new getequalfilterstructure(context ).execute(  AV11Restriction.gxTpr_Attname,  AV11Restriction.gxTpr_Values.GetString(1),  AV10GXType, out  GXt_char1) ;
               AV9FilterStructure = GXt_char1;
            }
            else
            {
               GXt_char1 = AV9FilterStructure;
               new getinfilterstructure(context ).execute(  AV11Restriction.gxTpr_Attname,  AV11Restriction.gxTpr_Values,  AV10GXType, out  GXt_char1) ;
               AV9FilterStructure = GXt_char1;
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

		protected void CloseOpenCursors()
		{
			}

		public override void initialize( )
		{
			AV10GXType = "";
			// A new, empty collection on each run, so errors from an earlier call are not counted.
			AV13GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			GXt_char1 = "";
			context.Gx_err = 0;
			}

		private string AV9FilterStructure ;
		private string AV10GXType ;
		private string GXt_char1 ;
		private string aP2_FilterStructure ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private GeneXus.Utils.IGxCollection AV13GXqueryErrors ;
		private SdtGxKBModel AV8DesignModel ;
		private SdtGeneralRestriction AV11Restriction ;
	}

}
