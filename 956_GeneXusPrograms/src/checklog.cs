using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The path of a metadata's log of the given type (getlogpath) when that log file is there,
	/// else an empty path: the log page then disables its Download button.
	/// </summary>
	public class checklog : GXProcedure
	{
		public checklog( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_MetaId ,
		                     string aP1_LogType ,
		                     out string aP2_LogPathName )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV9LogType = aP1_LogType;
			this.AV10LogPathName = "" ;
			initialize();
			executePrivate();
			aP2_LogPathName=this.AV10LogPathName;
		}

		void executePrivate( )
		{
			new getlogpath(context ).execute(  AV8MetaId,  AV9LogType, out  AV10LogPathName) ;
			AV11File = new GxFile(context.GetPhysicalPath());
			AV11File.Source = AV10LogPathName;
			if ( ! AV11File.Exists() )
			{
				AV10LogPathName = "";
			}
			cleanup();
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8MetaId ;
		private string AV9LogType ;
		private string AV10LogPathName ;
		private GxFile AV11File ;
	}

}
