/*
 * Builds a filter expression of the form "attribute In [v1 ,v2]" from an attribute name, a list of
 * string values and a type code. Each value is rendered through the getgxconstant procedure with
 * that type. execute returns the text through an out parameter, executeUdp returns it as the
 * method result, and executeSubmit queues the work on the thread pool with a fresh instance. Each
 * entry point sets its fields, calls initialize, then calls executePrivate, which builds the text
 * and runs cleanup.
 */
using GeneXus.Utils;
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public class getinfilterstructure : GXProcedure
	{
		public getinfilterstructure( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getinfilterstructure( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_AttName ,
							 IGxCollection aP1_Values ,
							 string aP2_GXType ,
							 out string aP3_FilterStructure )
		{
			this.AV14AttName = aP0_AttName;
			this.AV13Values = aP1_Values;
			this.AV11GXType = aP2_GXType;
			this.AV9FilterStructure = "" ;
			initialize();
			executePrivate();
			aP3_FilterStructure=this.AV9FilterStructure;
		}

		public string executeUdp( string aP0_AttName ,
								  IGxCollection aP1_Values ,
								  string aP2_GXType )
		{
			this.AV14AttName = aP0_AttName;
			this.AV13Values = aP1_Values;
			this.AV11GXType = aP2_GXType;
			this.AV9FilterStructure = "" ;
			initialize();
			executePrivate();
			aP3_FilterStructure=this.AV9FilterStructure;
			return AV9FilterStructure ;
		}

		public void executeSubmit( string aP0_AttName ,
								   IGxCollection aP1_Values ,
								   string aP2_GXType ,
								   out string aP3_FilterStructure )
		{
			getinfilterstructure objgetinfilterstructure;
			objgetinfilterstructure = new getinfilterstructure();
			objgetinfilterstructure.AV14AttName = aP0_AttName;
			objgetinfilterstructure.AV13Values = aP1_Values;
			objgetinfilterstructure.AV11GXType = aP2_GXType;
			objgetinfilterstructure.AV9FilterStructure = "" ;
			objgetinfilterstructure.context.SetSubmitInitialConfig(context);
			objgetinfilterstructure.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetinfilterstructure);
			aP3_FilterStructure=this.AV9FilterStructure;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getinfilterstructure)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// With no values the result stays the empty string set by the calling method, and no
			// "In" clause is produced.
			if ( AV13Values.Count > 0 )
			{
				AV9FilterStructure = "";
				AV17GXV1 = 1;
				while ( AV17GXV1 <= AV13Values.Count )
				{
					AV10Value = AV13Values.GetString(AV17GXV1);
					GXt_char1 = AV9FilterStructure;
					// The value is turned into a constant literal for the given type; GXt_char1
					// receives the out result, so its earlier assignment is overwritten.
					new GeneXus.Programs.getgxconstant(context ).execute(  AV10Value,  AV11GXType, out  GXt_char1) ;
					// A space-then-comma separator goes only before the second and later items;
					// for example, literals X, Y, Z give "X ,Y ,Z".
					AV9FilterStructure = AV9FilterStructure + (StringUtil.StrCmp(AV9FilterStructure, "")==0 ? "" : " ,") + GXt_char1;
					AV17GXV1 = (int)(AV17GXV1+1);
				}
				// The attribute name is trimmed and wrapped around the joined list; for example, "
				// Country " with X and Y gives "Country In [X ,Y]".
				AV9FilterStructure = StringUtil.Trim( AV14AttName) + " In [" + AV9FilterStructure + "]";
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
			AV10Value = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private int AV17GXV1 ;
		private string AV14AttName ;
		private string AV11GXType ;
		private string AV9FilterStructure ;
		private string AV10Value ;
		private string GXt_char1 ;
		private string aP3_FilterStructure ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV13Values ;
	}

}
