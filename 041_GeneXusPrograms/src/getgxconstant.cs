/*
 * Turns a raw value string into a literal in expression syntax, according to a one-letter type
 * code. Integers pass through unchanged, reals have their commas replaced by dots, and booleans
 * become True or False. Character values are wrapped in double quotes, and date and datetime
 * values in hash marks. Any other code, including an empty one, returns an empty string.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class getgxconstant : GeneXus.Procedure.GXProcedure {
		public getgxconstant()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getgxconstant( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_StrIn ,
							 string aP1_GXType ,
							 out string aP2_StrOut )
		{
			this.AV8StrIn = aP0_StrIn;
			this.AV10GXType = aP1_GXType;
			// This empty default is what an unrecognized type code returns.
			this.AV9StrOut = "" ;
			initialize();
			executePrivate();
aP2_StrOut=this.AV9StrOut;
		}

		public string executeUdp( string aP0_StrIn ,
								  string aP1_GXType )
		{
			this.AV8StrIn = aP0_StrIn;
			this.AV10GXType = aP1_GXType;
			this.AV9StrOut = "" ;
			initialize();
			executePrivate();
aP2_StrOut=this.AV9StrOut;
			return AV9StrOut ;
		}

		public void executeSubmit( string aP0_StrIn ,
								   string aP1_GXType ,
								   out string aP2_StrOut )
		{
			getgxconstant objgetgxconstant;
			objgetgxconstant = new getgxconstant();
			objgetgxconstant.AV8StrIn = aP0_StrIn;
			objgetgxconstant.AV10GXType = aP1_GXType;
			objgetgxconstant.AV9StrOut = "" ;
			objgetgxconstant.context.SetSubmitInitialConfig(context);
			objgetgxconstant.initialize();
			// The worker instance receives its own copies of the inputs and its own context seeded
			// from this one.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objgetgxconstant);
aP2_StrOut=this.AV9StrOut;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getgxconstant)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				// The exception is logged to the event log and then thrown again.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Each code is compared as a whole string against one letter, and the first match
			// decides the format.
			if ( StringUtil.StrCmp(AV10GXType, "I") == 0 )
			{
				AV9StrOut = AV8StrIn;
			}
			else
			{
				if ( StringUtil.StrCmp(AV10GXType, "R") == 0 )
				{
					// Every comma is replaced, so 1,5 gives 1.5; dots already present are kept.
					AV9StrOut = StringUtil.StringReplace( AV8StrIn, ",", ".");
				}
				else
				{
					if ( StringUtil.StrCmp(AV10GXType, "B") == 0 )
					{
						// The input is lower-cased before the comparison, so TRUE or True gives
						// True; anything else, including an empty string, gives False.
						AV9StrOut = ((StringUtil.StrCmp(StringUtil.Lower( AV8StrIn), "true")==0) ? "True" : "False");
					}
					else
					{
						if ( StringUtil.StrCmp(AV10GXType, "C") == 0 )
						{
							// Example: abc becomes "abc" with the double quotes included.
							AV9StrOut = "\"" + AV8StrIn + "\"";
						}
						else
						{
							if ( StringUtil.StrCmp(AV10GXType, "D") == 0 )
							{
								// Example: a value X becomes #X#, with the input text otherwise
								// unchanged.
								AV9StrOut = "#" + AV8StrIn + "#";
							}
							else
							{
								if ( StringUtil.StrCmp(AV10GXType, "T") == 0 )
								{
									// Datetime values use the same hash delimiters as dates.
									AV9StrOut = "#" + AV8StrIn + "#";
								}
							}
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
			// Only the context's error code needs resetting, since the fields are set by the
			// callers.
			context.Gx_err = 0;
		}

		private string AV8StrIn ;
		private string AV10GXType ;
		private string AV9StrOut ;
		private string aP2_StrOut ;
	}

}
