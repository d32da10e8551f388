/*
 * Converts between a DateTime and its text form in one of several fixed layouts, with the
 * direction chosen by an operation code. "O" formats the date into the string, and any other code
 * parses the string into the date. execute copies its four ref arguments into fields, resets the
 * error code, runs the conversion and copies all four fields back, so either the date or the
 * string can carry the result. executeSubmit runs the same conversion on a separate instance
 * through Submit. Formatting knows four layouts, and parsing knows those four plus YYYYMMDD and
 * DD-MM-YY.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public class pconvertirfecha : GXProcedure
	{
		/// <summary>
		/// Builds its own context and sets IsMain, so cleanup will close this context's
		/// connections.
		/// </summary>
		public pconvertirfecha( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusTheme") ;
		}

		/// <summary>
		/// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pconvertirfecha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref DateTime aP0_fecha ,
							 ref string aP1_StrFecha ,
							 ref string aP2_Tipo ,
							 ref string aP3_Op )
		{
			this.AV8fecha = aP0_fecha;
			this.AV9StrFecha = aP1_StrFecha;
			this.AV10Tipo = aP2_Tipo;
			this.AV11Op = aP3_Op;
			initialize();
			executePrivate();
			aP0_fecha=this.AV8fecha;
			aP1_StrFecha=this.AV9StrFecha;
			aP2_Tipo=this.AV10Tipo;
			aP3_Op=this.AV11Op;
		}

		/// <summary>
		/// Returns AV11Op as it stands after execute, instead of passing the operation code back by
		/// reference.
		/// </summary>
		public string executeUdp( ref DateTime aP0_fecha ,
								  ref string aP1_StrFecha ,
								  ref string aP2_Tipo )
		{
			execute(ref aP0_fecha, ref aP1_StrFecha, ref aP2_Tipo, ref aP3_Op);
			return AV11Op ;
		}

		public void executeSubmit( ref DateTime aP0_fecha ,
								   ref string aP1_StrFecha ,
								   ref string aP2_Tipo ,
								   ref string aP3_Op )
		{
			pconvertirfecha objpconvertirfecha;
			objpconvertirfecha = new pconvertirfecha();
			objpconvertirfecha.AV8fecha = aP0_fecha;
			objpconvertirfecha.AV9StrFecha = aP1_StrFecha;
			objpconvertirfecha.AV10Tipo = aP2_Tipo;
			objpconvertirfecha.AV11Op = aP3_Op;
			objpconvertirfecha.context.SetSubmitInitialConfig(context);
			objpconvertirfecha.initialize();
			Submit( executePrivateCatch,objpconvertirfecha);
			aP0_fecha=this.AV8fecha;
			aP1_StrFecha=this.AV9StrFecha;
			aP2_Tipo=this.AV10Tipo;
			aP3_Op=this.AV11Op;
		}

		/// <summary>
		/// Logs the exception under "Design" and then rethrows it, so the failure still propagates.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pconvertirfecha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Only the exact code "O" formats. Any other value, including an empty one, takes the
			// parsing branch.
			if ( StringUtil.StrCmp(AV11Op, "O") == 0 )
			{
				// DateTime.MinValue counts as "no date" and yields an empty string, whatever the
				// layout.
				if ( DateTime.MinValue == AV8fecha )
				{
					AV9StrFecha = "";
				}
				else
				{
					if ( StringUtil.StrCmp(AV10Tipo, "YYYY-MM-DD") == 0 )
					{
						// Month and day are left-padded to two digits, so month 3 becomes "03".
						// The year is only trimmed, never padded.
						AV9StrFecha = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8fecha)), 10, 0)), 2, "0");
					}
					else
					{
						if ( StringUtil.StrCmp(AV10Tipo, "DD-MM-YYYY") == 0 )
						{
							AV9StrFecha = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8fecha)), 10, 0)), 2, "0") + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8fecha)), 10, 0));
						}
						else
						{
							if ( StringUtil.StrCmp(AV10Tipo, "YYYY/MM/DD") == 0 )
							{
								AV9StrFecha = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8fecha)), 10, 0)) + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8fecha)), 10, 0)), 2, "0") + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8fecha)), 10, 0)), 2, "0");
							}
							else
							{
								// If the layout matches none of the four names, the string keeps
								// the value the caller passed in.
								if ( StringUtil.StrCmp(AV10Tipo, "DD/MM/YYYY") == 0 )
								{
									AV9StrFecha = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8fecha)), 10, 0)), 2, "0") + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8fecha)), 10, 0)), 2, "0") + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8fecha)), 10, 0));
								}
							}
						}
					}
				}
			}
			else
			{
				// Substring positions are 1-based. Separator characters are never checked; only
				// their positions are skipped.
				if ( StringUtil.StrCmp(AV10Tipo, "YYYY-MM-DD") == 0 )
				{
					// Takes the year from characters 1–4, the month from 6–7 and the day from
					// 9–10. The "/" variant below reads the same positions.
					AV8fecha = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 9, 2), ".")));
				}
				else
				{
					if ( StringUtil.StrCmp(AV10Tipo, "DD-MM-YYYY") == 0 )
					{
						// Takes the day from characters 1–2, the month from 4–5 and the year from
						// 7–10.
						AV8fecha = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 7, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 4, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 1, 2), ".")));
					}
					else
					{
						if ( StringUtil.StrCmp(AV10Tipo, "YYYY/MM/DD") == 0 )
						{
							AV8fecha = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 9, 2), ".")));
						}
						else
						{
							if ( StringUtil.StrCmp(AV10Tipo, "DD/MM/YYYY") == 0 )
							{
								AV8fecha = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 7, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 4, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 1, 2), ".")));
							}
							else
							{
								if ( StringUtil.StrCmp(AV10Tipo, "YYYYMMDD") == 0 )
								{
									// A compact form with no separators: year from 1–4, month from
									// 5–6, day from 7–8.
									AV8fecha = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 5, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 7, 2), ".")));
								}
								else
								{
									// If no parse layout matches, the date keeps the value the
									// caller passed in.
									if ( StringUtil.StrCmp(AV10Tipo, "DD-MM-YY") == 0 )
									{
										// The two-digit year from characters 7–8 goes to YMDToD as
										// is, with no century added here.
										AV8fecha = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 7, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 4, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV9StrFecha, 1, 2), ".")));
									}
								}
							}
						}
					}
				}
			}
			// Runs after every conversion, on both the direct and the submitted path.
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections are closed only when this instance owns its context.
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
			// Clears any error code left over from an earlier run before each conversion.
			context.Gx_err = 0;
		}

		/// <summary>
		/// These fields hold working copies of the parameters between execute copying them in and
		/// copying them back out.
		/// </summary>
		private string AV9StrFecha ;
		private string AV10Tipo ;
		private string AV11Op ;
		private DateTime AV8fecha ;
		private DateTime aP0_fecha ;
		private string aP1_StrFecha ;
		private string aP2_Tipo ;
		private string aP3_Op ;
	}

}
