/*
 * Undoes a document checkout identified by a state string made of a content id, "@" and a version.
 * ExecutePrivate splits the string and passes the user code and both numbers to
 * pwfinternalundodocumentcheckout, which fills the error code. It then hands that code to
 * pwfcommit. The error reaches the caller through execute's out parameter or executeUdp's return
 * value.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pwfdtdiundocheckout : GeneXus.Procedure.GXProcedure
	{
		public pwfdtdiundocheckout()
		{
			// Owns a fresh context, so cleanup closes its connections.
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfdtdiundocheckout(IGxContext context)
		{
			this.context = context;	
			IsMain = false;
		}

		public void execute( string aP0_docInstState ,
							 string aP1_WFUsrCod ,
							 out short aP2_WFError )
		{
			this.AV41docInstState = aP0_docInstState;
			this.AV20WFUsrCod = aP1_WFUsrCod;
			this.AV14WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_WFError=this.AV14WFError;
		}

		public short executeUdp( string aP0_docInstState ,
								 string aP1_WFUsrCod )
		{
			execute(aP0_docInstState, aP1_WFUsrCod, out aP2_WFError);
			return AV14WFError ;
		}

		public void executeSubmit( string aP0_docInstState ,
								   string aP1_WFUsrCod ,
								   out short aP2_WFError )
		{
			this.AV41docInstState = aP0_docInstState;
			this.AV20WFUsrCod = aP1_WFUsrCod;
			this.AV14WFError = 0 ;
			SubmitImpl();
			aP2_WFError=this.AV14WFError;
		}

		protected override void ExecutePrivate()
		{
			// StringSearch gives the 1-based position of "@", or 0 when it is absent.
			AV42pos = (short)(StringUtil.StringSearch( AV41docInstState, "@", 1));
			if ( AV42pos > 0 )
			{
				// For "123@4", '@' is at 4, so pos 3 is the id length and characters 1–3 give id
				// 123. pos 5 then points just past '@', and up to 6 characters from there give
				// version 4.
				AV42pos = (short)(AV42pos-1);
				AV37CAConId = (long)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV41docInstState, 1, (int)(AV42pos)), "."), 18, MidpointRounding.ToEven));
				AV42pos = (short)(AV42pos+2);
				AV38CAConVers = (int)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV41docInstState, (int)(AV42pos), 6), "."), 18, MidpointRounding.ToEven));
				new GXflow.Programs.pwfinternalundodocumentcheckout(context ).execute(  AV20WFUsrCod,  AV34task_id,  AV37CAConId,  AV38CAConVers, out  AV14WFError) ;
				// pwfcommit receives the error code from the undo step and is called whether that
				// code is zero or not.
				new GXflow.Programs.pwfcommit(context ).execute(  AV14WFError) ;
				cleanup();
			}
			else
			{
				// With no "@", nothing is undone and WFError stays 0, as set by execute.
				cleanup();
				return  ;
			}
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this procedure created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}
		static string GXflowDataStore
		{
			get {
				if ( GXflowDataStore_gxi == null )
				{
					// Read from configuration once, cached statically, and set to "Default" when
					// the key is absent.
					if ( ! Config.GetValueOf( "GXflowDataStore", out GXflowDataStore_gxi ) ) GXflowDataStore_gxi = "Default" ;
				}
				return GXflowDataStore_gxi ;
			}
		}

		static string GXflowDBSchema
		{
			get {
				if ( GXflowDBSchema_gxi == null )
				{
					if ( ! Config.GetValueOf( "GXflowDBSchema", out GXflowDBSchema_gxi ) ) GXflowDBSchema_gxi = "" ;
				}
				return GXflowDBSchema_gxi ;
			}
		}

		static string GXFlowDeclareRI
		{
			get {
				if ( GXFlowDeclareRI_gxi == null )
				{
					if ( ! Config.GetValueOf( "GXflowDeclareRI", out GXFlowDeclareRI_gxi ) ) GXFlowDeclareRI_gxi = "" ;
				}
				return GXFlowDeclareRI_gxi ;
			}
		}
		static string GXflowDBSchemaPrefix
		{
			get
			{
				// A non-empty schema gets a trailing dot, so it can prefix table names directly.
				if ( GXflowDBSchema != String.Empty )
				{
					return (GXflowDBSchema+".");
				}
				else
				{
					return (String.Empty);
				}
			}

		}


		static string GXflowDataStore_gxi ;
		static string GXflowDBSchema_gxi ;
		static string GXFlowDeclareRI_gxi ;
		private short AV14WFError ;
		private short AV42pos ;
		private int AV38CAConVers ;
		private long AV37CAConId ;
		private long AV34task_id ;
		private string AV41docInstState ;
		private string AV20WFUsrCod ;
		private short aP2_WFError ;
	}

}
