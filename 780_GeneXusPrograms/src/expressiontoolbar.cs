/*
 * Builds the toolbar model for an expression editor: a top-level "AddAttribute" button, an
 * "AddFunction" menu holding four category submenus, and an "AddParameter" button only when the
 * caller allows parameters. executePrivate calls getfunctions once per category and walks the
 * returned list. For each function whose name is in that category's fixed list, it adds a button,
 * so a name that is in none of the lists never appears. Callers use execute, executeUdp or
 * executeSubmit; each stores the flag, creates a fresh toolbar, runs initialize and then
 * executePrivate. Button objects sit in shared fields that are reassigned as the tree grows, so
 * the order of the steps matters.
 */
using GeneXus.Application ;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs
{
	public class expressiontoolbar : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns its own context, loads the data stores and sets the
		/// "GXquery" theme. IsMain set to true makes cleanup close this context's connections
		/// afterwards.
		/// </summary>
		public expressiontoolbar( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open. The theme is whatever the caller's context already carries.
		/// </summary>
		public expressiontoolbar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The toolbar is created before initialize, which does not touch that field, so the
		/// buttons added by executePrivate land in the object handed back through the out
		/// parameter.
		/// </summary>
		public void execute( bool aP0_ParametersAllowed ,
							 out SdtgxuiToolbar aP1_Gxm2gxuitoolbar )
		{
			this.AV7ParametersAllowed = aP0_ParametersAllowed;
			this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
			initialize();
			executePrivate();
			aP1_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
		}

		/// <summary>
		/// Same steps as execute, but the finished toolbar is returned as the result, and it is
		/// also copied into the aP1 field.
		/// </summary>
		public SdtgxuiToolbar executeUdp( bool aP0_ParametersAllowed )
		{
			this.AV7ParametersAllowed = aP0_ParametersAllowed;
			this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
			initialize();
			executePrivate();
			aP1_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
			return Gxm2gxuitoolbar ;
		}

		/// <summary>
		/// Runs the build on a thread pool thread. A new standalone instance gets the flag, a fresh
		/// toolbar and this context's submit configuration, and is initialized here before being
		/// queued. The method returns without waiting for executePrivate to finish.
		/// </summary>
		public void executeSubmit( bool aP0_ParametersAllowed ,
								   out SdtgxuiToolbar aP1_Gxm2gxuitoolbar )
		{
			expressiontoolbar objexpressiontoolbar;
			objexpressiontoolbar = new expressiontoolbar();
			objexpressiontoolbar.AV7ParametersAllowed = aP0_ParametersAllowed;
			objexpressiontoolbar.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
			objexpressiontoolbar.context.SetSubmitInitialConfig(context);
			objexpressiontoolbar.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objexpressiontoolbar);
			aP1_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
		}

		/// <summary>
		/// Thread pool callback: any exception from the build is written to the event log under the
		/// given source name and then thrown again on that worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((expressiontoolbar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw (e);
			}
		}

		void executePrivate( )
		{
			// The first top-level entry is a plain button with empty text and tooltip, so only the
			// themed icon identifies it.
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "AddAttribute";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "b51da9ed-eb6a-4319-81fa-4b7c535153a2", "", context.GetTheme( ))));
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
			// Gxm1 now holds the AddFunction menu and must keep holding it until all four category
			// submenus below are attached to its Items. The AddParameter block reassigns Gxm1, so
			// that block has to stay after them.
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "AddFunction";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "b51da9ed-eb6a-4319-81fa-4b7c535153a2", "", context.GetTheme( ))));
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
			// Each category submenu reuses the Gxm3 field, and the loop that follows adds its
			// function buttons to whichever submenu Gxm3 holds at that moment.
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "StringFunctions";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "9f459eb1-d73b-41bd-864a-ca3c44e14e89", "", context.GetTheme( ))));
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Menu";
			// The index starts at 1 and the loop runs while it is at most Count, so Item is read
			// from 1 through Count. An empty list still leaves the submenu attached, just with no
			// entries.
			AV15GXV2 = 1;
			new getfunctions(context ).execute( out  AV14GXV1) ;
			while ( AV15GXV2 <= AV14GXV1.Count )
			{
				AV6Function = ((SdtFunctions_Function)AV14GXV1.Item(AV15GXV2));
				// Only names in this fixed list reach the string submenu. For a list of Len, Int,
				// Null and Foo, Len lands here, Int goes under numeric, Null goes under other, and
				// Foo goes under none of the four.
				if ( ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Len") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Lower") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "LTrim") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "PadL") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "PadR") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "RTrim") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Str") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "StrReplace") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "StrSearch") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "StrSearchRev") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "SubStr") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Trim") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Upper") == 0 ) )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiButton(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					// Id, text and tooltip all take the function name, so each button's id equals
					// the name of the function it stands for.
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = (string)(AV6Function.gxTpr_Name);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = (string)(AV6Function.gxTpr_Name);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Tooltip = (string)(AV6Function.gxTpr_Name);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "9f459eb1-d73b-41bd-864a-ca3c44e14e89", "", context.GetTheme( ))));
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
				AV15GXV2 = (int)(AV15GXV2+1);
			}
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "NumericFunctions";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "9f459eb1-d73b-41bd-864a-ca3c44e14e89", "", context.GetTheme( ))));
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Menu";
			AV17GXV4 = 1;
			// The list is fetched again from getfunctions for each category rather than reusing
			// the first result, and each call fills its own collection field.
			new getfunctions(context ).execute( out  AV16GXV3) ;
			while ( AV17GXV4 <= AV16GXV3.Count )
			{
				AV6Function = ((SdtFunctions_Function)AV16GXV3.Item(AV17GXV4));
				// Four names qualify for the numeric submenu. A function absent from every
				// category list is silently left out of the toolbar.
				if ( ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Int") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Round") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Trunc") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Val") == 0 ) )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiButton(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = (string)(AV6Function.gxTpr_Name);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = (string)(AV6Function.gxTpr_Name);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Tooltip = (string)(AV6Function.gxTpr_Name);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "9f459eb1-d73b-41bd-864a-ca3c44e14e89", "", context.GetTheme( ))));
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
				AV17GXV4 = (int)(AV17GXV4+1);
			}
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "DateAndTimeFunctions";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "9f459eb1-d73b-41bd-864a-ca3c44e14e89", "", context.GetTheme( ))));
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Menu";
			AV19GXV6 = 1;
			new getfunctions(context ).execute( out  AV18GXV5) ;
			while ( AV19GXV6 <= AV18GXV5.Count )
			{
				AV6Function = ((SdtFunctions_Function)AV18GXV5.Item(AV19GXV6));
				// Fifteen date and time names qualify here. Matching is a whole-name comparison
				// against each literal in turn, so the first equal name short-circuits the rest.
				if ( ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "AddMth") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "AddYr") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Age") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "CDoW") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "CMonth") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Day") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "DoW") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "EoM") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Hour") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Minute") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Month") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Second") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Year") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "YMDHMStoT") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "YMDtoD") == 0 ) )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiButton(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = (string)(AV6Function.gxTpr_Name);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = (string)(AV6Function.gxTpr_Name);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Tooltip = (string)(AV6Function.gxTpr_Name);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "9f459eb1-d73b-41bd-864a-ca3c44e14e89", "", context.GetTheme( ))));
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
				AV19GXV6 = (int)(AV19GXV6+1);
			}
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "OtherFunctions";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "9f459eb1-d73b-41bd-864a-ca3c44e14e89", "", context.GetTheme( ))));
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Menu";
			AV21GXV8 = 1;
			new getfunctions(context ).execute( out  AV20GXV7) ;
			while ( AV21GXV8 <= AV20GXV7.Count )
			{
				AV6Function = ((SdtFunctions_Function)AV20GXV7.Item(AV21GXV8));
				// The last category takes just IsNull and Null.
				if ( ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "IsNull") == 0 ) || ( StringUtil.StrCmp(AV6Function.gxTpr_Name, "Null") == 0 ) )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiButton(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = (string)(AV6Function.gxTpr_Name);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = (string)(AV6Function.gxTpr_Name);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Tooltip = (string)(AV6Function.gxTpr_Name);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "9f459eb1-d73b-41bd-864a-ca3c44e14e89", "", context.GetTheme( ))));
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
				AV21GXV8 = (int)(AV21GXV8+1);
			}
			// With the flag false the toolbar has exactly two top-level entries, AddAttribute and
			// AddFunction. With it true, AddParameter is added as a third plain button.
			if ( AV7ParametersAllowed )
			{
				Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
				Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
				Gxm1gxuitoolbar_buttons.gxTpr_Id = "AddParameter";
				Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
				Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
				Gxm1gxuitoolbar_buttons.gxTpr_Icon = (string)(context.convertURL( context.GetImagePath( "b51da9ed-eb6a-4319-81fa-4b7c535153a2", "", context.GetTheme( ))));
				Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
			}
			// Separateall is set on the toolbar itself only after all entries are in place.
			Gxm2gxuitoolbar.gxTpr_Separateall = false;
			// cleanup runs as the last step of the build, so connections are closed (for a
			// standalone instance) and exitApplication is called before execute hands the toolbar
			// back.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes the context's connections only when this instance created that
		/// context, then calls exitApplication.
		/// </summary>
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

		/// <summary>
		/// Resets the working button and collection fields to fresh empty objects and clears the
		/// context's error code. The toolbar field is not touched, which is why the entry points
		/// can assign it before calling this.
		/// </summary>
		public override void initialize( )
		{
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
			AV14GXV1 = new GxObjectCollection( context, "Functions.Function", "GXquery", "SdtFunctions_Function", "GeneXus.Programs");
			AV6Function = new SdtFunctions_Function(context);
			Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiButton(context);
			AV16GXV3 = new GxObjectCollection( context, "Functions.Function", "GXquery", "SdtFunctions_Function", "GeneXus.Programs");
			AV18GXV5 = new GxObjectCollection( context, "Functions.Function", "GXquery", "SdtFunctions_Function", "GeneXus.Programs");
			AV20GXV7 = new GxObjectCollection( context, "Functions.Function", "GXquery", "SdtFunctions_Function", "GeneXus.Programs");
			GXt_objcol_SdtFunctions_Function1 = new GxObjectCollection( context, "Functions.Function", "GXquery", "SdtFunctions_Function", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		/// <summary>
		/// Loop indexes for the four category passes, one per getfunctions result.
		/// </summary>
		int AV15GXV2 ;
		int AV17GXV4 ;
		int AV19GXV6 ;
		int AV21GXV8 ;
		bool AV7ParametersAllowed ;
		/// <summary>
		/// Function lists returned by the four getfunctions calls, one collection per category.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtFunctions_Function ))]
		IGxCollection AV14GXV1 ;
		[ObjectCollection(ItemType=typeof( SdtFunctions_Function ))]
		IGxCollection AV16GXV3 ;
		[ObjectCollection(ItemType=typeof( SdtFunctions_Function ))]
		IGxCollection AV18GXV5 ;
		[ObjectCollection(ItemType=typeof( SdtFunctions_Function ))]
		IGxCollection AV20GXV7 ;
		[ObjectCollection(ItemType=typeof( SdtFunctions_Function ))]
		IGxCollection GXt_objcol_SdtFunctions_Function1 ;
		/// <summary>
		/// The function currently being tested against a category's name list.
		/// </summary>
		SdtFunctions_Function AV6Function ;
		SdtgxuiToolbar aP1_Gxm2gxuitoolbar ;
		SdtgxuiToolbar Gxm2gxuitoolbar ;
		/// <summary>
		/// Current top-level entry, current category submenu and current function button; each is
		/// reassigned as new nodes are added.
		/// </summary>
		SdtgxuiButton Gxm1gxuitoolbar_buttons ;
		SdtgxuiButton Gxm3gxuitoolbar_buttons_items ;
		SdtgxuiButton Gxm4gxuitoolbar_buttons_items_items ;
	}

}
