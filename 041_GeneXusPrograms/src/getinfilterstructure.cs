/*
 * Builds an "In" filter expression for one attribute from a list of values. getgxconstant converts
 * each value according to the given type, the results are joined, and the trimmed attribute name
 * is put in front. An empty value list leaves the result as an empty string.
 * restrictiontofilterstructure calls this whenever a restriction does not have exactly one value.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Builder;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getinfilterstructure : GXProcedure
	{
		public getinfilterstructure()
		{
			context = new GxContext(  );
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
					     GeneXus.Utils.IGxCollection aP1_Values ,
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
								  GeneXus.Utils.IGxCollection aP1_Values ,
								  string aP2_GXType )
		{
			execute(aP0_AttName, aP1_Values, aP2_GXType, out aP3_FilterStructure);
			return AV9FilterStructure ;
		}

		public void executeSubmit( string aP0_AttName ,
								   GeneXus.Utils.IGxCollection aP1_Values ,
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
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objgetinfilterstructure);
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
         // With no values the output stays as the empty string set in execute, so no "In []" is
         // produced.
         if ( AV13Values.Count > 0 )
         {
            AV9FilterStructure = "";
            AV17GXV1 = 1;
            while ( AV17GXV1 <= AV13Values.Count )
            {
               // Values are read as strings by 1-based index.
               AV10Value = AV13Values.GetString(AV17GXV1);
               GXt_char1 = AV9FilterStructure;
               new getgxconstant(context ).execute(  AV10Value,  AV11GXType, out  GXt_char1) ;
               // The separator is added only once the accumulated text is non-empty, so there is
               // no leading separator. For example, constants 1 and 2 accumulate as "1 ,2".
               AV9FilterStructure = AV9FilterStructure + (StringUtil.StrCmp(AV9FilterStructure, "")==0 ? "" : " ,") + GXt_char1;
               AV17GXV1 = (int)(AV17GXV1+1);
            }
            // Trims the attribute name and wraps the list in brackets: attribute Price with
            // constants 1 and 2 gives "Price In [1 ,2]".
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

		protected void CloseOpenCursors()
		{
			}

		public override void initialize( )
		{
			AV10Value = "";
			// Cleared so that each run starts from empty text.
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
		private GeneXus.Utils.IGxCollection AV13Values ;
	}

}
