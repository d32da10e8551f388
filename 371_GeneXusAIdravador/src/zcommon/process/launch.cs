/*
 * Runs an operating-system command through GXUtil.Shell and reports the outcome as one of the
 * three gxdomainstatus values. launch asks environmentname for the platform, wraps the command in
 * cmd.exe /c or /bin/bash -c unless it already starts with an absolute path, strips line breaks,
 * then runs it synchronously or asynchronously. Every path ends in S111, which appends the status
 * to the accumulated log text and writes it through debug.log. gxdomainstatus uses the same static
 * lookup pattern as the domain classes above.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
namespace GeneXus.AI.dravador.zcommon.process
{
	/// <summary>
	/// Status values launch reports: Completed, Error for a missing command or a nonzero return
	/// code, and Exception when the shell call throws.
	/// </summary>
	public class gxdomainstatus
	{
		static System.Collections.Hashtable domain;
		static System.Collections.Hashtable domainMap;

		static gxdomainstatus()
		{
			domain = new System.Collections.Hashtable();
			domain["Completed"] = "Completed";
			domain["Exception"] = "Shell has raised an exception";
			domain["Error"] = "Shell command not executed";
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			string value = key==null?"":StringUtil.Trim( key);
			string msg = (string)domain[value]??"";
			return context.GetMessage(msg, "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string> ();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach(string key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap["Completed"] = "Completed";
				domainMap["Exception"] = "Exception";
				domainMap["Error"] = "Error";
			}
			return (string)domainMap[key];
		}

	}

	public class launch : GXProcedure
	{
		public void execute( string aP0_command ,
							 bool aP1_async ,
							 out string aP2_PrcStatus )
		{
			this.AV13command = aP0_command;
			this.AV8async = aP1_async;
			this.AV12PrcStatus = "" ;
			initialize();
			ExecutePrivate();
			aP2_PrcStatus=this.AV12PrcStatus;
		}

		public string executeUdp( string aP0_command ,
								  bool aP1_async )
		{
			execute(aP0_command, aP1_async, out aP2_PrcStatus);
			return AV12PrcStatus ;
		}

		public void executeSubmit( string aP0_command ,
								   bool aP1_async ,
								   out string aP2_PrcStatus )
		{
			this.AV13command = aP0_command;
			this.AV8async = aP1_async;
			this.AV12PrcStatus = "" ;
			SubmitImpl();
			aP2_PrcStatus=this.AV12PrcStatus;
		}

		string AV9cFlag;
		string AV18Pgmname;
		bool AV8async;
		string AV13command;
		string AV12PrcStatus;
		string AV15logDescription;
		string AV11PrcDesc;
		int AV10PrcCode;
		string AV16realCommand;
		string AV14environmentName;
		string aP2_PrcStatus;
		bool returnInSub ;
		string GXt_char1 ;

		protected override void ExecutePrivate( )
		{
			this.AV15logDescription = "" ;
			// RTrim runs first, so a command of only spaces counts as missing; S111 logs it and
			// always sets returnInSub, so the run stops before any shell call.
			if ( String.IsNullOrEmpty( StringUtil.RTrim( this.AV13command)))
			{
				AV12PrcStatus = "Error";
				AV11PrcDesc = "Command missing";
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			AV16realCommand = AV13command;
			GXt_char1 = AV14environmentName;
			new GeneXus.AI.dravador.zcommon.misc.environmentname(context ).execute( out  GXt_char1) ;
			AV14environmentName = GXt_char1;
			// The environment name is logged as returned, then lowercased only for the matching
			// below.
			AV15logDescription = AV15logDescription + "Environment: " + AV14environmentName + StringUtil.NewLine( );
			AV14environmentName = StringUtil.Lower( AV14environmentName);
			// On Windows a command starting with an uppercase drive C to Z and ':/', optionally
			// after a quote, runs as is; anything else is wrapped, e.g. dir becomes cmd.exe /c
			// "dir", and a backslash path such as C:\x is wrapped too.
			if ( ( StringUtil.Contains( AV14environmentName, "windows") ) && ! GxRegex.IsMatch(AV13command,"^\"?[C-Z]:\\/"))
			{
				AV9cFlag = "/c";
				AV16realCommand = StringUtil.Format( "cmd.exe %1 \"%2\"", AV9cFlag, AV13command, "", "", "", "", "", "", "");
			}
			else if ( ( StringUtil.Contains( AV14environmentName, "linux") ) && ! GxRegex.IsMatch(AV13command,"^\\/bin\\/"))
			{
				// On Linux commands not starting with /bin/ are wrapped, e.g. ls -l becomes
				// /bin/bash -c "ls -l"; any other environment runs the command unchanged.
				AV9cFlag = "-c";
				AV16realCommand = StringUtil.Format( "/bin/bash %1 \"%2\"", AV9cFlag, AV13command, "", "", "", "", "", "", "");
			}
			else
			{
				AV16realCommand = AV13command;
			}
			// Removes CR and LF anywhere, including inside the quoted part, so a command of a, a
			// newline and b runs as ab.
			AV16realCommand = GxRegex.Replace(AV16realCommand,"[\\n\\r]","");
			AV15logDescription = AV15logDescription + "Command    : " + AV16realCommand + StringUtil.NewLine( );
			try
			{
				// Set before the call so a thrown exception can still overwrite it; async true
				// passes 0 and false passes 1 as the mode argument, and any nonzero return code
				// turns the status into Error.
				AV12PrcStatus = "Completed";
				AV10PrcCode = (int)(GXUtil.Shell( AV16realCommand, (AV8async==true) ? 0 : 1, 0));
				if ( AV10PrcCode != 0 )
				{
					AV12PrcStatus = "Error";
				}
			}
			catch ( Exception e )
			{
				AV12PrcStatus = "Exception";
				GXt_char1 = Environment.StackTrace;
				// Uses Environment.StackTrace, the current thread's stack at this point rather
				// than e.StackTrace, cut to start at the first '   at GeneXus.' frame.
				AV11PrcDesc = e.GetType().ToString() + ": " + e.Message + Environment.NewLine + GXt_char1.Substring(GXt_char1.IndexOf("   at GeneXus.")) ;
			}
			/* Execute user subroutine: S111 */
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// Adds the status line with PrcDesc, which stays empty on success and on a nonzero return
		/// code, then logs the text with an '@' prefix under AV18Pgmname; returnInSub is always
		/// true when this returns.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			this.AV15logDescription = AV15logDescription + "Status     : " + AV12PrcStatus + " " + AV11PrcDesc + StringUtil.NewLine( );
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  "@"+AV15logDescription,  AV18Pgmname) ;
			returnInSub = true;
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12PrcStatus = "" ;
			AV15logDescription = "" ;
			AV11PrcDesc = "" ;
			AV16realCommand = "" ;
			AV14environmentName = "" ;
			GXt_char1 = "" ;
			AV9cFlag = "" ;
			AV18Pgmname = "" ;
			// Program name used as the log source in S111.
			AV18Pgmname = "DravaDor.zCommon.Process.Launch";
			AV18Pgmname = "DravaDor.zCommon.Process.Launch";
		}

		public launch( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context with IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public launch( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
	}

}
