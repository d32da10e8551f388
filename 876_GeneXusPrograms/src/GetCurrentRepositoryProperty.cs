/*
 * Looks up a property of the GAM repository by name and returns its value, falling back to a
 * separate default-value procedure when no property matches. Each public entry point stores the
 * name in a field and calls initialize to create fresh repository and property objects. It then
 * runs executePrivate, which loads the repository, scans its property list and finally calls
 * cleanup. executeSubmit instead runs these steps on a new instance on a thread pool thread,
 * logging any exception to the event log before rethrowing it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public class getcurrentrepositoryproperty : GXProcedure
	{
		/// <summary>
		/// Standalone construction makes its own context and marks the instance as main, so cleanup
		/// will also close that context's connections.
		/// </summary>
		public getcurrentrepositoryproperty( ) : base()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Reuses the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public getcurrentrepositoryproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( String aP0_PropName ,
							 out String aP1_PropValue )
		{
			this.AV8PropName = aP0_PropName;
			this.AV9PropValue = "" ;
			initialize();
			executePrivate();
			aP1_PropValue=this.AV9PropValue;
		}

		/// <summary>
		/// Same steps as execute, but the value is returned instead of passed through an out
		/// parameter.
		/// </summary>
		public String executeUdp( String aP0_PropName )
		{
			this.AV8PropName = aP0_PropName;
			this.AV9PropValue = "" ;
			initialize();
			executePrivate();
			aP1_PropValue=this.AV9PropValue;
			return AV9PropValue ;
		}

		public void executeSubmit( String aP0_PropName ,
								   out String aP1_PropValue )
		{
			getcurrentrepositoryproperty objgetcurrentrepositoryproperty;
			objgetcurrentrepositoryproperty = new getcurrentrepositoryproperty();
			objgetcurrentrepositoryproperty.AV8PropName = aP0_PropName;
			objgetcurrentrepositoryproperty.AV9PropValue = "" ;
			objgetcurrentrepositoryproperty.context.SetSubmitInitialConfig(context);
			objgetcurrentrepositoryproperty.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetcurrentrepositoryproperty);
			aP1_PropValue=this.AV9PropValue;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getcurrentrepositoryproperty)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Loads the repository whose id is reported by a new repository object created on the
			// same context.
			AV10GAMRepository.load( new SdtGAMRepository(context).getid());
			AV12Found = false;
			AV15GXV1 = 1;
			// The property collection is indexed from 1. The loop does not stop at a match, so if
			// several properties share the requested id, the last one's value wins.
			while ( AV15GXV1 <= AV10GAMRepository.gxTpr_Properties.Count )
			{
				AV11GAMProperty = ((SdtGAMProperty)AV10GAMRepository.gxTpr_Properties.Item(AV15GXV1));
				if ( StringUtil.StrCmp(AV11GAMProperty.gxTpr_Id, AV8PropName) == 0 )
				{
					AV9PropValue = AV11GAMProperty.gxTpr_Value;
					AV12Found = true;
				}
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			// The default procedure is consulted only when no id matched; a matching property with
			// an empty value is returned as is.
			if ( ! AV12Found )
			{
				GXt_char1 = AV9PropValue;
				new getcurrentrepositorypropertydefaultvalue(context ).execute(  AV8PropName, out  GXt_char1) ;
				AV9PropValue = GXt_char1;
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
			AV10GAMRepository = new SdtGAMRepository(context);
			AV11GAMProperty = new SdtGAMProperty(context);
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private int AV15GXV1 ;
		private string AV8PropName ;
		private string AV9PropValue ;
		private string GXt_char1 ;
		private bool AV12Found ;
		private string aP1_PropValue ;
		private SdtGAMRepository AV10GAMRepository ;
		private SdtGAMProperty AV11GAMProperty ;
	}

}
