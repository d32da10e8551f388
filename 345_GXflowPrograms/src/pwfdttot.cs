/*
 * Formats the time-of-day part of a DateTime as an "hh:mm:ss" string, with each part padded to two
 * digits. The date part is ignored. It opens no cursors, so cleanup only closes connections when
 * this procedure created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GXflow.Programs;
namespace GXflow.Programs
{
	public class pwfdttot : GXProcedure
	{
		public pwfdttot( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Reuses the caller's context, so no data stores are loaded here and the caller's
		/// connections stay open after cleanup.
		/// </summary>
		public pwfdttot( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize only resets the strings, and the result is built in ExecutePrivate.
		/// </summary>
		public void execute( DateTime aP0_datetime ,
                          out string aP1_t )
		{
			this.AV9datetime = aP0_datetime;
			this.AV10t = "" ;
			initialize();
			ExecutePrivate();
			aP1_t=this.AV10t;
		}

		public string executeUdp( DateTime aP0_datetime )
		{
			execute(aP0_datetime, out aP1_t);
			return AV10t ;
		}

		public void executeSubmit( DateTime aP0_datetime ,
                                out string aP1_t )
		{
			this.AV9datetime = aP0_datetime;
			this.AV10t = "" ;
			SubmitImpl();
			aP1_t=this.AV10t;
		}

		protected override void ExecutePrivate( )
		{
			// Str with length 10 and 0 decimals yields a space-padded number, so Trim must run
			// before the length check. Hour 9 becomes "9" and then "09".
			AV13hh = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV9datetime)), 10, 0));
			if ( StringUtil.Len( AV13hh) < 2 )
			{
				AV13hh = "0"+AV13hh;
			}
			AV11mm = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV9datetime)), 10, 0));
			if ( StringUtil.Len( AV11mm) < 2 )
			{
				AV11mm = "0"+AV11mm;
			}
			AV12ss = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV9datetime)), 10, 0));
			if ( StringUtil.Len( AV12ss) < 2 )
			{
				AV12ss = "0"+AV12ss;
			}
			// A time of 09:05:07 gives "09:05:07". Only whole seconds are read, so fractions of a
			// second are dropped.
			AV10t = AV13hh+":"+AV11mm+":"+AV12ss;
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this procedure created its own context.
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

		public override void initialize( )
		{
			AV10t = "";
			AV13hh = "";
			AV11mm = "";
			AV12ss = "";
		}

		private string AV10t ;
		private string AV13hh ;
		private string AV11mm ;
		private string AV12ss ;
		private DateTime AV9datetime ;
		private string aP1_t ;

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema!=String.Empty) return GXflowDBSchema + "."; else return String.Empty; }
		}
	}

}
