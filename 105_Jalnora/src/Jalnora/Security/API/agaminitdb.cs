/*
 * Command-line and in-process entry point that builds a repository-creation record and sets its
 * connection password from context.GetMessage. It then passes the record by ref to the
 * 3.0.2-to-3.0.3 migration procedure. Main removes a configuration-file argument before running,
 * and execute calls initialize before executePrivate so the record exists when the password is
 * assigned.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System;

namespace Jalnora.Security.API
{
	public class agaminitdb : GXProcedure
	{
		private SdtRepositoryCreateSDT AV10RepositoryCreate;

		public static int Main(string[] args )
		{
			try
			{
				System.Collections.ArrayList al = new System.Collections.ArrayList();
				string arg;
				foreach ( string sArg in args )
				{
					arg = (sArg);
					// An argument starting with \config: names the configuration file.
					// Substring(8) drops that eight-character prefix, so \config:app.config sets
					// ConfigFileName to app.config. Every other argument is kept in order.
					if ( arg.StartsWith( "\\config:"))
					{
						GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
					}
					else
					{
						al.Add( arg);
					}
				}
				// The filtered list replaces args, so a failure after this point is reported with
				// only the non-config arguments.
				args = (string[])(al.ToArray( typeof(string))) ;
				new agaminitdb().execute();
				return 0;
			}
			catch ( Exception e)
			{
				return GXUtil.HandleException(e, "agaminitdb", args);
			}
		}

		public void executeCmdLine(string[] args )
		{
			execute();
		}

		public agaminitdb( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			// With IsMain true, this instance owns its context and its cleanup closes the
			// connections. The context-taking constructor leaves them to the caller.
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public agaminitdb( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

                private void executePrivate()
		{
			AV10RepositoryCreate.gxTpr_Connectionuserpassword =  context.GetMessage( "<default-connection-password>", "");
			new Jalnora.Security.API.gammigra302to303(context ).execute( ref  AV10RepositoryCreate) ;
			cleanup();
		}

                public override void cleanup( )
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
			AV10RepositoryCreate = new SdtRepositoryCreateSDT(context);
			context.Gx_err = 0;
		}
	}
}
