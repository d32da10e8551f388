/*
 * Restores up to three dynamic filter rows from the saved grid state in AV11GridState into the
 * page's filter variables, sending each one to the client through AssignAttri and AssignProp. It
 * first sets the default add and remove icons for rows 1 and 2. It then reads the first stored
 * filter and copies its operator and value into the variables for the matching selector code, and
 * calls S122. If a second or third filter is stored, it loads that row the same way, calls S132 or
 * S142, and adds a script to lblJsdynamicfilters_Caption that shows the row and switches the
 * icons. returnInSub stops the method after any of those calls, and AV52DynamicFiltersRemoving
 * clears the script at the end.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class otabiertasww : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Maps stored filter entries 1 to 3 onto three parallel sets of row variables (selector,
		/// operator, value and, for dates, a range end). Worked example: with two stored filters,
		/// the first with selector "OTHDL" and value "45", and the second with "OTVIN", AV19OTHDL1
		/// becomes 45 and AV38OTVIN2 gets the second value. The script shows row 2, and the row 1
		/// icons switch to remove. Row 3 stays at its defaults because Count is 2.
		/// </summary>
		protected void S232()
		{
			// Cleared at entry so that only a return requested by S122, S132 or S142 during this
			// call ends it early, not a flag left over from an earlier subroutine.
			this.returnInSub = false;
			// Default icon state: add shown and remove hidden for rows 1 and 2. Later steps
			// override it only when a next row exists. Visibility goes to the client as text, so 1
			// becomes "1" through LTrimStr with length 5.
			this.imgAdddynamicfilters1_Visible = 1;
			base.AssignProp("", false, this.imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr((decimal)this.imgAdddynamicfilters1_Visible, 5, 0), true);
			this.imgRemovedynamicfilters1_Visible = 0;
			base.AssignProp("", false, this.imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr((decimal)this.imgRemovedynamicfilters1_Visible, 5, 0), true);
			this.imgAdddynamicfilters2_Visible = 1;
			base.AssignProp("", false, this.imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr((decimal)this.imgAdddynamicfilters2_Visible, 5, 0), true);
			this.imgRemovedynamicfilters2_Visible = 0;
			base.AssignProp("", false, this.imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr((decimal)this.imgRemovedynamicfilters2_Visible, 5, 0), true);
			// Runs only when at least one filter is stored. With an empty collection, no row
			// variables are touched and execution goes straight to the removing check at the end.
			// The collection is read with 1-based indexes, matching the Count tests of 1, 2 and 3.
			if (!(((List<SdtWWPGridState_DynamicFilter>)this.AV11GridState.gxTpr_Dynamicfilters).Count < 1))
			{
				this.AV13GridStateDynamicFilter = (SdtWWPGridState_DynamicFilter)this.AV11GridState.gxTpr_Dynamicfilters.Item(1);
				// The selector is written back even when it matches none of the codes below. In
				// that case AV18DynamicFiltersOperator1 and the row 1 value variables keep
				// whatever they held before.
				this.AV17DynamicFiltersSelector1 = this.AV13GridStateDynamicFilter.gxTpr_Selected;
				base.AssignAttri("", false, "AV17DynamicFiltersSelector1", this.AV17DynamicFiltersSelector1);
				// Selectors are matched by exact StrCmp against fixed codes, so a code differing
				// in case or spacing falls through every branch.
				bool flag = StringUtil.StrCmp(this.AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0;
				if (flag)
				{
					// Every branch copies the operator the same way and sends it as text of up to
					// 4 digits. Only the target value variable changes from one branch to the
					// next.
					this.AV18DynamicFiltersOperator1 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
					base.AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr((decimal)this.AV18DynamicFiltersOperator1, 4, 0));
					this.AV160VELRANEXGrupoID1 = this.AV13GridStateDynamicFilter.gxTpr_Value;
					base.AssignAttri("", false, "AV160VELRANEXGrupoID1", this.AV160VELRANEXGrupoID1);
				}
				else
				{
					bool flag2 = StringUtil.StrCmp(this.AV17DynamicFiltersSelector1, "OTAGENTE") == 0;
					if (flag2)
					{
						this.AV18DynamicFiltersOperator1 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
						base.AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr((decimal)this.AV18DynamicFiltersOperator1, 4, 0));
						this.AV20OTAgente1 = this.AV13GridStateDynamicFilter.gxTpr_Value;
						base.AssignAttri("", false, "AV20OTAgente1", this.AV20OTAgente1);
					}
					else
					{
						bool flag3 = StringUtil.StrCmp(this.AV17DynamicFiltersSelector1, "OTHDL") == 0;
						if (flag3)
						{
							this.AV18DynamicFiltersOperator1 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
							base.AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr((decimal)this.AV18DynamicFiltersOperator1, 4, 0));
							// This is the only numeric filter. The stored text is parsed with "."
							// as the decimal separator and cast to int, so "45" gives 45 and
							// "12.7" gives 12 because the cast truncates. The result is echoed to
							// the client with 6 digits.
							this.AV19OTHDL1 = (int)NumberUtil.Val(this.AV13GridStateDynamicFilter.gxTpr_Value, ".");
							base.AssignAttri("", false, "AV19OTHDL1", StringUtil.LTrimStr((decimal)this.AV19OTHDL1, 6, 0));
						}
						else
						{
							bool flag4 = StringUtil.StrCmp(this.AV17DynamicFiltersSelector1, "OTNUMERO") == 0;
							if (flag4)
							{
								this.AV18DynamicFiltersOperator1 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
								base.AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr((decimal)this.AV18DynamicFiltersOperator1, 4, 0));
								this.AV21OTNumero1 = this.AV13GridStateDynamicFilter.gxTpr_Value;
								base.AssignAttri("", false, "AV21OTNumero1", this.AV21OTNumero1);
							}
							else
							{
								bool flag5 = StringUtil.StrCmp(this.AV17DynamicFiltersSelector1, "OTTIPO") == 0;
								if (flag5)
								{
									this.AV18DynamicFiltersOperator1 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
									base.AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr((decimal)this.AV18DynamicFiltersOperator1, 4, 0));
									this.AV24OTTipo1 = this.AV13GridStateDynamicFilter.gxTpr_Value;
									base.AssignAttri("", false, "AV24OTTipo1", this.AV24OTTipo1);
								}
								else
								{
									bool flag6 = StringUtil.StrCmp(this.AV17DynamicFiltersSelector1, "OTMARCA") == 0;
									if (flag6)
									{
										this.AV18DynamicFiltersOperator1 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
										base.AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr((decimal)this.AV18DynamicFiltersOperator1, 4, 0));
										this.AV25OTMarca1 = this.AV13GridStateDynamicFilter.gxTpr_Value;
										base.AssignAttri("", false, "AV25OTMarca1", this.AV25OTMarca1);
									}
									else
									{
										bool flag7 = StringUtil.StrCmp(this.AV17DynamicFiltersSelector1, "OTVIN") == 0;
										if (flag7)
										{
											this.AV18DynamicFiltersOperator1 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
											base.AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr((decimal)this.AV18DynamicFiltersOperator1, 4, 0));
											this.AV26OTVIN1 = this.AV13GridStateDynamicFilter.gxTpr_Value;
											base.AssignAttri("", false, "AV26OTVIN1", this.AV26OTVIN1);
										}
										else
										{
											bool flag8 = StringUtil.StrCmp(this.AV17DynamicFiltersSelector1, "OTPATENTE") == 0;
											if (flag8)
											{
												this.AV18DynamicFiltersOperator1 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
												base.AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr((decimal)this.AV18DynamicFiltersOperator1, 4, 0));
												this.AV27OTPatente1 = this.AV13GridStateDynamicFilter.gxTpr_Value;
												base.AssignAttri("", false, "AV27OTPatente1", this.AV27OTPatente1);
											}
											else
											{
												bool flag9 = StringUtil.StrCmp(this.AV17DynamicFiltersSelector1, "OTRUTCLIENTE") == 0;
												if (flag9)
												{
													this.AV18DynamicFiltersOperator1 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
													base.AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr((decimal)this.AV18DynamicFiltersOperator1, 4, 0));
													this.AV140OTRutCliente1 = this.AV13GridStateDynamicFilter.gxTpr_Value;
													base.AssignAttri("", false, "AV140OTRutCliente1", this.AV140OTRutCliente1);
												}
												else
												{
													bool flag10 = StringUtil.StrCmp(this.AV17DynamicFiltersSelector1, "OTNOMBRECLIENTE") == 0;
													if (flag10)
													{
														this.AV18DynamicFiltersOperator1 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
														base.AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr((decimal)this.AV18DynamicFiltersOperator1, 4, 0));
														this.AV141OTNombreCliente1 = this.AV13GridStateDynamicFilter.gxTpr_Value;
														base.AssignAttri("", false, "AV141OTNombreCliente1", this.AV141OTNombreCliente1);
													}
													else
													{
														bool flag11 = StringUtil.StrCmp(this.AV17DynamicFiltersSelector1, "OT_FECHACARGA") == 0;
														if (flag11)
														{
															this.AV18DynamicFiltersOperator1 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
															base.AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr((decimal)this.AV18DynamicFiltersOperator1, 4, 0));
															// This is the only selector that reads Valueto as
															// well as Value, giving a from/to date pair. Both
															// are parsed with CToD and mode 2 and shown to the
															// client with the "99/99/9999" picture.
															this.AV151OT_FechaCarga1 = this.context.localUtil.CToD(this.AV13GridStateDynamicFilter.gxTpr_Value, 2);
															base.AssignAttri("", false, "AV151OT_FechaCarga1", this.context.localUtil.Format(this.AV151OT_FechaCarga1, "99/99/9999"));
															this.AV152OT_FechaCarga_To1 = this.context.localUtil.CToD(this.AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
															base.AssignAttri("", false, "AV152OT_FechaCarga_To1", this.context.localUtil.Format(this.AV152OT_FechaCarga_To1, "99/99/9999"));
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				// Called after row 1 is loaded, whatever its selector. If S122 sets returnInSub,
				// rows 2 and 3 and the removing check are skipped.
				this.S122();
				if (this.returnInSub)
				{
					// Left true so that whoever called S232 also sees the request to return.
					this.returnInSub = true;
					return;
				}
				// Row 2 is restored only when Count is at least 2. With exactly one filter, this
				// block is skipped and the script caption is not changed here.
				bool flag12 = ((List<SdtWWPGridState_DynamicFilter>)this.AV11GridState.gxTpr_Dynamicfilters).Count < 2;
				if (!flag12)
				{
					// Starts a fresh script that runs on document ready. It replaces any earlier
					// caption and is assigned after every append, so the client always holds the
					// latest text. The closing part is appended at the end of this block.
					this.lblJsdynamicfilters_Caption = "<script type=\"text/javascript\">$(document).ready(function() {";
					base.AssignProp("", false, this.lblJsdynamicfilters_Internalname, "Caption", this.lblJsdynamicfilters_Caption, true);
					// StringUtil.Format puts the internal name of the filters div in place of %1.
					// The eight empty arguments fill the unused placeholders. The call's 2 is the
					// row number, and row 3 later gets 3.
					this.lblJsdynamicfilters_Caption += StringUtil.Format("WWPDynFilterShow_AL('%1', 2, 0);", this.divTabledynamicfilters_Internalname, "", "", "", "", "", "", "", "");
					base.AssignProp("", false, this.lblJsdynamicfilters_Internalname, "Caption", this.lblJsdynamicfilters_Caption, true);
					// Once row 2 is shown, row 1 offers removal instead of adding another row.
					this.imgAdddynamicfilters1_Visible = 0;
					base.AssignProp("", false, this.imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr((decimal)this.imgAdddynamicfilters1_Visible, 5, 0), true);
					this.imgRemovedynamicfilters1_Visible = 1;
					base.AssignProp("", false, this.imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr((decimal)this.imgRemovedynamicfilters1_Visible, 5, 0), true);
					// Marks row 2 as active. The matching flag for row 3 is set only in the
					// Count-at-least-3 block below.
					this.AV28DynamicFiltersEnabled2 = true;
					base.AssignAttri("", false, "AV28DynamicFiltersEnabled2", this.AV28DynamicFiltersEnabled2);
					// Reads the second stored entry into the shared AV13GridStateDynamicFilter,
					// replacing the first. The chain below repeats row 1's selector tests but
					// writes the row-2 variables and AV30DynamicFiltersOperator2.
					this.AV13GridStateDynamicFilter = (SdtWWPGridState_DynamicFilter)this.AV11GridState.gxTpr_Dynamicfilters.Item(2);
					this.AV29DynamicFiltersSelector2 = this.AV13GridStateDynamicFilter.gxTpr_Selected;
					base.AssignAttri("", false, "AV29DynamicFiltersSelector2", this.AV29DynamicFiltersSelector2);
					// As for row 1, a selector matching none of these codes leaves the row 2
					// operator and values unchanged.
					bool flag13 = StringUtil.StrCmp(this.AV29DynamicFiltersSelector2, "CCSGRUPOID") == 0;
					if (flag13)
					{
						this.AV30DynamicFiltersOperator2 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
						base.AssignAttri("", false, "AV30DynamicFiltersOperator2", StringUtil.LTrimStr((decimal)this.AV30DynamicFiltersOperator2, 4, 0));
						this.AV161VELRANEXGrupoID2 = this.AV13GridStateDynamicFilter.gxTpr_Value;
						base.AssignAttri("", false, "AV161VELRANEXGrupoID2", this.AV161VELRANEXGrupoID2);
					}
					else
					{
						bool flag14 = StringUtil.StrCmp(this.AV29DynamicFiltersSelector2, "OTAGENTE") == 0;
						if (flag14)
						{
							this.AV30DynamicFiltersOperator2 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
							base.AssignAttri("", false, "AV30DynamicFiltersOperator2", StringUtil.LTrimStr((decimal)this.AV30DynamicFiltersOperator2, 4, 0));
							this.AV32OTAgente2 = this.AV13GridStateDynamicFilter.gxTpr_Value;
							base.AssignAttri("", false, "AV32OTAgente2", this.AV32OTAgente2);
						}
						else
						{
							bool flag15 = StringUtil.StrCmp(this.AV29DynamicFiltersSelector2, "OTHDL") == 0;
							if (flag15)
							{
								this.AV30DynamicFiltersOperator2 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
								base.AssignAttri("", false, "AV30DynamicFiltersOperator2", StringUtil.LTrimStr((decimal)this.AV30DynamicFiltersOperator2, 4, 0));
								// Same parse as row 1: text to decimal with "." as the separator,
								// then truncated to int, for example "300" gives 300.
								this.AV31OTHDL2 = (int)NumberUtil.Val(this.AV13GridStateDynamicFilter.gxTpr_Value, ".");
								base.AssignAttri("", false, "AV31OTHDL2", StringUtil.LTrimStr((decimal)this.AV31OTHDL2, 6, 0));
							}
							else
							{
								bool flag16 = StringUtil.StrCmp(this.AV29DynamicFiltersSelector2, "OTNUMERO") == 0;
								if (flag16)
								{
									this.AV30DynamicFiltersOperator2 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
									base.AssignAttri("", false, "AV30DynamicFiltersOperator2", StringUtil.LTrimStr((decimal)this.AV30DynamicFiltersOperator2, 4, 0));
									this.AV33OTNumero2 = this.AV13GridStateDynamicFilter.gxTpr_Value;
									base.AssignAttri("", false, "AV33OTNumero2", this.AV33OTNumero2);
								}
								else
								{
									bool flag17 = StringUtil.StrCmp(this.AV29DynamicFiltersSelector2, "OTTIPO") == 0;
									if (flag17)
									{
										this.AV30DynamicFiltersOperator2 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
										base.AssignAttri("", false, "AV30DynamicFiltersOperator2", StringUtil.LTrimStr((decimal)this.AV30DynamicFiltersOperator2, 4, 0));
										this.AV36OTTipo2 = this.AV13GridStateDynamicFilter.gxTpr_Value;
										base.AssignAttri("", false, "AV36OTTipo2", this.AV36OTTipo2);
									}
									else
									{
										bool flag18 = StringUtil.StrCmp(this.AV29DynamicFiltersSelector2, "OTMARCA") == 0;
										if (flag18)
										{
											this.AV30DynamicFiltersOperator2 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
											base.AssignAttri("", false, "AV30DynamicFiltersOperator2", StringUtil.LTrimStr((decimal)this.AV30DynamicFiltersOperator2, 4, 0));
											this.AV37OTMarca2 = this.AV13GridStateDynamicFilter.gxTpr_Value;
											base.AssignAttri("", false, "AV37OTMarca2", this.AV37OTMarca2);
										}
										else
										{
											bool flag19 = StringUtil.StrCmp(this.AV29DynamicFiltersSelector2, "OTVIN") == 0;
											if (flag19)
											{
												this.AV30DynamicFiltersOperator2 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
												base.AssignAttri("", false, "AV30DynamicFiltersOperator2", StringUtil.LTrimStr((decimal)this.AV30DynamicFiltersOperator2, 4, 0));
												this.AV38OTVIN2 = this.AV13GridStateDynamicFilter.gxTpr_Value;
												base.AssignAttri("", false, "AV38OTVIN2", this.AV38OTVIN2);
											}
											else
											{
												bool flag20 = StringUtil.StrCmp(this.AV29DynamicFiltersSelector2, "OTPATENTE") == 0;
												if (flag20)
												{
													this.AV30DynamicFiltersOperator2 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
													base.AssignAttri("", false, "AV30DynamicFiltersOperator2", StringUtil.LTrimStr((decimal)this.AV30DynamicFiltersOperator2, 4, 0));
													this.AV39OTPatente2 = this.AV13GridStateDynamicFilter.gxTpr_Value;
													base.AssignAttri("", false, "AV39OTPatente2", this.AV39OTPatente2);
												}
												else
												{
													bool flag21 = StringUtil.StrCmp(this.AV29DynamicFiltersSelector2, "OTRUTCLIENTE") == 0;
													if (flag21)
													{
														this.AV30DynamicFiltersOperator2 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
														base.AssignAttri("", false, "AV30DynamicFiltersOperator2", StringUtil.LTrimStr((decimal)this.AV30DynamicFiltersOperator2, 4, 0));
														this.AV142OTRutCliente2 = this.AV13GridStateDynamicFilter.gxTpr_Value;
														base.AssignAttri("", false, "AV142OTRutCliente2", this.AV142OTRutCliente2);
													}
													else
													{
														bool flag22 = StringUtil.StrCmp(this.AV29DynamicFiltersSelector2, "OTNOMBRECLIENTE") == 0;
														if (flag22)
														{
															this.AV30DynamicFiltersOperator2 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
															base.AssignAttri("", false, "AV30DynamicFiltersOperator2", StringUtil.LTrimStr((decimal)this.AV30DynamicFiltersOperator2, 4, 0));
															this.AV143OTNombreCliente2 = this.AV13GridStateDynamicFilter.gxTpr_Value;
															base.AssignAttri("", false, "AV143OTNombreCliente2", this.AV143OTNombreCliente2);
														}
														else
														{
															bool flag23 = StringUtil.StrCmp(this.AV29DynamicFiltersSelector2, "OT_FECHACARGA") == 0;
															if (flag23)
															{
																this.AV30DynamicFiltersOperator2 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
																base.AssignAttri("", false, "AV30DynamicFiltersOperator2", StringUtil.LTrimStr((decimal)this.AV30DynamicFiltersOperator2, 4, 0));
																// Row 2's date pair: Value becomes the start and
																// Valueto the end, both parsed with CToD mode 2.
																this.AV153OT_FechaCarga2 = this.context.localUtil.CToD(this.AV13GridStateDynamicFilter.gxTpr_Value, 2);
																base.AssignAttri("", false, "AV153OT_FechaCarga2", this.context.localUtil.Format(this.AV153OT_FechaCarga2, "99/99/9999"));
																this.AV154OT_FechaCarga_To2 = this.context.localUtil.CToD(this.AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
																base.AssignAttri("", false, "AV154OT_FechaCarga_To2", this.context.localUtil.Format(this.AV154OT_FechaCarga_To2, "99/99/9999"));
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
					// Called after row 2 is loaded. A return requested here also skips the closing
					// of the script and the removing check.
					this.S132();
					if (this.returnInSub)
					{
						this.returnInSub = true;
						return;
					}
					// Row 3 is loaded only when Count is at least 3. Any entries after the third
					// are never read by this method.
					bool flag24 = ((List<SdtWWPGridState_DynamicFilter>)this.AV11GridState.gxTpr_Dynamicfilters).Count < 3;
					if (!flag24)
					{
						// Appends a second show call, for row 3, to the same open script.
						this.lblJsdynamicfilters_Caption += StringUtil.Format("WWPDynFilterShow_AL('%1', 3, 0);", this.divTabledynamicfilters_Internalname, "", "", "", "", "", "", "", "");
						base.AssignProp("", false, this.lblJsdynamicfilters_Internalname, "Caption", this.lblJsdynamicfilters_Caption, true);
						// With row 3 present, row 2 switches from add to remove, as row 1 did for
						// row 2. Row 3 has no icon handling in this method.
						this.imgAdddynamicfilters2_Visible = 0;
						base.AssignProp("", false, this.imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr((decimal)this.imgAdddynamicfilters2_Visible, 5, 0), true);
						this.imgRemovedynamicfilters2_Visible = 1;
						base.AssignProp("", false, this.imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr((decimal)this.imgRemovedynamicfilters2_Visible, 5, 0), true);
						// Marks row 3 as active.
						this.AV40DynamicFiltersEnabled3 = true;
						base.AssignAttri("", false, "AV40DynamicFiltersEnabled3", this.AV40DynamicFiltersEnabled3);
						// Third entry, decoded into the row-3 variables and
						// AV42DynamicFiltersOperator3 through the same selector chain.
						this.AV13GridStateDynamicFilter = (SdtWWPGridState_DynamicFilter)this.AV11GridState.gxTpr_Dynamicfilters.Item(3);
						this.AV41DynamicFiltersSelector3 = this.AV13GridStateDynamicFilter.gxTpr_Selected;
						base.AssignAttri("", false, "AV41DynamicFiltersSelector3", this.AV41DynamicFiltersSelector3);
						bool flag25 = StringUtil.StrCmp(this.AV41DynamicFiltersSelector3, "CCSGRUPOID") == 0;
						if (flag25)
						{
							this.AV42DynamicFiltersOperator3 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
							base.AssignAttri("", false, "AV42DynamicFiltersOperator3", StringUtil.LTrimStr((decimal)this.AV42DynamicFiltersOperator3, 4, 0));
							this.AV162VELRANEXGrupoID3 = this.AV13GridStateDynamicFilter.gxTpr_Value;
							base.AssignAttri("", false, "AV162VELRANEXGrupoID3", this.AV162VELRANEXGrupoID3);
						}
						else
						{
							bool flag26 = StringUtil.StrCmp(this.AV41DynamicFiltersSelector3, "OTAGENTE") == 0;
							if (flag26)
							{
								this.AV42DynamicFiltersOperator3 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
								base.AssignAttri("", false, "AV42DynamicFiltersOperator3", StringUtil.LTrimStr((decimal)this.AV42DynamicFiltersOperator3, 4, 0));
								this.AV44OTAgente3 = this.AV13GridStateDynamicFilter.gxTpr_Value;
								base.AssignAttri("", false, "AV44OTAgente3", this.AV44OTAgente3);
							}
							else
							{
								bool flag27 = StringUtil.StrCmp(this.AV41DynamicFiltersSelector3, "OTHDL") == 0;
								if (flag27)
								{
									this.AV42DynamicFiltersOperator3 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
									base.AssignAttri("", false, "AV42DynamicFiltersOperator3", StringUtil.LTrimStr((decimal)this.AV42DynamicFiltersOperator3, 4, 0));
									// Numeric parse for row 3, the same as rows 1 and 2: "."
									// separator, truncation to int, sent back with 6 digits.
									this.AV43OTHDL3 = (int)NumberUtil.Val(this.AV13GridStateDynamicFilter.gxTpr_Value, ".");
									base.AssignAttri("", false, "AV43OTHDL3", StringUtil.LTrimStr((decimal)this.AV43OTHDL3, 6, 0));
								}
								else
								{
									bool flag28 = StringUtil.StrCmp(this.AV41DynamicFiltersSelector3, "OTNUMERO") == 0;
									if (flag28)
									{
										this.AV42DynamicFiltersOperator3 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
										base.AssignAttri("", false, "AV42DynamicFiltersOperator3", StringUtil.LTrimStr((decimal)this.AV42DynamicFiltersOperator3, 4, 0));
										this.AV45OTNumero3 = this.AV13GridStateDynamicFilter.gxTpr_Value;
										base.AssignAttri("", false, "AV45OTNumero3", this.AV45OTNumero3);
									}
									else
									{
										bool flag29 = StringUtil.StrCmp(this.AV41DynamicFiltersSelector3, "OTTIPO") == 0;
										if (flag29)
										{
											this.AV42DynamicFiltersOperator3 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
											base.AssignAttri("", false, "AV42DynamicFiltersOperator3", StringUtil.LTrimStr((decimal)this.AV42DynamicFiltersOperator3, 4, 0));
											this.AV48OTTipo3 = this.AV13GridStateDynamicFilter.gxTpr_Value;
											base.AssignAttri("", false, "AV48OTTipo3", this.AV48OTTipo3);
										}
										else
										{
											bool flag30 = StringUtil.StrCmp(this.AV41DynamicFiltersSelector3, "OTMARCA") == 0;
											if (flag30)
											{
												this.AV42DynamicFiltersOperator3 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
												base.AssignAttri("", false, "AV42DynamicFiltersOperator3", StringUtil.LTrimStr((decimal)this.AV42DynamicFiltersOperator3, 4, 0));
												this.AV49OTMarca3 = this.AV13GridStateDynamicFilter.gxTpr_Value;
												base.AssignAttri("", false, "AV49OTMarca3", this.AV49OTMarca3);
											}
											else
											{
												bool flag31 = StringUtil.StrCmp(this.AV41DynamicFiltersSelector3, "OTVIN") == 0;
												if (flag31)
												{
													this.AV42DynamicFiltersOperator3 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
													base.AssignAttri("", false, "AV42DynamicFiltersOperator3", StringUtil.LTrimStr((decimal)this.AV42DynamicFiltersOperator3, 4, 0));
													this.AV50OTVIN3 = this.AV13GridStateDynamicFilter.gxTpr_Value;
													base.AssignAttri("", false, "AV50OTVIN3", this.AV50OTVIN3);
												}
												else
												{
													bool flag32 = StringUtil.StrCmp(this.AV41DynamicFiltersSelector3, "OTPATENTE") == 0;
													if (flag32)
													{
														this.AV42DynamicFiltersOperator3 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
														base.AssignAttri("", false, "AV42DynamicFiltersOperator3", StringUtil.LTrimStr((decimal)this.AV42DynamicFiltersOperator3, 4, 0));
														this.AV51OTPatente3 = this.AV13GridStateDynamicFilter.gxTpr_Value;
														base.AssignAttri("", false, "AV51OTPatente3", this.AV51OTPatente3);
													}
													else
													{
														bool flag33 = StringUtil.StrCmp(this.AV41DynamicFiltersSelector3, "OTRUTCLIENTE") == 0;
														if (flag33)
														{
															this.AV42DynamicFiltersOperator3 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
															base.AssignAttri("", false, "AV42DynamicFiltersOperator3", StringUtil.LTrimStr((decimal)this.AV42DynamicFiltersOperator3, 4, 0));
															this.AV144OTRutCliente3 = this.AV13GridStateDynamicFilter.gxTpr_Value;
															base.AssignAttri("", false, "AV144OTRutCliente3", this.AV144OTRutCliente3);
														}
														else
														{
															bool flag34 = StringUtil.StrCmp(this.AV41DynamicFiltersSelector3, "OTNOMBRECLIENTE") == 0;
															if (flag34)
															{
																this.AV42DynamicFiltersOperator3 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
																base.AssignAttri("", false, "AV42DynamicFiltersOperator3", StringUtil.LTrimStr((decimal)this.AV42DynamicFiltersOperator3, 4, 0));
																this.AV145OTNombreCliente3 = this.AV13GridStateDynamicFilter.gxTpr_Value;
																base.AssignAttri("", false, "AV145OTNombreCliente3", this.AV145OTNombreCliente3);
															}
															else
															{
																bool flag35 = StringUtil.StrCmp(this.AV41DynamicFiltersSelector3, "OT_FECHACARGA") == 0;
																if (flag35)
																{
																	this.AV42DynamicFiltersOperator3 = this.AV13GridStateDynamicFilter.gxTpr_Operator;
																	base.AssignAttri("", false, "AV42DynamicFiltersOperator3", StringUtil.LTrimStr((decimal)this.AV42DynamicFiltersOperator3, 4, 0));
																	// Row 3's from/to dates, parsed from Value and
																	// Valueto with CToD mode 2.
																	this.AV155OT_FechaCarga3 = this.context.localUtil.CToD(this.AV13GridStateDynamicFilter.gxTpr_Value, 2);
																	base.AssignAttri("", false, "AV155OT_FechaCarga3", this.context.localUtil.Format(this.AV155OT_FechaCarga3, "99/99/9999"));
																	this.AV156OT_FechaCarga_To3 = this.context.localUtil.CToD(this.AV13GridStateDynamicFilter.gxTpr_Valueto, 2);
																	base.AssignAttri("", false, "AV156OT_FechaCarga_To3", this.context.localUtil.Format(this.AV156OT_FechaCarga_To3, "99/99/9999"));
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
						// Called after row 3 is loaded. Its returnInSub is checked like S122's and
						// S132's.
						this.S142();
						if (this.returnInSub)
						{
							this.returnInSub = true;
							return;
						}
					}
					// Closes the ready callback and the script tag opened for row 2. It runs
					// whether or not row 3 was added, so with two filters the script holds one
					// show call, and with three it holds two.
					this.lblJsdynamicfilters_Caption += "});</script>";
					base.AssignProp("", false, this.lblJsdynamicfilters_Internalname, "Caption", this.lblJsdynamicfilters_Caption, true);
				}
			}
			// Checked for every filter count, including zero, unless a subroutine returned early.
			// When the flag is true, the script built above is discarded, so no rows are re-shown
			// on the client. The row variables and icon settings made above are kept.
			bool avDynamicFiltersRemoving = this.AV52DynamicFiltersRemoving;
			if (avDynamicFiltersRemoving)
			{
				// Emptying the caption replaces the whole script, including the opening wrapper.
				// The client therefore gets no script from this method when filters are being
				// removed.
				this.lblJsdynamicfilters_Caption = "";
				base.AssignProp("", false, this.lblJsdynamicfilters_Internalname, "Caption", this.lblJsdynamicfilters_Caption, true);
			}
		}
	}
}
