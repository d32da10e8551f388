/*
 * Builds an XML description of a pivot-table or chart layout from a set of field definitions,
 * returned as a string with an OLAPCube root. Each run starts from execute, executeUdp or
 * executeSubmit, which copy the parameters into instance fields and then call initialize and
 * executePrivate, in that order. executePrivate merges design-time and runtime fields, adds
 * special fields, reads the culture's separators and date format, then writes one OLAPMeasure or
 * OLAPDimension element per visible field. All working values live in instance fields, so one
 * instance serves one run at a time.
 */
using System;
using GeneXus.XML;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace QueryViewer.Services
{
	/// <summary>
	/// Runs as a GeneXus procedure: the base class supplies context, IsMain, exitApplication and
	/// the culture wrapper used by executeSubmit.
	/// </summary>
	public class gxpl_getmetadata_main : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds and owns its own context and data stores, so IsMain is true and
		/// cleanup will close the connections.
		/// </summary>
		public gxpl_getmetadata_main( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme( "GeneXusX" );
		}
		/// <summary>
		/// Shares the caller's context; IsMain is false so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gxpl_getmetadata_main( IGxContext context )
		{
	         this.context = context;
	         IsMain = false;
		}
		public void release( )
		{
		}
	   /// <summary>
	   /// Synchronous entry. TableType "Table" gives a flat table layout; any other value allows
	   /// measures, filter positions and data labels. On return the XML and the error description
	   /// hold what executePrivate left in the fields.
	   /// </summary>
	   public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_DesigntimeFields ,
	                        String aP1_TextForNullValues ,
	                        GXBaseCollection<Sdtgxpl_Field> aP2_RuntimeFields ,
	                        string aP3_TableType ,
	                        bool aP4_AllowAxesOrderChange ,
	                        bool aP5_RememberLayout ,
	                        string aP6_ShowAxesSelectors ,
	                        string aP7_ShowDataLabelsIn ,
	                        out string aP8_XML ,
	                        out string aP9_ErrDsc )
	   {
	      this.AV64DesigntimeFields = aP0_DesigntimeFields;
	      this.AV61TextForNullValues = aP1_TextForNullValues;
	      this.AV27RuntimeFields = aP2_RuntimeFields;
	      this.AV29TableType = aP3_TableType;
	      this.AV38AllowAxesOrderChange = aP4_AllowAxesOrderChange;
	      this.AV40RememberLayout = aP5_RememberLayout;
	      this.AV56ShowAxesSelectors = aP6_ShowAxesSelectors;
	      this.AV60ShowDataLabelsIn = aP7_ShowDataLabelsIn;
	      // Outputs are reset before every run so a reused instance does not return a previous
	      // run's XML.
	      this.AV41XML = "" ;
	      this.AV42ErrDsc = "" ;
	      // initialize must run first: it creates the XML writer and the collections that
	      // executePrivate writes into.
	      initialize();
	      executePrivate();
	      aP8_XML=this.AV41XML;
	      aP9_ErrDsc=this.AV42ErrDsc;
	   }

	   /// <summary>
	   /// Same work as execute, but the error description comes back as the return value and the
	   /// XML as the out parameter.
	   /// </summary>
	   public String executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_DesigntimeFields ,
	                             String aP1_TextForNullValues ,
	                             GXBaseCollection<Sdtgxpl_Field> aP2_RuntimeFields ,
	                             string aP3_TableType ,
	                             bool aP4_AllowAxesOrderChange ,
	                             bool aP5_RememberLayout ,
	                             string aP6_ShowAxesSelectors ,
	                             string aP7_ShowDataLabelsIn ,
	                             out string aP8_XML )
	   {
	      this.AV64DesigntimeFields = aP0_DesigntimeFields;
	      this.AV61TextForNullValues = aP1_TextForNullValues;
	      this.AV27RuntimeFields = aP2_RuntimeFields;
	      this.AV29TableType = aP3_TableType;
	      this.AV38AllowAxesOrderChange = aP4_AllowAxesOrderChange;
	      this.AV40RememberLayout = aP5_RememberLayout;
	      this.AV56ShowAxesSelectors = aP6_ShowAxesSelectors;
	      this.AV60ShowDataLabelsIn = aP7_ShowDataLabelsIn;
	      this.AV41XML = "" ;
	      this.AV42ErrDsc = "" ;
	      initialize();
	      executePrivate();
	      aP8_XML=this.AV41XML;
	      aP9_ErrDsc=this.AV42ErrDsc;
	      return AV42ErrDsc ;
	   }

	   /// <summary>
	   /// Asynchronous entry: a fresh instance, built with the standalone constructor, receives the
	   /// parameters and runs executePrivate on a thread-pool thread, so this method returns before
	   /// the XML is built.
	   /// </summary>
	   public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_DesigntimeFields ,
	                              String aP1_TextForNullValues ,
	                              GXBaseCollection<Sdtgxpl_Field> aP2_RuntimeFields ,
	                              string aP3_TableType ,
	                              bool aP4_AllowAxesOrderChange ,
	                              bool aP5_RememberLayout ,
	                              string aP6_ShowAxesSelectors ,
	                              string aP7_ShowDataLabelsIn ,
	                              out string aP8_XML ,
	                              out string aP9_ErrDsc )
	   {
	      gxpl_getmetadata_main objgxpl_getmetadata_main;
	      objgxpl_getmetadata_main = new gxpl_getmetadata_main();
	      objgxpl_getmetadata_main.AV64DesigntimeFields = aP0_DesigntimeFields;
	      objgxpl_getmetadata_main.AV61TextForNullValues = aP1_TextForNullValues;
	      objgxpl_getmetadata_main.AV27RuntimeFields = aP2_RuntimeFields;
	      objgxpl_getmetadata_main.AV29TableType = aP3_TableType;
	      objgxpl_getmetadata_main.AV38AllowAxesOrderChange = aP4_AllowAxesOrderChange;
	      objgxpl_getmetadata_main.AV40RememberLayout = aP5_RememberLayout;
	      objgxpl_getmetadata_main.AV56ShowAxesSelectors = aP6_ShowAxesSelectors;
	      objgxpl_getmetadata_main.AV60ShowDataLabelsIn = aP7_ShowDataLabelsIn;
	      objgxpl_getmetadata_main.AV41XML = "" ;
	      objgxpl_getmetadata_main.AV42ErrDsc = "" ;
	      // The new instance's context takes its configuration from this instance's context before
	      // initialize allocates anything against it.
	      objgxpl_getmetadata_main.context.SetSubmitInitialConfig(context);
	      objgxpl_getmetadata_main.initialize();
	      // The queued callback receives the new instance as its state object and runs
	      // executePrivateCatch on it.
	      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_getmetadata_main);
	      aP8_XML=this.AV41XML;
	      aP9_ErrDsc=this.AV42ErrDsc;
	   }

	   /// <summary>
	   /// Worker-thread wrapper: casts the state back to this class, runs it, and writes any
	   /// exception to the event log before rethrowing it.
	   /// </summary>
	   private void executePrivateCatch( Object stateInfo )
	   {
	      try
	      {
	         ((gxpl_getmetadata_main)stateInfo).executePrivate();
	      }
	      catch ( Exception e )
	      {
	         GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
	         throw e;
	      }
	   }

	   /// <summary>
	   /// Builds the whole document in one pass and ends by calling cleanup, so the instance is
	   /// finished after a single run.
	   /// </summary>
	   void executePrivate( )
	   {
		  AV42ErrDsc = "";
		  // The called procedure writes its result through a temporary out variable; the merged
		  // field list is then copied into AV16Fields.
		  GXt_objcol_Sdtgxpl_Field1 = AV16Fields;
		  new gxpl_substitutefieldvalues(context ).execute(  AV64DesigntimeFields,  AV27RuntimeFields,  AV38AllowAxesOrderChange, out  GXt_objcol_Sdtgxpl_Field1) ;
		  AV16Fields = GXt_objcol_Sdtgxpl_Field1;
		  GXt_Sdtgxpl_SpecialFieldsInfo2 = AV62SpecialFieldsInfo;
		  // The boolean argument is true only when TableType is not "Table", the same test that
		  // enables measures below.
		  new gxpl_getspecialfieldsinfo(context ).execute(  AV16Fields,  AV64DesigntimeFields,  AV65DummyDataInfo,  StringUtil.StrCmp(AV29TableType, "Table")!=0, out  GXt_Sdtgxpl_SpecialFieldsInfo2) ;
		  AV62SpecialFieldsInfo = GXt_Sdtgxpl_SpecialFieldsInfo2;
		  // Passed by reference, so the call may replace or extend the field list, recordset and
		  // special-field info used by the loop below.
		  new gxpl_addspecialfields(context ).execute( ref  AV16Fields, ref  AV63DummyRecordset, ref  AV62SpecialFieldsInfo) ;
		  new gxpl_getcultureseparators(context ).execute( out  AV43DecimalSeparator, out  AV47ThousandsSeparator) ;
		  GXt_char3 = AV48DateFormat;
		  new gxpl_getdateformat(context ).execute( out  GXt_char3) ;
		  AV48DateFormat = GXt_char3;
		  // The writer builds into memory; ResultingString is read at the end before Close.
		  AV34XMLWriter.OpenToString();
		  AV34XMLWriter.WriteStartDocument("UTF-8", 0);
		  AV34XMLWriter.WriteStartElement("OLAPCube");
		  AV34XMLWriter.WriteAttribute("format", "compact");
		  AV34XMLWriter.WriteAttribute("decimalSeparator", AV43DecimalSeparator);
		  AV34XMLWriter.WriteAttribute("thousandsSeparator", AV47ThousandsSeparator);
		  AV34XMLWriter.WriteAttribute("dateFormat", AV48DateFormat);
		  // The null-value text goes through context.GetMessage, the same lookup applied to
		  // captions below.
		  AV34XMLWriter.WriteAttribute("textForNullValues", context.GetMessage( AV61TextForNullValues, ""));
		  // When the layout is not to be remembered, forceDefaultView="yes" is written; otherwise
		  // the attribute is left out.
		  if ( ! AV40RememberLayout )
		  {
			 AV34XMLWriter.WriteAttribute("forceDefaultView", "yes");
		  }
		  // Data-label placement applies only when TableType is not "Table".
		  if ( StringUtil.StrCmp(AV29TableType, "Table") != 0 )
		  {
			 AV34XMLWriter.WriteAttribute("ShowDataLabelsIn", AV60ShowDataLabelsIn);
		  }
		  // The collection is walked with a 1-based index, as Item expects.
		  AV68GXV1 = 1;
		  while ( AV68GXV1 <= AV16Fields.Count )
		  {
			 AV13Field = ((Sdtgxpl_Field)AV16Fields.Item(AV68GXV1));
			 // Fields that gxpl_isvisiblefield rejects get no element at all, but the index still
			 // advances at the end of the loop.
			 if ( new gxpl_isvisiblefield(context).executeUdp(  AV13Field) )
			 {
				if ( StringUtil.StrCmp(AV29TableType, "Table") != 0 )
				{
				   // Summarize is "no" only when Subtotals is "No"; "Yes" or "Hidden" give "yes".
				   // In Table mode it is always "no".
				   AV28Summarize = (StringUtil.StrCmp(AV13Field.gxTpr_Subtotals, "No")==0 ? "no" : "yes");
				}
				else
				{
				   AV28Summarize = "no";
				}
				// Fields whose gxtype is "I" or "R" are aligned right; every other type, including
				// an empty one, is aligned left.
				AV8Align = ((StringUtil.StrCmp(AV13Field.gxTpr_Gxtype, "I")==0)||(StringUtil.StrCmp(AV13Field.gxTpr_Gxtype, "R")==0) ? "right" : "left");
				GXt_char3 = AV44Picture;
				new gxpl_pivottablefieldpicture(context).execute(  AV13Field, out  GXt_char3) ;
				AV44Picture = GXt_char3;
				// A Data-axis field becomes a measure only outside Table mode. In Table mode it
				// falls through to the dimension branch and can be placed only in rows or hidden.
				if ( ( StringUtil.StrCmp(AV13Field.gxTpr_Axis.gxTpr_Type, "Data") == 0 ) && ( StringUtil.StrCmp(AV29TableType, "Table") != 0 ) )
				{
				   AV34XMLWriter.WriteStartElement("OLAPMeasure");
				   // Measures disable their popup for NoneSelector and OnlyValuesSelector.
				   // Dimensions use NoneSelector and OnlyFunctionTypeSelector instead.
				   if ( ( StringUtil.StrCmp(AV56ShowAxesSelectors, "NoneSelector") == 0 ) || ( StringUtil.StrCmp(AV56ShowAxesSelectors, "OnlyValuesSelector") == 0 ) )
				   {
					  AV34XMLWriter.WriteAttribute("popupDisabled", "true");
				   }
				   else
				   {
					  AV34XMLWriter.WriteAttribute("popupDisabled", "false");
				   }
				   AV34XMLWriter.WriteAttribute("name", AV13Field.gxTpr_Name);
				   // displayName is the caption passed through GetMessage; description keeps the
				   // raw caption.
				   AV34XMLWriter.WriteAttribute("displayName", context.GetMessage( AV13Field.gxTpr_Caption, ""));
				   AV34XMLWriter.WriteAttribute("description", AV13Field.gxTpr_Caption);
				   AV34XMLWriter.WriteAttribute("dataField", AV13Field.gxTpr_Datafield);
				   AV34XMLWriter.WriteAttribute("aggregation", StringUtil.Lower( AV13Field.gxTpr_Aggregation));
				   AV34XMLWriter.WriteAttribute("summarize", AV28Summarize);
				   AV34XMLWriter.WriteAttribute("align", AV8Align);
				   AV34XMLWriter.WriteAttribute("picture", AV44Picture);
				   // Target and maximum values are written through gxpl_realtostring rather than
				   // the default number formatting.
				   AV34XMLWriter.WriteAttribute("targetValue", new gxpl_realtostring(context).executeUdp(   AV13Field.gxTpr_Targetvalue));
				   AV34XMLWriter.WriteAttribute("maximumValue", new gxpl_realtostring(context).executeUdp(   AV13Field.gxTpr_Maximumvalue));
				   // Placement rules: a component field may only be hidden, a quantity field only
				   // in data, and any other measure in data or hidden. The default position is
				   // "data" in every case.
				   if ( AV13Field.gxTpr_Iscomponent )
				   {
					  AV32ValidPositions = "hidden";
				   }
				   else
				   {
					  if ( AV13Field.gxTpr_Isquantityfield )
					  {
						 AV32ValidPositions = "data";
					  }
					  else
					  {
						 AV32ValidPositions = "data;hidden";
					  }
				   }
				   AV34XMLWriter.WriteAttribute("defaultPosition", "data");
				   AV34XMLWriter.WriteAttribute("validPositions", AV32ValidPositions);
				   // The formula attribute is written only for client-side formula fields.
				   if ( AV13Field.gxTpr_Isclientsideformula )
				   {
					  AV34XMLWriter.WriteAttribute("formula", AV13Field.gxTpr_Clientsideformula);
				   }
				   // dataType is omitted when the field has no gxtype.
				   if ( StringUtil.StrCmp(AV13Field.gxTpr_Gxtype, "") != 0 )
				   {
					  AV34XMLWriter.WriteAttribute("dataType", new gxpl_gxtypedescription(context).executeUdp(   AV13Field.gxTpr_Gxtype));
				   }
				   AV34XMLWriter.WriteAttribute("format", new gxpl_styleorclass(context).executeUdp(   AV13Field.gxTpr_Style));
				   // conditionalFormats is written only when at least one rule exists. Each rule's
				   // operator is split into op1 and, for two-operand operators, op2; op2 and
				   // value2 are written only when op2 is not empty.
				   if ( AV13Field.gxTpr_Conditionalstyles.Count > 0 )
				   {
					  AV34XMLWriter.WriteStartElement("conditionalFormats");
					  AV69GXV2 = 1;
					  while ( AV69GXV2 <= AV13Field.gxTpr_Conditionalstyles.Count )
					  {
						 AV51ConditionalStyle = ((Sdtgxpl_ConditionalStyle)AV13Field.gxTpr_Conditionalstyles.Item(AV69GXV2));
						 AV34XMLWriter.WriteStartElement("rule");
						 AV34XMLWriter.WriteAttribute("format", new gxpl_styleorclass(context).executeUdp(   AV51ConditionalStyle.gxTpr_Style));
						 new gxpl_translatecondstylesoperators(context ).execute(  AV51ConditionalStyle.gxTpr_Operator, out  AV52Op1, out  AV53Op2) ;
						 AV34XMLWriter.WriteAttribute("op1", AV52Op1);
						 AV34XMLWriter.WriteAttribute("value1", AV51ConditionalStyle.gxTpr_Value1);
						 if ( StringUtil.StrCmp(AV53Op2, "") != 0 )
						 {
							AV34XMLWriter.WriteAttribute("op2", AV53Op2);
							AV34XMLWriter.WriteAttribute("value2", AV51ConditionalStyle.gxTpr_Value2);
						 }
						 AV34XMLWriter.WriteEndElement();
						 AV69GXV2 = (int)(AV69GXV2+1);
					  }
					  AV34XMLWriter.WriteEndElement();
				   }
				   AV34XMLWriter.WriteEndElement();
				}
				else
				{
				   // Dimension placement: a component field is hidden both by default and in its
				   // allowed positions, whatever its axis.
				   if ( AV13Field.gxTpr_Iscomponent )
				   {
					  AV12DefaultPosition = "hidden";
					  AV32ValidPositions = "hidden";
				   }
				   else
				   {
					  if ( StringUtil.StrCmp(AV29TableType, "Table") != 0 )
					  {
						 // Example: CanDragToPages "False" on a Rows field gives
						 // "rows;columns;hidden". The same field on the Pages axis keeps
						 // "filters", so it stays valid where it already sits.
						 if ( ( StringUtil.StrCmp(StringUtil.Lower( AV13Field.gxTpr_Candragtopages), "false") == 0 ) && ( StringUtil.StrCmp(AV13Field.gxTpr_Axis.gxTpr_Type, "Pages") != 0 ) )
						 {
							AV32ValidPositions = "rows;columns;hidden";
						 }
						 else
						 {
							AV32ValidPositions = "filters;rows;columns;hidden";
						 }
						 // Axis-to-position mapping: Rows becomes rows, Columns becomes columns,
						 // Pages becomes filters and Hidden becomes hidden. Any other axis type
						 // leaves AV12DefaultPosition unchanged.
						 if ( StringUtil.StrCmp(AV13Field.gxTpr_Axis.gxTpr_Type, "Rows") == 0 )
						 {
							AV12DefaultPosition = "rows";
						 }
						 else
						 {
							if ( StringUtil.StrCmp(AV13Field.gxTpr_Axis.gxTpr_Type, "Columns") == 0 )
							{
							   AV12DefaultPosition = "columns";
							}
							else
							{
							   if ( StringUtil.StrCmp(AV13Field.gxTpr_Axis.gxTpr_Type, "Pages") == 0 )
							   {
								  AV12DefaultPosition = "filters";
							   }
							   else
							   {
								  if ( StringUtil.StrCmp(AV13Field.gxTpr_Axis.gxTpr_Type, "Hidden") == 0 )
								  {
									 AV12DefaultPosition = "hidden";
								  }
							   }
							}
						 }
					  }
					  else
					  {
						 // In Table mode only rows and hidden exist, so every non-Hidden axis,
						 // Data and Pages included, defaults to rows.
						 AV12DefaultPosition = (StringUtil.StrCmp(AV13Field.gxTpr_Axis.gxTpr_Type, "Hidden")==0 ? "hidden" : "rows");
						 AV32ValidPositions = "rows;hidden";
					  }
				   }
				   // The order type is lowercased for the attribute, and the attribute is skipped
				   // when the type is "None".
				   AV25Order = StringUtil.Lower( AV13Field.gxTpr_Order.gxTpr_Type);
				   AV34XMLWriter.WriteStartElement("OLAPDimension");
				   if ( ( StringUtil.StrCmp(AV56ShowAxesSelectors, "NoneSelector") == 0 ) || ( StringUtil.StrCmp(AV56ShowAxesSelectors, "OnlyFunctionTypeSelector") == 0 ) )
				   {
					  AV34XMLWriter.WriteAttribute("popupDisabled", "true");
				   }
				   else
				   {
					  AV34XMLWriter.WriteAttribute("popupDisabled", "false");
				   }
				   AV34XMLWriter.WriteAttribute("name", AV13Field.gxTpr_Name);
				   AV34XMLWriter.WriteAttribute("displayName", context.GetMessage( AV13Field.gxTpr_Caption, ""));
				   AV34XMLWriter.WriteAttribute("description", AV13Field.gxTpr_Caption);
				   AV34XMLWriter.WriteAttribute("dataField", AV13Field.gxTpr_Datafield);
				   AV34XMLWriter.WriteAttribute("defaultPosition", AV12DefaultPosition);
				   AV34XMLWriter.WriteAttribute("validPositions", AV32ValidPositions);
				   AV34XMLWriter.WriteAttribute("summarize", AV28Summarize);
				   AV34XMLWriter.WriteAttribute("align", AV8Align);
				   AV34XMLWriter.WriteAttribute("picture", AV44Picture);
				   if ( StringUtil.StrCmp(AV13Field.gxTpr_Order.gxTpr_Type, "None") != 0 )
				   {
					  AV34XMLWriter.WriteAttribute("order", AV25Order);
				   }
				   if ( StringUtil.StrCmp(AV13Field.gxTpr_Gxtype, "") != 0 )
				   {
					  AV34XMLWriter.WriteAttribute("dataType", new gxpl_gxtypedescription(context).executeUdp(   AV13Field.gxTpr_Gxtype));
				   }
				   AV34XMLWriter.WriteAttribute("format", new gxpl_styleorclass(context).executeUdp(   AV13Field.gxTpr_Style));
				   if ( AV13Field.gxTpr_Conditionalstyles.Count > 0 )
				   {
					  AV34XMLWriter.WriteStartElement("conditionalFormats");
					  AV70GXV3 = 1;
					  while ( AV70GXV3 <= AV13Field.gxTpr_Conditionalstyles.Count )
					  {
						 AV51ConditionalStyle = ((Sdtgxpl_ConditionalStyle)AV13Field.gxTpr_Conditionalstyles.Item(AV70GXV3));
						 AV34XMLWriter.WriteStartElement("rule");
						 AV34XMLWriter.WriteAttribute("format", new gxpl_styleorclass(context).executeUdp(   AV51ConditionalStyle.gxTpr_Style));
						 new gxpl_translatecondstylesoperators(context ).execute(  AV51ConditionalStyle.gxTpr_Operator, out  AV52Op1, out  AV53Op2) ;
						 AV34XMLWriter.WriteAttribute("op1", AV52Op1);
						 AV34XMLWriter.WriteAttribute("value1", AV51ConditionalStyle.gxTpr_Value1);
						 if ( StringUtil.StrCmp(AV53Op2, "") != 0 )
						 {
							AV34XMLWriter.WriteAttribute("op2", AV53Op2);
							AV34XMLWriter.WriteAttribute("value2", AV51ConditionalStyle.gxTpr_Value2);
						 }
						 AV34XMLWriter.WriteEndElement();
						 AV70GXV3 = (int)(AV70GXV3+1);
					  }
					  AV34XMLWriter.WriteEndElement();
				   }
				   // A Custom order lists its values, in collection order, as Value children of
				   // customOrder.
				   if ( StringUtil.StrCmp(AV13Field.gxTpr_Order.gxTpr_Type, "Custom") == 0 )
				   {
					  AV34XMLWriter.WriteStartElement("customOrder");
					  AV71GXV4 = 1;
					  while ( AV71GXV4 <= AV13Field.gxTpr_Order.gxTpr_Values.Count )
					  {
						 AV33Value = AV13Field.gxTpr_Order.gxTpr_Values.GetString(AV71GXV4);
						 AV34XMLWriter.WriteElement("Value", AV33Value);
						 AV71GXV4 = (int)(AV71GXV4+1);
					  }
					  AV34XMLWriter.WriteEndElement();
				   }
				   // Expansion state and per-value styles are written only for fields on the Rows
				   // or Columns axis.
				   if ( ( StringUtil.StrCmp(AV13Field.gxTpr_Axis.gxTpr_Type, "Rows") == 0 ) || ( StringUtil.StrCmp(AV13Field.gxTpr_Axis.gxTpr_Type, "Columns") == 0 ) )
				   {
					  // CollapseAllValues writes an empty expand element. ExpandSomeValues lists
					  // the values to expand. Any other type writes nothing.
					  if ( StringUtil.StrCmp(AV13Field.gxTpr_Expandcollapse.gxTpr_Type, "CollapseAllValues") == 0 )
					  {
						 AV34XMLWriter.WriteStartElement("expand");
						 AV34XMLWriter.WriteEndElement();
					  }
					  else if ( StringUtil.StrCmp(AV13Field.gxTpr_Expandcollapse.gxTpr_Type, "ExpandSomeValues") == 0 )
					  {
						 AV34XMLWriter.WriteStartElement("expand");
						 AV72GXV5 = 1;
						 while ( AV72GXV5 <= AV13Field.gxTpr_Expandcollapse.gxTpr_Values.Count )
						 {
							AV33Value = AV13Field.gxTpr_Expandcollapse.gxTpr_Values.GetString(AV72GXV5);
							AV34XMLWriter.WriteElement("value", AV33Value);
							AV72GXV5 = (int)(AV72GXV5+1);
						 }
						 AV34XMLWriter.WriteEndElement();
					  }
					  // Each value style becomes a value element: its text is the value, and
					  // recursive is "yes" when Propagate is set.
					  if ( AV13Field.gxTpr_Valuesstyles.Count > 0 )
					  {
						 AV34XMLWriter.WriteStartElement("formatValues");
						 AV73GXV6 = 1;
						 while ( AV73GXV6 <= AV13Field.gxTpr_Valuesstyles.Count )
						 {
							AV45ValueStyle = ((Sdtgxpl_ValueStyle)AV13Field.gxTpr_Valuesstyles.Item(AV73GXV6));
							AV34XMLWriter.WriteStartElement("value");
							AV34XMLWriter.WriteAttribute("format", new gxpl_styleorclass(context).executeUdp(   AV45ValueStyle.gxTpr_Style));
							AV34XMLWriter.WriteAttribute("recursive", AV45ValueStyle.gxTpr_Propagate ? "yes" : "no");
							AV34XMLWriter.WriteText(AV45ValueStyle.gxTpr_Value);
							AV34XMLWriter.WriteEndElement();
							AV73GXV6 = (int)(AV73GXV6+1);
						 }
						 AV34XMLWriter.WriteEndElement();
					  }
				   }
				   // ShowAllValues with Subtotals "Yes" or "No" needs no filter element, so this
				   // branch is intentionally empty.
				   if ( ( StringUtil.StrCmp(AV13Field.gxTpr_Filter.gxTpr_Type, "ShowAllValues") == 0 ) && ( ( StringUtil.StrCmp(AV13Field.gxTpr_Subtotals, "Yes") == 0 ) || ( StringUtil.StrCmp(AV13Field.gxTpr_Subtotals, "No") == 0 ) ) )
				   {
				   }
				   else
				   {
					  // Example: ShowAllValues with Subtotals "Hidden" writes exclude with a
					  // single TOTAL value, which drops only the total.
					  if ( ( StringUtil.StrCmp(AV13Field.gxTpr_Filter.gxTpr_Type, "ShowAllValues") == 0 ) && ( StringUtil.StrCmp(AV13Field.gxTpr_Subtotals, "Hidden") == 0 ) )
					  {
						 AV34XMLWriter.WriteStartElement("exclude");
						 AV34XMLWriter.WriteElement("value", "TOTAL");
						 AV34XMLWriter.WriteEndElement();
					  }
					  else
					  {
						 // HideAllValues writes an empty include, so no value passes the filter.
						 if ( StringUtil.StrCmp(AV13Field.gxTpr_Filter.gxTpr_Type, "HideAllValues") == 0 )
						 {
							AV34XMLWriter.WriteStartElement("include");
							AV34XMLWriter.WriteEndElement();
						 }
						 else if ( StringUtil.StrCmp(AV13Field.gxTpr_Filter.gxTpr_Type, "ShowSomeValues") == 0 )
						 {
							// ShowSomeValues lists the allowed values and adds TOTAL only when
							// Subtotals is "Yes", so subtotals stay visible alongside the chosen
							// values.
							AV34XMLWriter.WriteStartElement("include");
							AV74GXV7 = 1;
							while ( AV74GXV7 <= AV13Field.gxTpr_Filter.gxTpr_Values.Count )
							{
							   AV33Value = AV13Field.gxTpr_Filter.gxTpr_Values.GetString(AV74GXV7);
							   AV34XMLWriter.WriteElement("value", AV33Value);
							   AV74GXV7 = (int)(AV74GXV7+1);
							}
							if ( StringUtil.StrCmp(AV13Field.gxTpr_Subtotals, "Yes") == 0 )
							{
							   AV34XMLWriter.WriteElement("value", "TOTAL");
							}
							AV34XMLWriter.WriteEndElement();
						 }
					  }
				   }
				   AV34XMLWriter.WriteEndElement();
				}
			 }
			 // The index advances outside the visibility check so hidden fields are skipped rather
			 // than revisited.
			 AV68GXV1 = (int)(AV68GXV1+1);
		  }
		  // This closes OLAPCube; the string is captured before Close.
		  AV34XMLWriter.WriteEndElement();
		  AV41XML = AV34XMLWriter.ResultingString;
		  AV34XMLWriter.Close();
		  cleanup();
	   }

	   /// <summary>
	   /// Closes connections only for a standalone instance, then exits the procedure through the
	   /// base class.
	   /// </summary>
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

	   /// <summary>
	   /// Allocates fresh collections, SDT instances and the writer for each run and zeroes the
	   /// context's error code. A second run on the same instance therefore starts from an empty
	   /// field list.
	   /// </summary>
	   public override void initialize( )
	   {
		  AV16Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
		  GXt_objcol_Sdtgxpl_Field1 = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
		  AV62SpecialFieldsInfo = new Sdtgxpl_SpecialFieldsInfo(context);
		  GXt_Sdtgxpl_SpecialFieldsInfo2 = new Sdtgxpl_SpecialFieldsInfo(context);
		  AV65DummyDataInfo = new GXBaseCollection<Sdtgxpl_DatumInfo>( context, "gxpl_DatumInfo", "QueryViewerServices");
		  AV63DummyRecordset = new Sdtgxpl_Recordset(context);
		  AV43DecimalSeparator = "";
		  AV47ThousandsSeparator = "";
		  AV48DateFormat = "";
		  // The writer is given the application's physical path.
		  AV34XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
		  AV13Field = new Sdtgxpl_Field(context);
		  AV28Summarize = "";
		  AV8Align = "";
		  AV44Picture = "";
		  GXt_char3 = "";
		  AV32ValidPositions = "";
		  AV51ConditionalStyle = new Sdtgxpl_ConditionalStyle(context);
		  AV52Op1 = "";
		  AV53Op2 = "";
		  AV12DefaultPosition = "";
		  AV25Order = "";
		  AV33Value = "";
		  AV45ValueStyle = new Sdtgxpl_ValueStyle(context);
		  context.Gx_err = 0;
	   }

	   /// <summary>
	   /// 1-based indexes for the field loop and the nested loops over conditional styles, custom
	   /// order, expand values, value styles and filter values.
	   /// </summary>
	   private int AV68GXV1 ;
	   private int AV69GXV2 ;
	   private int AV70GXV3 ;
	   private int AV71GXV4 ;
	   private int AV72GXV5 ;
	   private int AV73GXV6 ;
	   private int AV74GXV7 ;
	   private string AV61TextForNullValues ;
	   private string AV29TableType ;
	   private string AV56ShowAxesSelectors ;
	   private string AV60ShowDataLabelsIn ;
	   private string AV42ErrDsc ;
	   private string AV43DecimalSeparator ;
	   private string AV47ThousandsSeparator ;
	   private string AV48DateFormat ;
	   private string AV28Summarize ;
	   private string AV8Align ;
	   private string AV44Picture ;
	   /// <summary>
	   /// Shared temporary for out results from the date-format and picture procedures before they
	   /// are copied to their own fields.
	   /// </summary>
	   private string GXt_char3 ;
	   private string AV32ValidPositions ;
	   private string AV52Op1 ;
	   private string AV53Op2 ;
	   private string AV12DefaultPosition ;
	   private string AV25Order ;
	   private string AV33Value ;
	   private string AV41XML ;
	   private bool AV38AllowAxesOrderChange ;
	   private bool AV40RememberLayout ;
	   private string aP8_XML ;
	   private string aP9_ErrDsc ;
	   private GXXMLWriter AV34XMLWriter ;
	   private GXBaseCollection<Sdtgxpl_Field> AV64DesigntimeFields ;
	   private GXBaseCollection<Sdtgxpl_Field> AV27RuntimeFields ;
	   /// <summary>
	   /// Working field list produced by gxpl_substitutefieldvalues and extended by
	   /// gxpl_addspecialfields; the XML loop reads from this list.
	   /// </summary>
	   private GXBaseCollection<Sdtgxpl_Field> AV16Fields ;
	   private GXBaseCollection<Sdtgxpl_Field> GXt_objcol_Sdtgxpl_Field1 ;
	   private GXBaseCollection<Sdtgxpl_DatumInfo> AV65DummyDataInfo ;
	   private Sdtgxpl_ConditionalStyle AV51ConditionalStyle ;
	   private Sdtgxpl_Field AV13Field ;
	   private Sdtgxpl_ValueStyle AV45ValueStyle ;
	   private Sdtgxpl_Recordset AV63DummyRecordset ;
	   private Sdtgxpl_SpecialFieldsInfo AV62SpecialFieldsInfo ;
	   private Sdtgxpl_SpecialFieldsInfo GXt_Sdtgxpl_SpecialFieldsInfo2 ;
	}

}
