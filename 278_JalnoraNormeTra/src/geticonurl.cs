/*
 * Builds a relative icon path for a KB object type from its descriptor's type id and type name,
 * then hands that path to the descriptor's saveicon. execute returns the path through an out
 * parameter, and executeUdp returns it as a value. executeSubmit runs the same work on a new
 * instance through Submit.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace Jalnora.NormeTra
{
	public class geticonurl : GXProcedure
	{
		public geticonurl( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("IDE_WEB", false);
			IsMain = true;
		}

		public geticonurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtGxKBObjectDescriptor aP0_GxKBObjectDescriptor ,
							 out string aP1_uri )
		{
			this.GxKBObjectDescriptor = aP0_GxKBObjectDescriptor;
			this.AV9uri = "" ;
			initialize();
			executePrivate();
			aP1_uri=this.AV9uri;
		}

		public string executeUdp( SdtGxKBObjectDescriptor aP0_GxKBObjectDescriptor )
		{
			execute(aP0_GxKBObjectDescriptor, out aP1_uri);
			return AV9uri ;
		}

		/// <summary>
		/// The work runs on the submitted instance; the path returned here is this instance's
		/// AV9uri.
		/// </summary>
		public void executeSubmit( SdtGxKBObjectDescriptor aP0_GxKBObjectDescriptor ,
								   out string aP1_uri )
		{
			geticonurl objgeticonurl;
			objgeticonurl = new geticonurl();
			objgeticonurl.GxKBObjectDescriptor = aP0_GxKBObjectDescriptor;
			objgeticonurl.AV9uri = "" ;
			objgeticonurl.context.SetSubmitInitialConfig(context);
			objgeticonurl.initialize();
			Submit( executePrivateCatch,objgeticonurl);
			aP1_uri=this.AV9uri;
		}

		/// <summary>
		/// Writes any exception from the submitted run to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((geticonurl)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			AV8type = GxKBObjectDescriptor.gxTpr_Typeid;
			AV13typeName = GxKBObjectDescriptor.gxTpr_Typename;
			// Takes the first character of the type id and lower-cases it.
			AV10char = StringUtil.Substring( AV8type, 1, 1);
			AV10char = StringUtil.Lower( AV10char);
			// A character equals its upper-case form only when it has no case, such as a digit. So
			// an id starting with "7" gets the "I" prefix, and one starting with "a" gets no
			// prefix.
			if ( StringUtil.StrCmp(AV10char, StringUtil.Upper( AV10char)) == 0 )
			{
				AV11prefix = "I";
			}
			else
			{
				AV11prefix = "";
			}
			// Dashes in the id become underscores and spaces in the type name are removed. Type id
			// "7a-2b" with name "Data View" gives "Resources/I7a_2bDataView.ico".
			AV9uri = "Resources/"+AV11prefix+StringUtil.StringReplace( AV8type, "-", "_")+StringUtil.StringReplace( AV13typeName, " ", "")+".ico";
			GxKBObjectDescriptor.saveicon(AV9uri);
			/* Exit procedure*/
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9uri = "";
			AV8type = "";
			AV13typeName = "";
			AV10char = "";
			AV11prefix = "";
		}

		private string AV9uri ;
		private string AV8type ;
		private string AV13typeName ;
		private string AV10char ;
		private string AV11prefix ;
		private string aP1_uri ;
		private SdtGxKBObjectDescriptor GxKBObjectDescriptor ;
	}

}
