/*
 * Builds a generic GAM object of type "User" from a GAM user, copying its trimmed GUID, name,
 * first name, last name and email and leaving the numeric id, description and external id blank.
 * execute and executeUdp run this inline on the caller's context, while executeSubmit configures a
 * separate instance and queues its executePrivate on the thread pool. Every path sets the fields,
 * calls initialize, then executePrivate, which finishes with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class gamusertogamobject : GeneXus.Procedure.GXProcedure
	{
		public gamusertogamobject( )
		{
			// The parameterless constructor owns a new context, so IsMain is true and cleanup
			// later closes that context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}
		public gamusertogamobject( IGxContext context )
		{
			// With a caller's context the connections belong to the caller, so IsMain is false and
			// cleanup leaves them open.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGAMUser aP0_GAMUser ,
						  out SdtGAMObject aP1_GAMObject )
		{
			this.AV10GAMUser = aP0_GAMUser;
			this.AV9GAMObject = new SdtGAMObject(context) ;
			initialize();
			executePrivate();
			aP1_GAMObject=this.AV9GAMObject;
		}

		public SdtGAMObject executeUdp( SdtGAMUser aP0_GAMUser )
		{
			// The field aP1_GAMObject only fills the out slot; the same object is returned through
			// the return value.
			execute(aP0_GAMUser, out aP1_GAMObject);
			return AV9GAMObject ;
		}

		public void executeSubmit( SdtGAMUser aP0_GAMUser ,
								  out SdtGAMObject aP1_GAMObject )
		{
			gamusertogamobject objgamusertogamobject;
			objgamusertogamobject = new gamusertogamobject();
			objgamusertogamobject.AV10GAMUser = aP0_GAMUser;
			objgamusertogamobject.AV9GAMObject = new SdtGAMObject(context) ;
			objgamusertogamobject.context.SetSubmitInitialConfig(context);
			objgamusertogamobject.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgamusertogamobject);
			aP1_GAMObject=this.AV9GAMObject;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((gamusertogamobject)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV9GAMObject.gxTpr_Type = "User";
			AV9GAMObject.gxTpr_Guid = StringUtil.Trim( AV10GAMUser.gxTpr_Guid);
			AV9GAMObject.gxTpr_Name = StringUtil.Trim( AV10GAMUser.gxTpr_Name);
			AV9GAMObject.gxTpr_Firstname = StringUtil.Trim( AV10GAMUser.gxTpr_Firstname);
			AV9GAMObject.gxTpr_Lastname = StringUtil.Trim( AV10GAMUser.gxTpr_Lastname);
			AV9GAMObject.gxTpr_Email = StringUtil.Trim( AV10GAMUser.gxTpr_Email);
			AV9GAMObject.gxTpr_Id = 0;
			AV9GAMObject.gxTpr_Description = "";
			// Only an authentication type name equal to "local" maps to 0 and so to false; any
			// other name maps to 1 and so to true.
			AV9GAMObject.gxTpr_Isexternal = (bool)(((StringUtil.StrCmp(AV10GAMUser.gxTpr_Authenticationtypename, "local")==0) ? 0 : 1)==1);
			AV9GAMObject.gxTpr_Externalid = "";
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
			context.Gx_err = 0;
		}

		private SdtGAMObject aP1_GAMObject ;
		private SdtGAMObject AV9GAMObject ;
		private SdtGAMUser AV10GAMUser ;
	}

}
