/*
 * Compares two values passed as strings and gives -1, 0 or 1 when the first is less than, equal to
 * or greater than the second. A type of "I" or "R" compares the parsed numbers, and any other type
 * compares the text. execute and executeUdp run the comparison on this instance, while
 * executeSubmit queues it on a new instance in the thread pool. Each run ends in cleanup, which
 * closes connections only for an instance that created its own context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxpl_compare : GXProcedure
	{
		int AV10Result ;
		String AV8ValueA ;
		String AV11ValueB ;
		String AV9GXType ;
		int aP3_Result ;
		/// <summary>
		/// Creates its own context and marks itself main, so cleanup closes that context's
		/// connections when the run ends.
		/// </summary>
		public gxpl_compare( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Uses the caller's context; with IsMain false, cleanup leaves that context's connections
		/// open for the caller.
		/// </summary>
		public gxpl_compare( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}

		/// <summary>
		/// Procedure gxpl_compare
		/// </summary>
		public void execute( String aP0_ValueA ,
							 String aP1_ValueB ,
							 String aP2_GXType ,
							 out int aP3_Result )
		{
			this.AV8ValueA = aP0_ValueA;
			this.AV11ValueB = aP1_ValueB;
			this.AV9GXType = aP2_GXType;
			this.AV10Result = 0 ;
			initialize();
			executePrivate();
			aP3_Result=this.AV10Result;
		}

		public int executeUdp( String aP0_ValueA ,
							   String aP1_ValueB ,
							   String aP2_GXType )
		{
			this.AV8ValueA = aP0_ValueA;
			this.AV11ValueB = aP1_ValueB;
			this.AV9GXType = aP2_GXType;
			this.AV10Result = 0 ;
			initialize();
			executePrivate();
			aP3_Result=this.AV10Result;
			return AV10Result ;
		}

		public void executeSubmit( String aP0_ValueA ,
								   String aP1_ValueB ,
								   String aP2_GXType ,
								   out int aP3_Result )
		{
			gxpl_compare objgxpl_compare;
			objgxpl_compare = new gxpl_compare();
			objgxpl_compare.AV8ValueA = aP0_ValueA;
			objgxpl_compare.AV11ValueB = aP1_ValueB;
			objgxpl_compare.AV9GXType = aP2_GXType;
			objgxpl_compare.AV10Result = 0 ;
			objgxpl_compare.context.SetSubmitInitialConfig(context);
			objgxpl_compare.initialize();
			// Returns without waiting; the queued instance carries its own copy of the inputs and
			// a context configured from the caller's.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_compare);
			aP3_Result=this.AV10Result;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((gxpl_compare)stateInfo).executePrivate();
			}
			catch (Exception ex)
			{
				// Writes the failure to the event log, then rethrows it on the pool thread.
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			// Example: "10" and "9" with type "I" give 1 because 10 > 9, while with any other type
			// the text comparison gives -1 because '1' sorts before '9'.
			if ( ( StringUtil.StrCmp(AV9GXType, "I") == 0 ) || ( StringUtil.StrCmp(AV9GXType, "R") == 0 ) )
			{
				// NumberUtil.Val parses each string with "." as the decimal separator before the
				// numbers are compared.
				if ( NumberUtil.Val( AV8ValueA, ".") < NumberUtil.Val( AV11ValueB, ".") )
				{
					AV10Result = -1;
				}
				else if ( NumberUtil.Val( AV8ValueA, ".") == NumberUtil.Val( AV11ValueB, ".") )
				{
					AV10Result = 0;
				}
				else
				{
					AV10Result = 1;
				}
			}
			else if ( StringUtil.StrCmp(AV8ValueA, AV11ValueB) < 0 )
			{
				AV10Result = -1;
			}
			else if ( StringUtil.StrCmp(AV8ValueA, AV11ValueB) == 0 )
			{
				AV10Result = 0;
			}
			else
			{
				AV10Result = 1;
			}
			// Called at the end of every path, so the result is already set when connections are
			// closed.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}
	}
}
