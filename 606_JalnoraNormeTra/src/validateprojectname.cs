/*
 * Checks a project name and reports why it was rejected. A name that contains a space fails with a
 * whitespace message. Otherwise each character is checked in turn against a list of ASCII digits,
 * letters and underscore, and the first character outside that list fails with a valid-characters
 * message. A name that passes leaves isValid true and Reason empty. executeUdp returns the Reason
 * text and gives the flag as an out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;

namespace Jalnora.NormeTra
{
	public class validateprojectname : GXProcedure
	{
		/// <summary>
		/// Standalone use: owns its context, and cleanup closes its connections.
		/// </summary>
		public validateprojectname( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public validateprojectname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ProjectName ,
							out bool aP1_isValid ,
							out string aP2_Reason )
		{
			this.AV8ProjectName = aP0_ProjectName;
			this.AV9isValid = false ;
			this.AV10Reason = "" ;
			initialize();
			executePrivate();
			aP1_isValid=this.AV9isValid;
			aP2_Reason=this.AV10Reason;
		}

		public string executeUdp( string aP0_ProjectName ,
								 out bool aP1_isValid )
		{
			execute(aP0_ProjectName, out aP1_isValid, out aP2_Reason);
			return AV10Reason ;
		}

		public void executeSubmit( string aP0_ProjectName ,
								  out bool aP1_isValid ,
								  out string aP2_Reason )
		{
			validateprojectname objvalidateprojectname;
			objvalidateprojectname = new validateprojectname();
			objvalidateprojectname.AV8ProjectName = aP0_ProjectName;
			objvalidateprojectname.AV9isValid = false ;
			objvalidateprojectname.AV10Reason = "" ;
			objvalidateprojectname.context.SetSubmitInitialConfig(context);
			objvalidateprojectname.initialize();
			Submit( executePrivateCatch,objvalidateprojectname);
			aP1_isValid=this.AV9isValid;
			aP2_Reason=this.AV10Reason;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((validateprojectname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Only ASCII digits, letters and underscore are listed, so accented letters and
			// hyphens fail.
			AV11validChars = "1234567890_qwertyuioplkjhgfdsazxcvbnmQWERTYUIOPLKJHGFDSAZXCVBNM";
			AV9isValid = true;
			// The space check comes first, so "a b-c" gets the whitespace message and not the
			// characters message.
			if ( StringUtil.Contains( AV8ProjectName, " ") )
			{
				AV9isValid = false;
				AV10Reason = context.GetMessage( "White spaces are not allowed in Project Name", "");
			}
			else
			{
				// Positions are 1-based and run from 1 through Len.
				AV12x = 1;
				while ( AV12x <= StringUtil.Len( AV8ProjectName) )
				{
					// Example: "my-proj" passes 'm' and 'y', fails at position 3 ('-'), and the
					// loop stops there. "Proj_1" passes all six characters. An empty name skips
					// the loop and stays valid.
					if ( ! ( StringUtil.Contains( AV11validChars, StringUtil.CharAt( AV8ProjectName, (short)((short)(AV12x))))) )
					{
						AV9isValid = false;
						AV10Reason = context.GetMessage( "Valid characters for Project Name are numbers, letters and '_'", "");
						if (true) break;
					}
					AV12x = (short)(AV12x+1);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Reset so a reason from an earlier run does not carry over.
			AV10Reason = "";
			AV11validChars = "";
		}

		private short AV12x ;
		private string AV10Reason ;
		private string AV11validChars ;
		private bool AV9isValid ;
		private string AV8ProjectName ;
		private bool aP1_isValid ;
		private string aP2_Reason ;
	}

}
