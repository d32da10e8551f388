/*
 * Supplies the built-in default for a metadata property that has no stored value.
 * "UseDefaultRepository" maps to "True", "RepositoryId" maps to the id returned by
 * defaultrepositoryid rendered as text, and every other id maps to an empty string. execute clears
 * the output, runs executePrivate and returns the value; no cursors or buffers are involved, so
 * initialize only resets the error code.
 */
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class getmetadatapropertydefaultvalue : GXProcedure
	{
		public getmetadatapropertydefaultvalue()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getmetadatapropertydefaultvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( string aP0_MetaPropertyId ,
							 out string aP1_MetaPropertyValue )
		{
			this.AV9MetaPropertyId = aP0_MetaPropertyId;
			// Cleared first so an unrecognised id is guaranteed to return an empty string.
			this.AV10MetaPropertyValue = "" ;
			initialize();
			executePrivate();
			aP1_MetaPropertyValue=this.AV10MetaPropertyValue;
		}

		public String executeUdp( string aP0_MetaPropertyId )
		{
			execute(aP0_MetaPropertyId, out aP1_MetaPropertyValue);
			return AV10MetaPropertyValue ;
		}

		public void executeSubmit( string aP0_MetaPropertyId ,
								   out string aP1_MetaPropertyValue )
		{
			getmetadatapropertydefaultvalue executePrivateObject;
			executePrivateObject = new getmetadatapropertydefaultvalue();
			executePrivateObject.AV9MetaPropertyId = aP0_MetaPropertyId;
			executePrivateObject.AV10MetaPropertyValue = "" ;
			executePrivateObject.context.SetSubmitInitialConfig(context);
			executePrivateObject.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,(Object)executePrivateObject);
			aP1_MetaPropertyValue=this.AV10MetaPropertyValue;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getmetadatapropertydefaultvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The ids are compared one after another; the first match decides the value.
			if ( StringUtil.StrCmp(AV9MetaPropertyId, "UseDefaultRepository") == 0 )
			{
				AV10MetaPropertyValue = "True";
			}
			else
			{
				if ( StringUtil.StrCmp(AV9MetaPropertyId, "RepositoryId") == 0 )
				{
					// The temporary is reset before being passed as the out argument, so a failed
					// call leaves 0 rather than a stale id.
					GXt_int1 = 0;
					new GeneXus.Programs.defaultrepositoryid(context ).execute( out  GXt_int1) ;
					// The integer is formatted with width 10 and no decimals, then trimmed of
					// padding, so an id of 7 is returned as "7".
					AV10MetaPropertyValue = StringUtil.Trim( StringUtil.Str( (decimal)(GXt_int1), 10, 0));
				}
				else
				{
					// Any other property id, including an empty one, has no default.
					AV10MetaPropertyValue = "";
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// Receives the repository id from defaultrepositoryid before it is converted to text.
		/// </summary>
		private int GXt_int1 ;
		private string AV9MetaPropertyId ;
		private string AV10MetaPropertyValue ;
		private string aP1_MetaPropertyValue ;
	}

}
