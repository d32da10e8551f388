/*
 * Builds a query field from a query element. Each public entry point stores the element, axis
 * position and data field, then calls initialize. executePrivate then copies the element's name,
 * description, data type, date-grouping options and Format settings into a new SdtGXqueryField.
 * Free-text settings such as order, filter and expand/collapse are mapped through fixed string
 * checks, and value lists are parsed from JSON. execute and executeUdp do the work on the calling
 * thread. executeSubmit queues it on the thread pool using a separate instance.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.SqlClient;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Application;


namespace GeneXus.Programs
{
	/// <summary>
	/// GeneXus program: queryelementtofield
	/// </summary>
	public class queryelementtofield : GXProcedure
	{
		/// <summary>
		/// Standalone construction: builds its own context and loads data stores, and sets IsMain
		/// so cleanup closes this context's connections.
		/// </summary>
		public queryelementtofield( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery") ;
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public queryelementtofield( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry: a new field is created on every call, so no settings from an earlier
		/// run carry over into the result.
		/// </summary>
		public void execute( SdtGxQueryElement aP0_QueryElement ,
						     short aP1_AxisPosition ,
						     string aP2_DataField ,
						     out SdtGXqueryField aP3_Field )
		{
			this.AV10QueryElement = aP0_QueryElement;
			this.AV8AxisPosition = aP1_AxisPosition;
			this.AV11DataField = aP2_DataField;
			this.AV9Field = new SdtGXqueryField(context) ;
			initialize();
			executePrivate();
			aP3_Field=this.AV9Field;
		}

		/// <summary>
		/// Same steps as execute, but the filled field is returned instead of passed out, and is
		/// also kept in the aP3_Field member.
		/// </summary>
		public SdtGXqueryField executeUdp( SdtGxQueryElement aP0_QueryElement ,
										   short aP1_AxisPosition ,
										   string aP2_DataField )
		{
			this.AV10QueryElement = aP0_QueryElement;
			this.AV8AxisPosition = aP1_AxisPosition;
			this.AV11DataField = aP2_DataField;
			this.AV9Field = new SdtGXqueryField(context) ;
			initialize();
			executePrivate();
			aP3_Field=this.AV9Field;
			return AV9Field ;
		}

		/// <summary>
		/// Copies the inputs into a second instance built with the parameterless constructor, so
		/// that instance owns its own context and closes it in cleanup. The conversion then runs on
		/// a thread-pool worker, and this method returns without waiting for it.
		/// </summary>
		public void executeSubmit( SdtGxQueryElement aP0_QueryElement ,
								   short aP1_AxisPosition ,
								   string aP2_DataField ,
								   out SdtGXqueryField aP3_Field )
		{
			queryelementtofield objqueryelementtofield;
			objqueryelementtofield = new queryelementtofield();
			objqueryelementtofield.AV10QueryElement = aP0_QueryElement;
			objqueryelementtofield.AV8AxisPosition = aP1_AxisPosition;
			objqueryelementtofield.AV11DataField = aP2_DataField;
			objqueryelementtofield.AV9Field = new SdtGXqueryField(context) ;
			// Takes the submit configuration from the caller's context before the worker starts.
			objqueryelementtofield.context.SetSubmitInitialConfig(context);
			objqueryelementtofield.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objqueryelementtofield);
			aP3_Field=this.AV9Field;
		}

		/// <summary>
		/// Worker-thread wrapper: writes any exception to the event log under a fixed key, then
		/// rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((queryelementtofield)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		/// <summary>
		/// Assumes AV10QueryElement and its Grouping and Format members are set. Each order, filter
		/// and expand/collapse check accepts only the listed strings. Any other value leaves that
		/// setting as the new field holds it by default.
		/// </summary>
		private void executePrivate( )
		{
			AV9Field.gxTpr_Name = AV10QueryElement.gxTpr_Name;
			AV9Field.gxTpr_Caption = AV10QueryElement.gxTpr_Description;
			AV9Field.gxTpr_Datafield = AV11DataField;
			AV9Field.gxTpr_Gxtype = AV10QueryElement.gxTpr_Datatype;
			AV9Field.gxTpr_Isgroupingfield = false;
			AV9Field.gxTpr_Grouping.gxTpr_Groupbyyear = AV10QueryElement.gxTpr_Grouping.gxTpr_Groupbyyear;
			AV9Field.gxTpr_Grouping.gxTpr_Yeartitle = AV10QueryElement.gxTpr_Grouping.gxTpr_Groupbyyeartitle;
			AV9Field.gxTpr_Grouping.gxTpr_Groupbysemester = AV10QueryElement.gxTpr_Grouping.gxTpr_Groupbysemester;
			AV9Field.gxTpr_Grouping.gxTpr_Semestertitle = AV10QueryElement.gxTpr_Grouping.gxTpr_Groupbysemestertitle;
			AV9Field.gxTpr_Grouping.gxTpr_Groupbyquarter = AV10QueryElement.gxTpr_Grouping.gxTpr_Groupbyquarter;
			AV9Field.gxTpr_Grouping.gxTpr_Quartertitle = AV10QueryElement.gxTpr_Grouping.gxTpr_Groupbyquartertitle;
			AV9Field.gxTpr_Grouping.gxTpr_Groupbymonth = AV10QueryElement.gxTpr_Grouping.gxTpr_Groupbymonth;
			AV9Field.gxTpr_Grouping.gxTpr_Monthtitle = AV10QueryElement.gxTpr_Grouping.gxTpr_Groupbymonthtitle;
			AV9Field.gxTpr_Grouping.gxTpr_Groupbydayofweek = AV10QueryElement.gxTpr_Grouping.gxTpr_Groupbydayofweek;
			AV9Field.gxTpr_Grouping.gxTpr_Dayofweektitle = AV10QueryElement.gxTpr_Grouping.gxTpr_Groupbydayofweektitle;
			AV9Field.gxTpr_Grouping.gxTpr_Hidevalue = AV10QueryElement.gxTpr_Grouping.gxTpr_Hidevalue;
			AV9Field.gxTpr_Ispercentage = AV10QueryElement.gxTpr_Percentage;
			AV9Field.gxTpr_Axis.gxTpr_Type = AV10QueryElement.gxTpr_Format.gxTpr_Axis;
			// The short axis position is widened to int; for example, 2 becomes 2.
			AV9Field.gxTpr_Axis.gxTpr_Position = (int)(AV8AxisPosition);
			AV9Field.gxTpr_Isclientsideformula = AV10QueryElement.gxTpr_Isclientsideformula;
			// The formula string is built only for client-side formulas and uses the data field
			// already copied above.
			if ( AV10QueryElement.gxTpr_Isclientsideformula )
			{
				AV9Field.gxTpr_Clientsideformula = AV10QueryElement.getclientsideformulastring(AV9Field.gxTpr_Datafield);
			}
			if ( StringUtil.StrCmp(AV10QueryElement.gxTpr_Format.gxTpr_Order, "None") == 0 )
			{
				AV9Field.gxTpr_Order.gxTpr_Type = "None";
			}
			else
			{
				if ( StringUtil.StrCmp(AV10QueryElement.gxTpr_Format.gxTpr_Order, "Ascending") == 0 )
				{
					AV9Field.gxTpr_Order.gxTpr_Type = "Ascending";
				}
				else
				{
					if ( StringUtil.StrCmp(AV10QueryElement.gxTpr_Format.gxTpr_Order, "Descending") == 0 )
					{
						AV9Field.gxTpr_Order.gxTpr_Type = "Descending";
					}
					else
					{
						if ( StringUtil.StrCmp(AV10QueryElement.gxTpr_Format.gxTpr_Order, "Custom") == 0 )
						{
							AV9Field.gxTpr_Order.gxTpr_Type = "Custom";
							// Custom order is the only order case that carries a value list,
							// parsed from the JSON in Customorder.
							AV9Field.gxTpr_Order.gxTpr_Values.FromJSonString(AV10QueryElement.gxTpr_Format.gxTpr_Customorder);
						}
					}
				}
			}
			if ( StringUtil.StrCmp(AV10QueryElement.gxTpr_Format.gxTpr_Filtertype, "ShowAllValues") == 0 )
			{
				AV9Field.gxTpr_Filter.gxTpr_Type = "ShowAllValues";
			}
			else
			{
				if ( StringUtil.StrCmp(AV10QueryElement.gxTpr_Format.gxTpr_Filtertype, "HideAllValues") == 0 )
				{
					AV9Field.gxTpr_Filter.gxTpr_Type = "HideAllValues";
				}
				else
				{
					if ( StringUtil.StrCmp(AV10QueryElement.gxTpr_Format.gxTpr_Filtertype, "ShowSomeValues") == 0 )
					{
						AV9Field.gxTpr_Filter.gxTpr_Type = "ShowSomeValues";
						// Only ShowSomeValues loads an explicit value list; the other two filter
						// types need none.
						AV9Field.gxTpr_Filter.gxTpr_Values.FromJSonString(AV10QueryElement.gxTpr_Format.gxTpr_Showedvalues);
					}
				}
			}
			AV9Field.gxTpr_Subtotals = AV10QueryElement.gxTpr_Format.gxTpr_Subtotals;
			// The boolean is stored as the text "True" or "False", not as a bool.
			AV9Field.gxTpr_Candragtopages = AV10QueryElement.gxTpr_Format.gxTpr_Candragtopages ? "True" : "False";
			AV9Field.gxTpr_Style = AV10QueryElement.gxTpr_Format.gxTpr_Style;
			AV9Field.gxTpr_Picture = AV10QueryElement.gxTpr_Format.gxTpr_Picture;
			// Both style collections are filled from JSON strings held on the element's Format.
			AV9Field.gxTpr_Valuesstyles.FromJSonString(AV10QueryElement.gxTpr_Format.gxTpr_Valuesstyles);
			AV9Field.gxTpr_Conditionalstyles.FromJSonString(AV10QueryElement.gxTpr_Format.gxTpr_Conditionalstyles);
			if ( StringUtil.StrCmp(AV10QueryElement.gxTpr_Format.gxTpr_Expandcollapse, "ExpandAllValues") == 0 )
			{
				AV9Field.gxTpr_Expandcollapse.gxTpr_Type = "ExpandAllValues";
			}
			else
			{
				if ( StringUtil.StrCmp(AV10QueryElement.gxTpr_Format.gxTpr_Expandcollapse, "CollapseAllValues") == 0 )
				{
					AV9Field.gxTpr_Expandcollapse.gxTpr_Type = "CollapseAllValues";
				}
				else
				{
					if ( StringUtil.StrCmp(AV10QueryElement.gxTpr_Format.gxTpr_Expandcollapse, "ExpandSomeValues") == 0 )
					{
						AV9Field.gxTpr_Expandcollapse.gxTpr_Type = "ExpandSomeValues";
						// As with the filter, only the "some values" case reads a value list.
						AV9Field.gxTpr_Expandcollapse.gxTpr_Values.FromJSonString(AV10QueryElement.gxTpr_Format.gxTpr_Expandedvalues);
					}
				}
			}
			// Every entry point ends here, because cleanup is the last step of the conversion
			// itself.
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes its connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Clears the context error code before each run, so an earlier error does not carry over.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV8AxisPosition ;
		private string AV11DataField ;
		/// <summary>
		/// Output copy kept by executeUdp.
		/// </summary>
		private SdtGXqueryField aP3_Field ;
		private SdtGXqueryField AV9Field ;
		private SdtGxQueryElement AV10QueryElement ;
	}

}
