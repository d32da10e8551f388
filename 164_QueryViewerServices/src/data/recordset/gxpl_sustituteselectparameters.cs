/*
 * Produces the final SQL text and bind parameter list for a query. It starts from the query's SQL
 * sentence and resolves runtime values through gxpl_substituteparametervalues. Each collection
 * parameter is expanded into one numbered scalar per element plus a count parameter, and its
 * &Name& placeholder in the SQL is rewritten to match. Translatable constants are then added as
 * character parameters holding their localized text. The collected list and the rewritten SQL go
 * to gxpl_processbindparameters, whose output becomes the returned bind parameters; substitution
 * errors come back in the error description.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
	public class gxpl_sustituteselectparameters : GXProcedure
	{
		public gxpl_sustituteselectparameters( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_sustituteselectparameters( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Sdtgxpl_QueryInfo aP0_QueryInfo ,
		                     string aP1_DBMS ,
		                     string aP2_DB2iSeriesDateDatatype ,
		                     GXBaseCollection<Sdtgxpl_Parameter> aP3_RuntimeParameters ,
		                     out string aP4_SQLSentence ,
		                     out GXBaseCollection<Sdtgxpl_Parameter> aP5_BindParameters ,
		                     out string aP6_ErrDsc )
		{
			this.AV11QueryInfo = aP0_QueryInfo;
			this.AV20DBMS = aP1_DBMS;
			this.AV16DB2iSeriesDateDatatype = aP2_DB2iSeriesDateDatatype;
			this.AV13RuntimeParameters = aP3_RuntimeParameters;
			this.AV14SQLSentence = "" ;
			this.AV24BindParameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices") ;
			this.AV21ErrDsc = "" ;
			// initialize also resets the SQL, bind list and error to empty values, so outputs
			// start blank through both execute and executeSubmit.
			initialize();
			executePrivate();
			aP4_SQLSentence=this.AV14SQLSentence;
			aP5_BindParameters=this.AV24BindParameters;
			aP6_ErrDsc=this.AV21ErrDsc;
		}

		public string executeUdp( Sdtgxpl_QueryInfo aP0_QueryInfo ,
		                          string aP1_DBMS ,
		                          string aP2_DB2iSeriesDateDatatype ,
		                          GXBaseCollection<Sdtgxpl_Parameter> aP3_RuntimeParameters ,
		                          out string aP4_SQLSentence ,
		                          out GXBaseCollection<Sdtgxpl_Parameter> aP5_BindParameters )
		{
			execute(aP0_QueryInfo, aP1_DBMS, aP2_DB2iSeriesDateDatatype, aP3_RuntimeParameters, out aP4_SQLSentence, out aP5_BindParameters, out aP6_ErrDsc);
			// The returned error description is empty when parameter substitution succeeded.
			return AV21ErrDsc ;
		}

		public void executeSubmit( Sdtgxpl_QueryInfo aP0_QueryInfo ,
		                           string aP1_DBMS ,
		                           string aP2_DB2iSeriesDateDatatype ,
		                           GXBaseCollection<Sdtgxpl_Parameter> aP3_RuntimeParameters ,
		                           out string aP4_SQLSentence ,
		                           out GXBaseCollection<Sdtgxpl_Parameter> aP5_BindParameters ,
		                           out string aP6_ErrDsc )
		{
			gxpl_sustituteselectparameters objgxpl_sustituteselectparameters;
			objgxpl_sustituteselectparameters = new gxpl_sustituteselectparameters();
			objgxpl_sustituteselectparameters.AV11QueryInfo = aP0_QueryInfo;
			objgxpl_sustituteselectparameters.AV20DBMS = aP1_DBMS;
			objgxpl_sustituteselectparameters.AV16DB2iSeriesDateDatatype = aP2_DB2iSeriesDateDatatype;
			objgxpl_sustituteselectparameters.AV13RuntimeParameters = aP3_RuntimeParameters;
			objgxpl_sustituteselectparameters.AV14SQLSentence = "" ;
			objgxpl_sustituteselectparameters.AV24BindParameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices") ;
			objgxpl_sustituteselectparameters.AV21ErrDsc = "" ;
			objgxpl_sustituteselectparameters.context.SetSubmitInitialConfig(context);
			objgxpl_sustituteselectparameters.initialize();
			Submit( executePrivateCatch,objgxpl_sustituteselectparameters);
			aP4_SQLSentence=this.AV14SQLSentence;
			aP5_BindParameters=this.AV24BindParameters;
			aP6_ErrDsc=this.AV21ErrDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_sustituteselectparameters)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The SQL is copied first, so the original text is returned when there are no
			// parameters or substitution fails.
			AV14SQLSentence = AV11QueryInfo.gxTpr_Sqlsentence;
			if ( AV11QueryInfo.gxTpr_Parameters.Count > 0 )
			{
				new QueryViewer.Services.gxpl_substituteparametervalues(context ).execute(  AV11QueryInfo.gxTpr_Parameters,  AV13RuntimeParameters, out  AV15ParamSubstituted, out  AV21ErrDsc) ;
				// On a substitution error no query parameters are collected, yet the translatable
				// constants and bind processing below still run.
				if ( StringUtil.StrCmp(AV21ErrDsc, "") == 0 )
				{
					/* Start For Each Line */
					AV30GXV1 = 1;
					while ( AV30GXV1 <= AV15ParamSubstituted.Count )
					{
						AV10Parameter = ((Sdtgxpl_Parameter)AV15ParamSubstituted.Item(AV30GXV1));
						if ( AV10Parameter.gxTpr_Iscollection )
						{
							// An empty collection "[]" turns the placeholder into " (NULL) and
							// 1=2" and creates no item parameters. For example, "Id in &Ids&"
							// becomes "Id in (NULL) and 1=2", which no row satisfies.
							if ( StringUtil.StrCmp(AV10Parameter.gxTpr_Value, "[]") == 0 )
							{
								AV14SQLSentence = StringUtil.StringReplace( AV14SQLSentence, "&"+AV10Parameter.gxTpr_Name+"&", " (NULL) and 1=2");
								// AV8Col is shared across iterations, so clearing drops the
								// previous parameter's elements and makes the _Count added below
								// 0.
								AV8Col.Clear();
							}
							else
							{
								// gxpl_fromjson parses the JSON text into strings according to the
								// parameter type, and AV22ValidJSON reports whether parsing
								// succeeded.
								new QueryViewer.Services.gxpl_fromjson(context ).execute(  AV10Parameter.gxTpr_Value,  AV10Parameter.gxTpr_Type, out  AV8Col, out  AV22ValidJSON) ;
								if ( AV22ValidJSON )
								{
									AV28NewCollectionValue = "";
									AV9i = 1;
									while ( AV9i <= AV8Col.Count )
									{
										AV27NewParameter = new Sdtgxpl_Parameter(context);
										// Items are numbered from 1. For example, Ids with value
										// [5,7] yields Ids_Item_1 = 5 and Ids_Item_2 = 7, and
										// &Ids& in the SQL becomes (&Ids_Item_1&,&Ids_Item_2&).
										AV27NewParameter.gxTpr_Name = AV10Parameter.gxTpr_Name+"_Item_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 8, 0));
										AV27NewParameter.gxTpr_Iscollection = false;
										AV27NewParameter.gxTpr_Type = AV10Parameter.gxTpr_Type;
										AV27NewParameter.gxTpr_Value = AV8Col.GetString(AV9i);
										AV25BindParametersAux.Add(AV27NewParameter, 0);
										// No comma is added before the first item, so the list has
										// no leading separator.
										AV28NewCollectionValue = AV28NewCollectionValue + ((StringUtil.StrCmp(AV28NewCollectionValue, "")==0) ? "" : ",") + "&"+AV27NewParameter.gxTpr_Name+"&";
										AV9i = (int)(AV9i+1);
									}
									AV28NewCollectionValue = "(" + AV28NewCollectionValue + ")";
									AV14SQLSentence = StringUtil.StringReplace( AV14SQLSentence, "&"+AV10Parameter.gxTpr_Name+"&", AV28NewCollectionValue);
								}
								else
								{
									// When the JSON is invalid the &Name& placeholder stays
									// unreplaced in the SQL, and clearing makes the count
									// parameter 0.
									AV8Col.Clear();
								}
							}
							// Every collection parameter gets an integer Name_Count companion
							// holding its element count, whichever branch ran; for [5,7] that is
							// Ids_Count = "2".
							AV27NewParameter = new Sdtgxpl_Parameter(context);
							AV27NewParameter.gxTpr_Name = AV10Parameter.gxTpr_Name+"_Count";
							AV27NewParameter.gxTpr_Iscollection = false;
							AV27NewParameter.gxTpr_Type = "I";
							AV27NewParameter.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV8Col.Count), 9, 0));
							AV25BindParametersAux.Add(AV27NewParameter, 0);
						}
						else
						{
							// Scalar parameters are passed through unchanged.
							AV25BindParametersAux.Add(AV10Parameter, 0);
						}
						AV30GXV1 = (int)(AV30GXV1+1);
					}
					/* End For Each Line */
				}
			}
			AV31GXV2 = 1;
			while ( AV31GXV2 <= AV11QueryInfo.gxTpr_Translatableconstants.Count )
			{
				AV29TranslatableConstant = ((Sdtgxpl_TranslatableConstant)AV11QueryInfo.gxTpr_Translatableconstants.Item(AV31GXV2));
				AV27NewParameter = new Sdtgxpl_Parameter(context);
				AV27NewParameter.gxTpr_Name = AV29TranslatableConstant.gxTpr_Name;
				AV27NewParameter.gxTpr_Type = "C";
				// GetMessage supplies the constant's text for the current context, and the
				// parameter keeps the constant's name so it can be bound by that name.
				AV27NewParameter.gxTpr_Value = context.GetMessage( AV29TranslatableConstant.gxTpr_Value, "");
				AV25BindParametersAux.Add(AV27NewParameter, 0);
				AV31GXV2 = (int)(AV31GXV2+1);
			}
			// When nothing was collected, processing is skipped and the bind list stays the empty
			// collection set by initialize.
			if ( AV25BindParametersAux.Count > 0 )
			{
				// gxpl_processbindparameters receives the DBMS, the rewritten SQL and every
				// collected parameter, and its output replaces AV24BindParameters.
				new QueryViewer.Services.data.recordset.gxpl_processbindparameters(context ).execute(  AV20DBMS,  AV14SQLSentence,  AV25BindParametersAux, out  AV24BindParameters) ;
			}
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV14SQLSentence = "";
			AV24BindParameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
			AV21ErrDsc = "";
			AV15ParamSubstituted = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
			AV10Parameter = new Sdtgxpl_Parameter(context);
			AV8Col = new GxSimpleCollection<string>();
			AV28NewCollectionValue = "";
			AV27NewParameter = new Sdtgxpl_Parameter(context);
			AV25BindParametersAux = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
			AV29TranslatableConstant = new Sdtgxpl_TranslatableConstant(context);
		}

		private int AV30GXV1 ;
		private int AV9i ;
		private int AV31GXV2 ;
		private string AV20DBMS ;
		private string AV16DB2iSeriesDateDatatype ;
		private string AV14SQLSentence ;
		private string AV21ErrDsc ;
		private string AV28NewCollectionValue ;
		private bool AV22ValidJSON ;
		private string aP4_SQLSentence ;
		private GXBaseCollection<Sdtgxpl_Parameter> aP5_BindParameters ;
		private string aP6_ErrDsc ;
		/// <summary>
		/// Holds the elements of the collection parameter currently being expanded.
		/// </summary>
		private GxSimpleCollection<string> AV8Col ;
		private GXBaseCollection<Sdtgxpl_Parameter> AV13RuntimeParameters ;
		private GXBaseCollection<Sdtgxpl_Parameter> AV24BindParameters ;
		private GXBaseCollection<Sdtgxpl_Parameter> AV15ParamSubstituted ;
		/// <summary>
		/// Collects the unprocessed bind parameters in order: the query parameters (expanded)
		/// first, then the translatable constants.
		/// </summary>
		private GXBaseCollection<Sdtgxpl_Parameter> AV25BindParametersAux ;
		private Sdtgxpl_Parameter AV10Parameter ;
		private Sdtgxpl_Parameter AV27NewParameter ;
		private Sdtgxpl_QueryInfo AV11QueryInfo ;
		private Sdtgxpl_TranslatableConstant AV29TranslatableConstant ;
	}

}
