/*
 * Accepts either literal text or a file path and returns text: if the argument is non-blank and
 * names an existing file, the file's contents come back, otherwise the argument itself is returned
 * unchanged. The GxFile used for reading is created in initialize from the context's physical
 * path, so execute calls initialize before ExecutePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Cryptography;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
namespace GeneXus.AI.dravador.zcommon.strings
{
	public class tryreadfromfile : GXProcedure
	{
		public void execute( string aP0_source ,
							 out string aP1_string )
		{
			this.AV9source = aP0_source;
			this.AV10string = "" ;
			initialize();
			ExecutePrivate();
			aP1_string=this.AV10string;
		}

		public string executeUdp( string aP0_source )
		{
			execute(aP0_source, out aP1_string);
			return AV10string ;
		}

		public void executeSubmit( string aP0_source ,
								   out string aP1_string )
		{
			this.AV9source = aP0_source;
			this.AV10string = "" ;
			SubmitImpl();
			aP1_string=this.AV10string;
		}

		bool AV11isFilepath;
		string AV9source;
		string AV10string;
		GxFile AV8file;
		string aP1_string;

		protected override void ExecutePrivate( )
		{
			AV10string = AV9source;
			AV11isFilepath = false;
			try
			{
				// Any exception from the existence check is swallowed and leaves the flag false,
				// so such input falls back to being treated as text.
				AV11isFilepath = (!String.IsNullOrEmpty(StringUtil.RTrim( AV10string)) && context.FileExists( AV10string)>0) ? true : false;
			}
			catch ( Exception )
			{
			}
			if ( AV11isFilepath )
			{
				AV8file.Source = AV10string;
				// Reading replaces the path with the file's contents; a read failure is not caught
				// here.
				AV10string = AV8file.ReadAllText("");
			}
			cleanup();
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
			AV10string = "" ;
			AV8file = new GxFile(context.GetPhysicalPath());
		}

		/// <summary>
		/// Standalone use creates and owns a new context, so cleanup closes its connections.
		/// </summary>
		public tryreadfromfile( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public tryreadfromfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
	}

}
