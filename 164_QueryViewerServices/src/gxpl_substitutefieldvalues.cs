/*
 * Merges a list of field definitions with runtime overrides and returns the merged list.
 * executePrivate sorts the input fields through gxpl_sortfields, clones each one and looks up its
 * runtime counterpart by name through gxpl_getfieldindexbyname. It then copies over each runtime
 * setting that is non-empty, non-zero or, for two flags, false. Fields whose type or axis changed
 * get a raised position and cause a final re-sort; when element order may change, positions are
 * first rewritten from the runtime list order. execute, executeUdp and executeSubmit set the
 * inputs and run initialize before executePrivate, which ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace QueryViewer.Services
{
	/// <summary>
	/// Holds all inputs, the output and every loop counter as instance fields, so one instance
	/// serves one run and is not reentrant.
	/// </summary>
	public class gxpl_substitutefieldvalues : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds and owns its own context, and IsMain = true makes cleanup close
		/// that context's connections.
		/// </summary>
		public gxpl_substitutefieldvalues()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}
		/// <summary>
		/// Nested entry: shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public gxpl_substitutefieldvalues( IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_FieldsIn ,
					  GXBaseCollection<Sdtgxpl_Field> aP1_RuntimeFields ,
					  string aP2_ObjectType ,
					  string aP3_OutputType ,
					  bool aP4_AllowElementsOrderChange ,
					  out GXBaseCollection<Sdtgxpl_Field> aP5_FieldsOut )
		{
			// Inputs are stored by reference; only the clones built in executePrivate are edited,
			// apart from the Axis default written into a runtime field when its type changes.
			this.AV9FieldsIn = aP0_FieldsIn;
			this.AV13RuntimeFields = aP1_RuntimeFields;
			this.AV27ObjectType = aP2_ObjectType;
			this.AV34OutputType = aP3_OutputType;
			this.AV30AllowElementsOrderChange = aP4_AllowElementsOrderChange;
			this.AV10FieldsOut = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
			// initialize replaces AV10FieldsOut with a new empty collection, so the output always
			// starts empty whatever the line above built.
			initialize();
			executePrivate();
			aP5_FieldsOut=this.AV10FieldsOut;
		}
		public GXBaseCollection<Sdtgxpl_Field> executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_FieldsIn ,
															GXBaseCollection<Sdtgxpl_Field> aP1_RuntimeFields ,
															string aP2_ObjectType ,
															string aP3_OutputType ,
															bool aP4_AllowElementsOrderChange )
		{
			// Routes the out value through the aP5_FieldsOut field and then returns the field the
			// run filled.
			execute(aP0_FieldsIn, aP1_RuntimeFields, aP2_ObjectType, aP3_OutputType, aP4_AllowElementsOrderChange, out aP5_FieldsOut);
			return AV10FieldsOut;
		}

		public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_FieldsIn ,
								   GXBaseCollection<Sdtgxpl_Field> aP1_RuntimeFields ,
								   string aP2_ObjectType ,
								   string aP3_OutputType ,
								   bool aP4_AllowElementsOrderChange ,
								   out GXBaseCollection<Sdtgxpl_Field> aP5_FieldsOut )
		{
			gxpl_substitutefieldvalues objgxpl_substitutefieldvalues;
			// Uses the parameterless constructor, so the submitted instance owns a new context,
			// marked IsMain, and closes its connections in cleanup.
			objgxpl_substitutefieldvalues = new gxpl_substitutefieldvalues();
			objgxpl_substitutefieldvalues.AV9FieldsIn = aP0_FieldsIn;
			objgxpl_substitutefieldvalues.AV13RuntimeFields = aP1_RuntimeFields;
			objgxpl_substitutefieldvalues.AV27ObjectType = aP2_ObjectType;
			objgxpl_substitutefieldvalues.AV34OutputType = aP3_OutputType;
			objgxpl_substitutefieldvalues.AV30AllowElementsOrderChange = aP4_AllowElementsOrderChange;
			objgxpl_substitutefieldvalues.AV10FieldsOut = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
			// Copies the caller's context settings into the new instance's context before it is
			// initialized and handed off.
			objgxpl_substitutefieldvalues.context.SetSubmitInitialConfig(context);
			objgxpl_substitutefieldvalues.initialize();
			// Passes executePrivateCatch as the callback and the new instance as its state object,
			// so the run happens on that instance and not on this one.
			Submit( executePrivateCatch,objgxpl_substitutefieldvalues);
			aP5_FieldsOut=this.AV10FieldsOut;
		}

		void executePrivateCatch( object stateInfo)
		{
			// Writes any exception to the event log and then rethrows it with throw; so the
			// original stack trace is kept.
			try
			{
				((gxpl_substitutefieldvalues)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate()
		{
			// The temporary collection receives the out result, which is then stored in
			// AV23FieldsInSorted; the output is built in this sorted order.
			GXt_objcol_Sdtgxpl_Field1 = AV23FieldsInSorted;
			new gxpl_sortfields(context ).execute(  AV9FieldsIn,  AV34OutputType, out  GXt_objcol_Sdtgxpl_Field1) ;
			AV23FieldsInSorted = GXt_objcol_Sdtgxpl_Field1;
			AV33SortFields = false;
			// Starting the offset at the field count means any field moved below gets a position
			// larger than the original position of every field that was not moved.
			AV32FieldOffset = AV23FieldsInSorted.Count;
			AV11i = 1;
			while ( AV11i <= AV23FieldsInSorted.Count )
			{
				// Works on a clone, so the overrides below change only the copy that is added to
				// the output.
				AV8Field = ((Sdtgxpl_Field)((Sdtgxpl_Field)AV23FieldsInSorted.Item(AV11i)).Clone());
				// Partial name matching is allowed only when the object type is exactly
				// "DataProvider".
				AV29AllowPartialMatch = (bool)(StringUtil.StrCmp(AV27ObjectType, "DataProvider")==0);
				new gxpl_getfieldindexbyname(context ).execute( AV13RuntimeFields, AV8Field.gxTpr_Name, AV29AllowPartialMatch, out  AV28RuntimeFieldIndex, out  AV25ExactMatch) ;
				// A partial match is kept only if no input field carries the runtime field's name
				// exactly. For example, if input "Amount" partly matches runtime "AmountTotal" and
				// an input field named "AmountTotal" also exists, the index is reset to 0 and
				// "Amount" gets no overrides.
				if ( ! ( ( AV28RuntimeFieldIndex == 0 ) || AV25ExactMatch ) )
				{
					new gxpl_getfieldindexbyname(context ).execute( AV23FieldsInSorted, ((Sdtgxpl_Field)AV13RuntimeFields.Item(AV28RuntimeFieldIndex)).gxTpr_Name, false, out  AV26FieldIndexExact, out  AV24DummyBoolean) ;
					if ( AV26FieldIndexExact != 0 )
					{
						AV28RuntimeFieldIndex = 0;
					}
				}
				// Index 0 means no runtime counterpart, and the clone is added to the output
				// unchanged.
				if ( AV28RuntimeFieldIndex != 0 )
				{
					AV12RuntimeField = ((Sdtgxpl_Field)AV13RuntimeFields.Item(AV28RuntimeFieldIndex));
					// The caption is replaced only when gxpl_isrealempty reports the runtime
					// caption as not empty.
					if ( ! new gxpl_isrealempty(context).executeUdp(  AV12RuntimeField.gxTpr_Caption) )
					{
						AV8Field.gxTpr_Caption = AV12RuntimeField.gxTpr_Caption;
					}
					if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Aggregation, "") != 0 )
					{
						AV8Field.gxTpr_Aggregation = AV12RuntimeField.gxTpr_Aggregation;
					}
					if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Visible, "") != 0 )
					{
						AV8Field.gxTpr_Visible = AV12RuntimeField.gxTpr_Visible;
						// A "Never" visible field has its layout, order, filter, expand/collapse
						// and style settings blanked; the other branch only fills in defaults for
						// settings that are still empty.
						if ( StringUtil.StrCmp(AV8Field.gxTpr_Visible, "Never") == 0 )
						{
							AV8Field.gxTpr_Axis = "";
							AV8Field.gxTpr_Picture = "";
							AV8Field.gxTpr_Subtotals = "";
							AV8Field.gxTpr_Candragtopages = false;
							AV8Field.gxTpr_Targetvalue = 0;
							AV8Field.gxTpr_Maximumvalue = 0;
							AV8Field.gxTpr_Order.gxTpr_Type = "";
							AV8Field.gxTpr_Order.gxTpr_Values.Clear();
							AV8Field.gxTpr_Filter.gxTpr_Type = "";
							AV8Field.gxTpr_Filter.gxTpr_Values.Clear();
							AV8Field.gxTpr_Expandcollapse.gxTpr_Type = "";
							AV8Field.gxTpr_Expandcollapse.gxTpr_Values.Clear();
							AV8Field.gxTpr_Style = "";
							AV8Field.gxTpr_Valuesstyles.Clear();
							AV8Field.gxTpr_Conditionalstyles.Clear();
						}
						else
						{
							if ( StringUtil.StrCmp(AV8Field.gxTpr_Axis, "") == 0 )
							{
								AV8Field.gxTpr_Axis = "Rows";
							}
							if ( StringUtil.StrCmp(AV8Field.gxTpr_Subtotals, "") == 0 )
							{
								AV8Field.gxTpr_Subtotals = "Yes";
							}
							if ( StringUtil.StrCmp(AV8Field.gxTpr_Order.gxTpr_Type, "") == 0 )
							{
								AV8Field.gxTpr_Order.gxTpr_Type = "None";
								AV8Field.gxTpr_Order.gxTpr_Values.Clear();
							}
							if ( StringUtil.StrCmp(AV8Field.gxTpr_Filter.gxTpr_Type, "") == 0 )
							{
								AV8Field.gxTpr_Filter.gxTpr_Type = "ShowAllValues";
								AV8Field.gxTpr_Filter.gxTpr_Values.Clear();
							}
							if ( StringUtil.StrCmp(AV8Field.gxTpr_Expandcollapse.gxTpr_Type, "") == 0 )
							{
								AV8Field.gxTpr_Expandcollapse.gxTpr_Type = "ExpandAllValues";
								AV8Field.gxTpr_Expandcollapse.gxTpr_Values.Clear();
							}
						}
					}
					// Set when the runtime type or axis differs from the field's own; it decides
					// whether the position is pushed back below.
					AV31ChangeFieldPosition = false;
					if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Type, "") != 0 )
					{
						if ( StringUtil.StrCmp(AV8Field.gxTpr_Type, AV12RuntimeField.gxTpr_Type) != 0 )
						{
							AV8Field.gxTpr_Type = AV12RuntimeField.gxTpr_Type;
							// When the type changes to "Axis" with no axis given, "Rows" is
							// written into the runtime field itself, so the axis check that
							// follows compares against "Rows".
							if ( ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Type, "Axis") == 0 ) && ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Axis, "") == 0 ) )
							{
								AV12RuntimeField.gxTpr_Axis = "Rows";
							}
							AV31ChangeFieldPosition = true;
							AV33SortFields = true;
						}
					}
					if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Axis, "") != 0 )
					{
						if ( StringUtil.StrCmp(AV8Field.gxTpr_Axis, AV12RuntimeField.gxTpr_Axis) != 0 )
						{
							AV8Field.gxTpr_Axis = AV12RuntimeField.gxTpr_Axis;
							AV31ChangeFieldPosition = true;
							AV33SortFields = true;
						}
					}
					// Each moved field takes the next offset. With 3 sorted fields, if fields 1
					// and 3 move, field 1 gets 1+4=5 and field 3 gets 3+5=8, both past every
					// unmoved position.
					if ( AV31ChangeFieldPosition )
					{
						AV32FieldOffset = (int)(AV32FieldOffset+1);
						AV8Field.gxTpr_Position = AV8Field.gxTpr_Position+AV32FieldOffset;
					}
					if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Expandcollapse.gxTpr_Type, "") != 0 )
					{
						AV8Field.gxTpr_Expandcollapse.gxTpr_Type = AV12RuntimeField.gxTpr_Expandcollapse.gxTpr_Type;
					}
					// Runtime values replace the list only for "ExpandSomeValues" and only when
					// the runtime list has entries; any other type empties the list.
					if ( StringUtil.StrCmp(AV8Field.gxTpr_Expandcollapse.gxTpr_Type, "ExpandSomeValues") == 0 )
					{
						if ( AV12RuntimeField.gxTpr_Expandcollapse.gxTpr_Values.Count > 0 )
						{
							AV8Field.gxTpr_Expandcollapse.gxTpr_Values.Clear();
							AV35GXV1 = 1;
							while ( AV35GXV1 <= AV12RuntimeField.gxTpr_Expandcollapse.gxTpr_Values.Count )
							{
								AV14Value = AV12RuntimeField.gxTpr_Expandcollapse.gxTpr_Values.GetString(AV35GXV1);
								AV8Field.gxTpr_Expandcollapse.gxTpr_Values.Add(AV14Value, 0);
								AV35GXV1 = (int)(AV35GXV1+1);
							}
						}
					}
					else
					{
						AV8Field.gxTpr_Expandcollapse.gxTpr_Values.Clear();
					}
					if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Filter.gxTpr_Type, "") != 0 )
					{
						AV8Field.gxTpr_Filter.gxTpr_Type = AV12RuntimeField.gxTpr_Filter.gxTpr_Type;
					}
					// Same rule as for expand/collapse: only "ShowSomeValues" keeps values,
					// replaced by non-empty runtime values; other types empty the list.
					if ( StringUtil.StrCmp(AV8Field.gxTpr_Filter.gxTpr_Type, "ShowSomeValues") == 0 )
					{
						if ( AV12RuntimeField.gxTpr_Filter.gxTpr_Values.Count > 0 )
						{
							AV8Field.gxTpr_Filter.gxTpr_Values.Clear();
							AV36GXV2 = 1;
							while ( AV36GXV2 <= AV12RuntimeField.gxTpr_Filter.gxTpr_Values.Count )
							{
								AV14Value = AV12RuntimeField.gxTpr_Filter.gxTpr_Values.GetString(AV36GXV2);
								AV8Field.gxTpr_Filter.gxTpr_Values.Add(AV14Value, 0);
								AV36GXV2 = (int)(AV36GXV2+1);
							}
						}
					}
					else
					{
						AV8Field.gxTpr_Filter.gxTpr_Values.Clear();
					}
					if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Picture, "") != 0 )
					{
						AV8Field.gxTpr_Picture = AV12RuntimeField.gxTpr_Picture;
					}
					// Zero counts as "not given", so a runtime value can never reset the target or
					// maximum to zero.
					if ( AV12RuntimeField.gxTpr_Targetvalue != Convert.ToDecimal(0) )
					{
						AV8Field.gxTpr_Targetvalue = AV12RuntimeField.gxTpr_Targetvalue;
					}
					if ( AV12RuntimeField.gxTpr_Maximumvalue != Convert.ToDecimal(0) )
					{
						AV8Field.gxTpr_Maximumvalue = AV12RuntimeField.gxTpr_Maximumvalue;
					}
					if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Subtotals, "") != 0 )
					{
						AV8Field.gxTpr_Subtotals = AV12RuntimeField.gxTpr_Subtotals;
						// Giving subtotals at runtime also ensures the filter type is set,
						// defaulting an empty one to "ShowAllValues".
						if ( StringUtil.StrCmp(AV8Field.gxTpr_Filter.gxTpr_Type, "") == 0 )
						{
							AV8Field.gxTpr_Filter.gxTpr_Type = "ShowAllValues";
						}
					}
					// Only a false runtime value is copied, so runtime settings can switch these
					// two flags off but never on.
					if ( ! AV12RuntimeField.gxTpr_Candragtopages )
					{
						AV8Field.gxTpr_Candragtopages = AV12RuntimeField.gxTpr_Candragtopages;
					}
					if ( ! AV12RuntimeField.gxTpr_Raiseitemclick )
					{
						AV8Field.gxTpr_Raiseitemclick = AV12RuntimeField.gxTpr_Raiseitemclick;
					}
					if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Analytics.gxTpr_Showvaluesas, "") != 0 )
					{
						AV8Field.gxTpr_Analytics.gxTpr_Showvaluesas = AV12RuntimeField.gxTpr_Analytics.gxTpr_Showvaluesas;
					}
					if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Analytics.gxTpr_Rollingaveragetype, "") != 0 )
					{
						AV8Field.gxTpr_Analytics.gxTpr_Rollingaveragetype = AV12RuntimeField.gxTpr_Analytics.gxTpr_Rollingaveragetype;
					}
					if ( AV12RuntimeField.gxTpr_Analytics.gxTpr_Rollingaverageterms != 0 )
					{
						AV8Field.gxTpr_Analytics.gxTpr_Rollingaverageterms = AV12RuntimeField.gxTpr_Analytics.gxTpr_Rollingaverageterms;
					}
					if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Analytics.gxTpr_Differencefrom, "") != 0 )
					{
						AV8Field.gxTpr_Analytics.gxTpr_Differencefrom = AV12RuntimeField.gxTpr_Analytics.gxTpr_Differencefrom;
					}
					if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Analytics.gxTpr_Showaspercentage, "") != 0 )
					{
						AV8Field.gxTpr_Analytics.gxTpr_Showaspercentage = AV12RuntimeField.gxTpr_Analytics.gxTpr_Showaspercentage;
					}
					if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Order.gxTpr_Type, "") != 0 )
					{
						AV8Field.gxTpr_Order.gxTpr_Type = AV12RuntimeField.gxTpr_Order.gxTpr_Type;
					}
					// Custom order values follow the same rule: replaced only for "Custom" with a
					// non-empty runtime list, cleared otherwise.
					if ( StringUtil.StrCmp(AV8Field.gxTpr_Order.gxTpr_Type, "Custom") == 0 )
					{
						if ( AV12RuntimeField.gxTpr_Order.gxTpr_Values.Count > 0 )
						{
							AV8Field.gxTpr_Order.gxTpr_Values.Clear();
							AV37GXV3 = 1;
							while ( AV37GXV3 <= AV12RuntimeField.gxTpr_Order.gxTpr_Values.Count )
							{
								AV14Value = AV12RuntimeField.gxTpr_Order.gxTpr_Values.GetString(AV37GXV3);
								AV8Field.gxTpr_Order.gxTpr_Values.Add(AV14Value, 0);
								AV37GXV3 = (int)(AV37GXV3+1);
							}
						}
					}
					else
					{
						AV8Field.gxTpr_Order.gxTpr_Values.Clear();
					}
					if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Style, "") != 0 )
					{
						AV8Field.gxTpr_Style = AV12RuntimeField.gxTpr_Style;
					}
					// A non-empty runtime list replaces the whole value-style list; an empty one
					// leaves the field's own styles in place.
					if ( AV12RuntimeField.gxTpr_Valuesstyles.Count > 0 )
					{
						AV8Field.gxTpr_Valuesstyles.Clear();
						AV38GXV4 = 1;
						while ( AV38GXV4 <= AV12RuntimeField.gxTpr_Valuesstyles.Count )
						{
							AV20ValueStyle = ((Sdtgxpl_ValueStyle)AV12RuntimeField.gxTpr_Valuesstyles.Item(AV38GXV4));
							AV8Field.gxTpr_Valuesstyles.Add(AV20ValueStyle, 0);
							AV38GXV4 = (int)(AV38GXV4+1);
						}
					}
					if ( AV12RuntimeField.gxTpr_Conditionalstyles.Count > 0 )
					{
						AV8Field.gxTpr_Conditionalstyles.Clear();
						AV39GXV5 = 1;
						while ( AV39GXV5 <= AV12RuntimeField.gxTpr_Conditionalstyles.Count )
						{
							AV21ConditionalStyle = ((Sdtgxpl_ConditionalStyle)AV12RuntimeField.gxTpr_Conditionalstyles.Item(AV39GXV5));
							AV8Field.gxTpr_Conditionalstyles.Add(AV21ConditionalStyle, 0);
							AV39GXV5 = (int)(AV39GXV5+1);
						}
					}
					// Grouping is merged only for fields gxpl_hasgroupingoptions accepts and only
					// when at least one runtime title is non-empty. Then all grouping flags and
					// Hidevalue are copied as they are, while each title is copied only when
					// non-empty.
					if ( new gxpl_hasgroupingoptions(context).executeUdp( AV8Field) )
					{
						if ( ! ( ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Yeartitle, "") == 0 ) && ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Semestertitle, "") == 0 ) && ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Quartertitle, "") == 0 ) && ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Monthtitle, "") == 0 ) && ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Dayofweektitle, "") == 0 ) ) )
						{
							AV8Field.gxTpr_Grouping.gxTpr_Groupbyyear = AV12RuntimeField.gxTpr_Grouping.gxTpr_Groupbyyear;
							if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Yeartitle, "") != 0 )
							{
								AV8Field.gxTpr_Grouping.gxTpr_Yeartitle = AV12RuntimeField.gxTpr_Grouping.gxTpr_Yeartitle;
							}
							AV8Field.gxTpr_Grouping.gxTpr_Groupbysemester = AV12RuntimeField.gxTpr_Grouping.gxTpr_Groupbysemester;
							if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Semestertitle, "") != 0 )
							{
								AV8Field.gxTpr_Grouping.gxTpr_Semestertitle = AV12RuntimeField.gxTpr_Grouping.gxTpr_Semestertitle;
							}
							AV8Field.gxTpr_Grouping.gxTpr_Groupbyquarter = AV12RuntimeField.gxTpr_Grouping.gxTpr_Groupbyquarter;
							if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Quartertitle, "") != 0 )
							{
								AV8Field.gxTpr_Grouping.gxTpr_Quartertitle = AV12RuntimeField.gxTpr_Grouping.gxTpr_Quartertitle;
							}
							AV8Field.gxTpr_Grouping.gxTpr_Groupbymonth = AV12RuntimeField.gxTpr_Grouping.gxTpr_Groupbymonth;
							if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Monthtitle, "") != 0 )
							{
								AV8Field.gxTpr_Grouping.gxTpr_Monthtitle = AV12RuntimeField.gxTpr_Grouping.gxTpr_Monthtitle;
							}
							AV8Field.gxTpr_Grouping.gxTpr_Groupbydayofweek = AV12RuntimeField.gxTpr_Grouping.gxTpr_Groupbydayofweek;
							if ( StringUtil.StrCmp(AV12RuntimeField.gxTpr_Grouping.gxTpr_Dayofweektitle, "") != 0 )
							{
								AV8Field.gxTpr_Grouping.gxTpr_Dayofweektitle = AV12RuntimeField.gxTpr_Grouping.gxTpr_Dayofweektitle;
							}
							AV8Field.gxTpr_Grouping.gxTpr_Hidevalue = AV12RuntimeField.gxTpr_Grouping.gxTpr_Hidevalue;
						}
					}
				}
				AV10FieldsOut.Add(AV8Field, 0);
				AV11i = (int)(AV11i+1);
			}
			// Runs only when some type or axis changed or when element order may change; otherwise
			// the output keeps the sorted input order.
			if ( AV33SortFields || AV30AllowElementsOrderChange )
			{
				if ( AV30AllowElementsOrderChange )
				{
					// Adding the runtime count first places every field absent from the runtime
					// list after all listed ones. With 2 runtime fields, a field at position 1
					// moves to 3 unless it is named in that list.
					AV40GXV6 = 1;
					while ( AV40GXV6 <= AV10FieldsOut.Count )
					{
						AV8Field = ((Sdtgxpl_Field)AV10FieldsOut.Item(AV40GXV6));
						AV8Field.gxTpr_Position = AV8Field.gxTpr_Position+AV13RuntimeFields.Count;
						AV40GXV6 = (int)(AV40GXV6+1);
					}
					AV19j = 1;
					// Each runtime field's 1-based list index becomes the position of the first
					// output field whose name matches it ignoring case; the loop stops at that
					// first match.
					while ( AV19j <= AV13RuntimeFields.Count )
					{
						AV12RuntimeField = ((Sdtgxpl_Field)AV13RuntimeFields.Item(AV19j));
						AV41GXV7 = 1;
						while ( AV41GXV7 <= AV10FieldsOut.Count )
						{
							AV8Field = ((Sdtgxpl_Field)AV10FieldsOut.Item(AV41GXV7));
							if ( StringUtil.StrCmp(StringUtil.Upper( AV12RuntimeField.gxTpr_Name), StringUtil.Upper( AV8Field.gxTpr_Name)) == 0 )
							{
								AV8Field.gxTpr_Position = AV19j;
								if (true) break;
							}
							AV41GXV7 = (int)(AV41GXV7+1);
						}
						AV19j = (int)(AV19j+1);
					}
				}
				// The merged collection is sorted again through gxpl_sortfields, and its out
				// result becomes the final output.
				GXt_objcol_Sdtgxpl_Field1 = AV10FieldsOut;
				new gxpl_sortfields(context ).execute(  AV10FieldsOut,  AV34OutputType, out  GXt_objcol_Sdtgxpl_Field1) ;
				AV10FieldsOut = GXt_objcol_Sdtgxpl_Field1;
			}
			this.cleanup();
		}

		/// <summary>
		/// Connections are closed only by an instance that built its own context.
		/// </summary>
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

		/// <summary>
		/// Gives every collection and object a fresh empty value before the run; execute and
		/// executeSubmit both call this before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV10FieldsOut = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
			AV23FieldsInSorted = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
			AV8Field = new Sdtgxpl_Field(context);
			AV12RuntimeField = new Sdtgxpl_Field(context);
			AV14Value = "";
			AV20ValueStyle = new Sdtgxpl_ValueStyle(context);
			AV21ConditionalStyle = new Sdtgxpl_ConditionalStyle(context);
			GXt_objcol_Sdtgxpl_Field1 = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
		}

		/// <summary>
		/// Running offset for moved fields, raised by one per move and starting at the sorted input
		/// count.
		/// </summary>
		int AV32FieldOffset ;
		int AV11i ;
		int AV28RuntimeFieldIndex ;
		int AV26FieldIndexExact ;
		int AV35GXV1 ;
		int AV36GXV2 ;
		int AV37GXV3 ;
		int AV38GXV4 ;
		int AV39GXV5 ;
		int AV40GXV6 ;
		int AV19j ;
		int AV41GXV7 ;
		string AV27ObjectType ;
		string AV34OutputType ;
		string AV14Value ;
		bool AV30AllowElementsOrderChange ;
		/// <summary>
		/// Set when any field's type or axis changed; it forces the final re-sort.
		/// </summary>
		bool AV33SortFields ;
		bool AV29AllowPartialMatch ;
		bool AV25ExactMatch ;
		bool AV24DummyBoolean ;
		bool AV31ChangeFieldPosition ;
		GXBaseCollection<Sdtgxpl_Field> aP5_FieldsOut ;
		GXBaseCollection<Sdtgxpl_Field> AV9FieldsIn ;
		GXBaseCollection<Sdtgxpl_Field> AV13RuntimeFields ;
		GXBaseCollection<Sdtgxpl_Field> AV10FieldsOut ;
		GXBaseCollection<Sdtgxpl_Field> AV23FieldsInSorted ;
		/// <summary>
		/// Temporary holder for the out result of each gxpl_sortfields call.
		/// </summary>
		GXBaseCollection<Sdtgxpl_Field> GXt_objcol_Sdtgxpl_Field1 ;
		Sdtgxpl_ConditionalStyle AV21ConditionalStyle ;
		Sdtgxpl_Field AV8Field ;
		Sdtgxpl_Field AV12RuntimeField ;
		Sdtgxpl_ValueStyle AV20ValueStyle ;
	}
}
