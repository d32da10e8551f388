/*
 * Reconciles workflow project, process and attribute rows in the database with process diagrams
 * read from an XML reader. S191 walks the project rows and passes each row's name and version to
 * S212, which moves a project and its project-process rows under the name held in AV154WFPrjName.
 * S221 loops AV71numProcesses times over S231, which reads one project-process element and
 * dispatches each data line by its Type value to a handler such as S241 (process header, followed
 * by S431 for ids and versions) or S261 (attribute). Every handler consumes a fixed sequence of
 * nodes from the shared reader AV197xml, so each one relies on the position left by the one
 * before. Each sub clears returnInSub on entry; after every call the caller checks the flag and
 * returns, closing any cursor it has open, so a stop set deep inside unwinds the whole chain.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public partial class apwfimpact: GXProcedure
	{
		protected void S191( )
		{
			returnInSub = false;
			/* Using cursor P009W2 */
			pr_default.execute(0);
			// Status 101 ends the loop; each row is copied into AV72oldWFPrjName and
			// AV73oldWFPrjVer, which S212 reads.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A832WFPrjVer = P009W2_A832WFPrjVer[0];
				A248WFPrjName = P009W2_A248WFPrjName[0];
				AV72oldWFPrjName = A248WFPrjName;
				AV73oldWFPrjVer = A832WFPrjVer;
				S212 ();
				// If S212 asked to stop, cursor 0 is closed here because the normal close after
				// the loop is skipped.
				if (returnInSub)
				{
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		protected void S212( )
		{
			returnInSub = false;
			// Rows are moved only when the stored version is blank and the stored name differs
			// from the target name; otherwise only cursor 7 below runs.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV73oldWFPrjVer)) )
			{
				if ( StringUtil.StrCmp(AV72oldWFPrjName, AV154WFPrjName) != 0 )
				{
					A248WFPrjName = AV154WFPrjName;
					A832WFPrjVer = "18.0.12";
					// Cursor 1 gets the target name with the fixed version string; status 1
					// afterwards sets Gx_err to 1 with the GXM_noupdate message, any other status
					// clears it.
					pr_default.execute(1, new Object[] {A248WFPrjName, A832WFPrjVer});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("WFProject") ;
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// Cursor 2 receives the new and the old project name together and marks
					// WFProcess as updated.
					pr_default.execute(2, new Object[] {AV154WFPrjName, AV72oldWFPrjName});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("WFProcess") ;
					/* Using cursor P009W5 */
					pr_default.execute(3, new Object[] {AV72oldWFPrjName});
					while ( (pr_default.getStatus(3) != 101) )
					{
						// For each project-process row under the old name, the row's fields are
						// saved into the W copies before the project name is switched to the
						// target name for cursor 4.
						A248WFPrjName = P009W5_A248WFPrjName[0];
						A767WFPrjPrcNumLstVer = P009W5_A767WFPrjPrcNumLstVer[0];
						A768WFPrjPrcLstVer = P009W5_A768WFPrjPrcLstVer[0];
						A579WFPrjPrcActVer = P009W5_A579WFPrjPrcActVer[0];
						A262WFPrjPrcName = P009W5_A262WFPrjPrcName[0];
						W248WFPrjName = A248WFPrjName;
						W248WFPrjName = A248WFPrjName;
						W262WFPrjPrcName = A262WFPrjPrcName;
						W579WFPrjPrcActVer = A579WFPrjPrcActVer;
						W768WFPrjPrcLstVer = A768WFPrjPrcLstVer;
						W767WFPrjPrcNumLstVer = A767WFPrjPrcNumLstVer;
						A248WFPrjName = AV154WFPrjName;
						pr_default.execute(4, new Object[] {A248WFPrjName, A262WFPrjPrcName, A579WFPrjPrcActVer, A768WFPrjPrcLstVer, A767WFPrjPrcNumLstVer});
						pr_default.close(4);
						pr_default.SmartCacheProvider.SetUpdated("WFProjProcess") ;
						if ( (pr_default.getStatus(4) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						// The saved values are restored so cursor 5 receives the row's original
						// old-name key with its process name.
						A248WFPrjName = W248WFPrjName;
						A262WFPrjPrcName = W262WFPrjPrcName;
						A579WFPrjPrcActVer = W579WFPrjPrcActVer;
						A768WFPrjPrcLstVer = W768WFPrjPrcLstVer;
						A767WFPrjPrcNumLstVer = W767WFPrjPrcNumLstVer;
						pr_default.execute(5, new Object[] {A248WFPrjName, A262WFPrjPrcName});
						pr_default.close(5);
						pr_default.SmartCacheProvider.SetUpdated("WFProjProcess") ;
						A248WFPrjName = W248WFPrjName;
						pr_default.readNext(3);
					}
					pr_default.close(3);
					pr_default.execute(6, new Object[] {AV72oldWFPrjName});
					pr_default.close(6);
					pr_default.SmartCacheProvider.SetUpdated("WFProject") ;
				}
			}
			// Runs on every call, whether or not the rows above were moved, with the old project
			// name.
			pr_default.execute(7, new Object[] {AV72oldWFPrjName});
			pr_default.close(7);
			pr_default.SmartCacheProvider.SetUpdated("WFProject") ;
		}

		protected void S221( )
		{
			returnInSub = false;
			// AV65log and AV66logLevel are set before each call to S151; the same pattern repeats
			// below.
			AV65log = context.GetMessage( "Processing: Diagrams...", "");
			AV66logLevel = 1;
			S151 ();
			if (returnInSub) return;
			GXt_boolean2 = AV74overrideActivityRoles;
			// Setting 1450 is read as a boolean through the temporary GXt_boolean2 into
			// AV74overrideActivityRoles.
			new pwfgetsettingboolean(context ).execute(  1450, out  GXt_boolean2) ;
			AV74overrideActivityRoles = GXt_boolean2;
			AV62i = 1;
			// AV62i counts from 1, so when AV71numProcesses is 0 or less no diagram is read.
			while ( ( AV62i <= AV71numProcesses ) )
			{
				S231 ();
				if (returnInSub) return;
				AV62i = (long)(AV62i+1);
			}
		}

		protected void S231( )
		{
			returnInSub = false;
			// Moves the reader to the next project-process element; the two Reads that follow
			// reach the text value taken as the process name.
			AV197xml.ReadType(1, context.GetMessage( "project-process", ""));
			AV197xml.Read();
			AV197xml.Read();
			AV149WFPrcName = StringUtil.Trim( AV197xml.Value);
			AV65log = context.GetMessage( "Processing: Diagram ", "")+AV149WFPrcName+"...";
			AV66logLevel = 1;
			S151 ();
			if (returnInSub) return;
			AV197xml.Read();
			// The id text is parsed with "." as decimal separator, rounded half to even at 18
			// places and cast to int, e.g. "57" gives 57.
			AV148WFPrcId = (int)(Math.Round(NumberUtil.Val( AV197xml.Value, "."), 18, MidpointRounding.ToEven));
			AV197xml.Read();
			// Data lines are handled only when the node after the id is named Data; otherwise the
			// diagram ends here.
			if ( StringUtil.StrCmp(AV197xml.Name, "Data") == 0 )
			{
				AV197xml.Read();
				AV197xml.Read();
				AV50exit = false;
				while ( ! ( AV50exit ) )
				{
					AV65log = context.GetMessage( "\tProcessing: ", "")+AV197xml.Value+"...";
					AV66logLevel = 2;
					S151 ();
					if (returnInSub) return;
					// The reader is expected to sit on a Type node whose value names the handler;
					// an unknown value runs no handler but the loop still advances.
					if ( StringUtil.StrCmp(AV197xml.Name, "Type") == 0 )
					{
						if ( StringUtil.StrCmp(AV197xml.Value, "Process") == 0 )
						{
							S241 ();
							if (returnInSub) return;
							S251 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "RelevantData") == 0 )
						{
							S261 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "Activity") == 0 )
						{
							S271 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "Activity1") == 0 )
						{
							S281 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "Activity2") == 0 )
						{
							S291 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "Activity3") == 0 )
						{
							S301 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "Activity4") == 0 )
						{
							S311 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "ProcessNet") == 0 )
						{
							S321 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "ProcessNet1") == 0 )
						{
							S331 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "ProcessNet2") == 0 )
						{
							S341 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "AttMap") == 0 )
						{
							S351 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "MetadataAttributes") == 0 )
						{
							S361 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "Documents") == 0 )
						{
							S371 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "DocumentTaskRol") == 0 )
						{
							S381 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "DocumentTaskRolAcc") == 0 )
						{
							S391 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "ActivityApplication") == 0 )
						{
							S401 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "ActivityApplicationMapping") == 0 )
						{
							S411 ();
							if (returnInSub) return;
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "ActivityDynamicApplicationMapping") == 0 )
						{
							S421 ();
							if (returnInSub) return;
						}
					}
					// After a handler, the reader is moved with ReadType 2 on DataLines and read
					// once more; another DataLines node continues the loop, anything else ends it.
					AV197xml.ReadType(2, "DataLines");
					AV197xml.Read();
					if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
					{
						AV197xml.Read();
					}
					else
					{
						AV50exit = true;
					}
				}
			}
		}

		protected void S241( )
		{
			returnInSub = false;
			// Each value below sits in the Value attribute of a node reached by one Read, so an
			// extra or missing node in the XML shifts every later field.
			AV159WFProcess = new SdtTWFProcess(context);
			AV197xml.Read();
			AV197xml.Read();
			AV197xml.Read();
			AV197xml.Read();
			// The name is kept in AV149WFPrcName too, because S431, S449 and the error texts
			// compare and log it.
			AV149WFPrcName = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV159WFProcess.gxTpr_Wfprcname = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfprcdsc = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfprcprd = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			AV198xmlValue = AV197xml.GetAttributeByName("Value");
			AV159WFProcess.gxTpr_Wfprctimunt = AV198xmlValue;
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfprcfcy = NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), ".");
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfprcestdur = (long)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfprcenb = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfprcmain = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfprcpathobj = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfprcdead = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfprcsbmcal = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfprcwrn = NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), ".");
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfprcdln = NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), ".");
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfcalid = (short)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfprcadhoc = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfprcpriv = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			// Both timestamps are parsed with the date format of the current language.
			AV159WFProcess.gxTpr_Wfprccreated = context.localUtil.CToT( AV197xml.GetAttributeByName( "Value"), DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfprcupdated = context.localUtil.CToT( AV197xml.GetAttributeByName( "Value"), DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt")));
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfprcprjname = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			// AV14WFPrcUID is the key S431 uses to find the process definition and the process
			// rows.
			AV14WFPrcUID = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV159WFProcess.gxTpr_Wfprcuid = AV14WFPrcUID;
			AV197xml.Read();
			AV159WFProcess.gxTpr_Wfprcxml = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV159WFProcess.gxTpr_Wfprcmetaver = "18.0.12";
			// S431 must run before Add, since it fills in the process id and version id and
			// overwrites the enable flag read from the XML.
			S431 ();
			if (returnInSub) return;
			AV160WFProcesses.Add(AV159WFProcess, 0);
		}

		protected void S431( )
		{
			returnInSub = false;
			// AV237GXLvl524 stays 0 when cursor 8 finds no definition for the UID; the branch
			// after the loop then creates one.
			AV237GXLvl524 = 0;
			/* Using cursor P009W10 */
			pr_default.execute(8, new Object[] {AV14WFPrcUID});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A1019WFPrcDefActVer = P009W10_A1019WFPrcDefActVer[0];
				A1018WFPrcDefUID = P009W10_A1018WFPrcDefUID[0];
				A248WFPrjName = P009W10_A248WFPrjName[0];
				A1022WFPrcDefName = P009W10_A1022WFPrcDefName[0];
				A1020WFPrcDefLastVer = P009W10_A1020WFPrcDefLastVer[0];
				A1021WFPrcDefLastVerNum = P009W10_A1021WFPrcDefLastVerNum[0];
				AV237GXLvl524 = 1;
				// A definition found in another project raises the duplicated process error
				// through S121 instead of being updated.
				if ( StringUtil.StrCmp(A248WFPrjName, AV154WFPrjName) == 0 )
				{
					// A changed name is logged and then pushed to the process rows by S449 before
					// the definition is written back.
					if ( StringUtil.StrCmp(A1022WFPrcDefName, AV149WFPrcName) != 0 )
					{
						AV65log = context.GetMessage( "Process ", "")+StringUtil.Trim( A1022WFPrcDefName)+context.GetMessage( " renamed to ", "")+StringUtil.Trim( AV149WFPrcName);
						AV66logLevel = 1;
						S151 ();
						if (returnInSub)
						{
							pr_default.close(8);
							returnInSub = true;
							if (true) return;
						}
						A1022WFPrcDefName = AV149WFPrcName;
						S449 ();
						if (returnInSub)
						{
							pr_default.close(8);
							returnInSub = true;
							if (true) return;
						}
					}
					// A new version takes the next value of the shared counter
					// AV146WFNumeratorProcess as its id and raises the version number by one, e.g.
					// counter 120 and last version number 3 give id 121 and version 4.
					if ( AV70newVersion == 1 )
					{
						AV146WFNumeratorProcess = (long)(AV146WFNumeratorProcess+1);
						AV159WFProcess.gxTpr_Wfprcid = (int)(AV146WFNumeratorProcess);
						A1020WFPrcDefLastVer = (int)(AV146WFNumeratorProcess);
						A1021WFPrcDefLastVerNum = (short)(A1021WFPrcDefLastVerNum+1);
						AV159WFProcess.gxTpr_Wfprcverid = (int)(A1021WFPrcDefLastVerNum);
						if ( AV83setActive == 1 )
						{
							// When activating, cursor 9 receives the previously active version
							// before the active version is pointed at the new id.
							pr_default.execute(9, new Object[] {A1019WFPrcDefActVer});
							pr_default.close(9);
							pr_default.SmartCacheProvider.SetUpdated("WFProcess") ;
							A1019WFPrcDefActVer = (int)(AV146WFNumeratorProcess);
						}
					}
					else
					{
						// Without a new version the last stored version is loaded; a failed load
						// means WFPrcDefLastVer names a missing process, reported through S121.
						AV159WFProcess.Load(A1020WFPrcDefLastVer);
						if ( AV159WFProcess.Fail() )
						{
							AV47errorMsg = context.GetMessage( "Inconsistent version detected", "");
							AV46errorDetails = context.GetMessage( "Process version id ", "")+StringUtil.Trim( StringUtil.Str( (decimal)(A1020WFPrcDefLastVer), 10, 0))+context.GetMessage( "found in attribute WFPrcDefLastVer is invalid", "");
							AV49errorTarget = context.GetMessage( "PWFImpact", "");
							S121 ();
							if (returnInSub)
							{
								pr_default.close(8);
								returnInSub = true;
								if (true) return;
							}
						}
						if ( AV83setActive == 1 )
						{
							// Cursor 10 runs only when another version was active, then the last
							// version becomes the active one.
							if ( ! ( A1019WFPrcDefActVer == A1020WFPrcDefLastVer ) )
							{
								pr_default.execute(10, new Object[] {A1019WFPrcDefActVer});
								pr_default.close(10);
								pr_default.SmartCacheProvider.SetUpdated("WFProcess") ;
							}
							A1019WFPrcDefActVer = A1020WFPrcDefLastVer;
						}
					}
				}
				else
				{
					AV47errorMsg = context.GetMessage( "Duplicated process detected", "");
					AV46errorDetails = context.GetMessage( "Process ", "")+StringUtil.Trim( AV149WFPrcName)+context.GetMessage( " with GUID ", "")+StringUtil.Trim( AV14WFPrcUID)+context.GetMessage( " already exists in namespace ", "")+StringUtil.Trim( A248WFPrjName);
					AV49errorTarget = context.GetMessage( "PWFImpact", "");
					S121 ();
					if (returnInSub)
					{
						pr_default.close(8);
						returnInSub = true;
						if (true) return;
					}
				}
				// The definition fields are written back and the loop stops after the first row
				// because of the break.
				pr_default.execute(11, new Object[] {A1019WFPrcDefActVer, A1022WFPrcDefName, A1020WFPrcDefLastVer, A1021WFPrcDefLastVerNum, A1018WFPrcDefUID});
				pr_default.close(11);
				pr_default.SmartCacheProvider.SetUpdated("WFProcessDef") ;
				break;
			}
			pr_default.close(8);
			if ( AV237GXLvl524 == 0 )
			{
				AV150WFPrcVerId = 0;
				AV240GXLvl603 = 0;
				/* Using cursor P009W14 */
				pr_default.execute(12, new Object[] {AV14WFPrcUID});
				// Any process row already carrying the UID while no definition exists is reported
				// as inconsistent metadata; the rows are then not adopted.
				while ( (pr_default.getStatus(12) != 101) )
				{
					A559WFPrcUID = P009W14_A559WFPrcUID[0];
					n559WFPrcUID = P009W14_n559WFPrcUID[0];
					A243WFPrcId = P009W14_A243WFPrcId[0];
					AV240GXLvl603 = 1;
					AV47errorMsg = context.GetMessage( "Inconsistent process metadata detected", "");
					AV46errorDetails = context.GetMessage( "Verify that the conversion procedure PWFXE3R3 was executed correctly", "");
					AV49errorTarget = context.GetMessage( "PWFImpact", "");
					S121 ();
					if (returnInSub)
					{
						pr_default.close(12);
						returnInSub = true;
						if (true) return;
					}
					pr_default.readNext(12);
				}
				pr_default.close(12);
				if ( AV240GXLvl603 == 0 )
				{
					/* Using cursor P009W15 */
					pr_default.execute(13, new Object[] {AV154WFPrjName, AV149WFPrcName, AV14WFPrcUID});
					// Rows with the same project and process name but a blank UID are stamped with
					// this UID and the highest version id among them is kept; a row with a
					// different UID raises the duplicated name error.
					while ( (pr_default.getStatus(13) != 101) )
					{
						A316WFPrcPrjName = P009W15_A316WFPrcPrjName[0];
						A239WFPrcName = P009W15_A239WFPrcName[0];
						A559WFPrcUID = P009W15_A559WFPrcUID[0];
						n559WFPrcUID = P009W15_n559WFPrcUID[0];
						A256WFPrcVerId = P009W15_A256WFPrcVerId[0];
						A243WFPrcId = P009W15_A243WFPrcId[0];
						if ( String.IsNullOrEmpty(StringUtil.RTrim( A559WFPrcUID)) )
						{
							A559WFPrcUID = AV14WFPrcUID;
							n559WFPrcUID = false;
							if ( A256WFPrcVerId > AV150WFPrcVerId )
							{
								AV150WFPrcVerId = A256WFPrcVerId;
							}
						}
						else
						{
							AV47errorMsg = context.GetMessage( "Duplicated process name detected", "");
							AV46errorDetails = context.GetMessage( "A process named ", "")+StringUtil.Trim( AV149WFPrcName)+context.GetMessage( " already exists in namespace ", "")+StringUtil.Trim( A316WFPrcPrjName);
							AV49errorTarget = context.GetMessage( "PWFImpact", "");
							S121 ();
							if (returnInSub)
							{
								pr_default.close(13);
								returnInSub = true;
								if (true) return;
							}
						}
						// Cursor 14 gets the UID, its null flag and the process id for each row.
						pr_default.execute(14, new Object[] {n559WFPrcUID, A559WFPrcUID, A243WFPrcId});
						pr_default.close(14);
						pr_default.SmartCacheProvider.SetUpdated("WFProcess") ;
						pr_default.readNext(13);
					}
					pr_default.close(13);
				}
				AV146WFNumeratorProcess = (long)(AV146WFNumeratorProcess+1);
				AV159WFProcess.gxTpr_Wfprcid = (int)(AV146WFNumeratorProcess);
				// The new version id is one more than the highest adopted one, e.g. existing
				// versions 1 and 2 give 3, none gives 1.
				AV159WFProcess.gxTpr_Wfprcverid = (int)(AV150WFPrcVerId+1);
				A1018WFPrcDefUID = AV14WFPrcUID;
				A248WFPrjName = AV154WFPrjName;
				A1022WFPrcDefName = AV149WFPrcName;
				A1020WFPrcDefLastVer = (int)(AV146WFNumeratorProcess);
				// The active version is the new id only when AV83setActive is 1, otherwise 0.
				A1019WFPrcDefActVer = (int)(AV83setActive==1 ? AV146WFNumeratorProcess : 0);
				A1021WFPrcDefLastVerNum = (short)(AV159WFProcess.gxTpr_Wfprcverid);
				pr_default.execute(15, new Object[] {A1018WFPrcDefUID, A1022WFPrcDefName, A248WFPrjName, A1019WFPrcDefActVer, A1020WFPrcDefLastVer, A1021WFPrcDefLastVerNum});
				pr_default.close(15);
				pr_default.SmartCacheProvider.SetUpdated("WFProcessDef") ;
				// Status 1 from cursor 15 sets Gx_err to 1 with GXM_noupdate; any other status
				// clears it.
				if ( (pr_default.getStatus(15) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// The enable flag follows AV83setActive, replacing the value read from the XML.
			AV159WFProcess.gxTpr_Wfprcenb = ((AV83setActive==1) ? "Y" : "N");
			// AV38currentProcess is the process id that later handlers such as S261 attach their
			// records to.
			AV38currentProcess = AV159WFProcess.gxTpr_Wfprcid;
			// Both maps are keyed by the trimmed UID and hold the id and version id as trimmed
			// text.
			AV43EngineProcesses.add(StringUtil.Trim( AV14WFPrcUID), StringUtil.Trim( StringUtil.Str( (decimal)(AV159WFProcess.gxTpr_Wfprcid), 10, 0)));
			AV223processVersions.add(StringUtil.Trim( AV14WFPrcUID), StringUtil.Trim( StringUtil.Str( (decimal)(AV159WFProcess.gxTpr_Wfprcverid), 10, 0)));
		}

		protected void S449( )
		{
			returnInSub = false;
			/* Using cursor P009W18 */
			pr_default.execute(16, new Object[] {AV14WFPrcUID});
			// Every process row with this UID gets the new name through cursors 17 and 18, marking
			// WFInstPrc and WFProcess as updated.
			while ( (pr_default.getStatus(16) != 101) )
			{
				A243WFPrcId = P009W18_A243WFPrcId[0];
				A559WFPrcUID = P009W18_A559WFPrcUID[0];
				n559WFPrcUID = P009W18_n559WFPrcUID[0];
				A239WFPrcName = P009W18_A239WFPrcName[0];
				A239WFPrcName = AV149WFPrcName;
				pr_default.execute(17, new Object[] {AV149WFPrcName, A243WFPrcId});
				pr_default.close(17);
				pr_default.SmartCacheProvider.SetUpdated("WFInstPrc") ;
				pr_default.execute(18, new Object[] {A239WFPrcName, A243WFPrcId});
				pr_default.close(18);
				pr_default.SmartCacheProvider.SetUpdated("WFProcess") ;
				pr_default.readNext(16);
			}
			pr_default.close(16);
		}

		protected void S261( )
		{
			returnInSub = false;
			AV164WFRelData = new SdtTWFAttributes(context);
			AV197xml.Read();
			AV197xml.Read();
			AV197xml.Read();
			// The attribute belongs to the process chosen last by S431, held in
			// AV38currentProcess.
			AV164WFRelData.gxTpr_Wfprcid = AV38currentProcess;
			AV197xml.Read();
			AV164WFRelData.gxTpr_Wfattid = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			// When no new version is made, the stored attribute for this process and id is loaded
			// so the fields below update it.
			if ( AV70newVersion == 0 )
			{
				AV93WFAttId = AV164WFRelData.gxTpr_Wfattid;
				AV164WFRelData.Load(AV38currentProcess, AV93WFAttId);
				// After a failed load the two key fields are set again so the record still carries
				// the current process and attribute id.
				if ( AV164WFRelData.Fail() )
				{
					AV164WFRelData.gxTpr_Wfprcid = AV38currentProcess;
					AV164WFRelData.gxTpr_Wfattid = AV93WFAttId;
				}
			}
			AV197xml.Read();
			// The numeric fields are parsed with "." as decimal separator, rounded half to even
			// and cast, e.g. "20" gives a length of 20.
			AV164WFRelData.gxTpr_Wfattlen = (int)(Math.Round(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."), 18, MidpointRounding.ToEven));
			AV197xml.Read();
			AV164WFRelData.gxTpr_Wfattdtype = AV197xml.GetAttributeByName( "Value");
			AV197xml.Read();
			AV198xmlValue = AV197xml.GetAttributeByName("Value");
			AV164WFRelData.gxTpr_Wfattdim = (short)(Math.Round(NumberUtil.Val( AV198xmlValue, "."), 18, MidpointRounding.ToEven));
			AV197xml.Read();
			AV198xmlValue = AV197xml.GetAttributeByName("Value");
			AV164WFRelData.gxTpr_Wfattscope = (short)(Math.Round(NumberUtil.Val( AV198xmlValue, "."), 18, MidpointRounding.ToEven));
			AV197xml.Read();
			AV198xmlValue = AV197xml.GetAttributeByName("Value");
			AV164WFRelData.gxTpr_Wfattcnst = (short)(Math.Round(NumberUtil.Val( AV198xmlValue, "."), 18, MidpointRounding.ToEven));
			AV197xml.Read();
			AV198xmlValue = AV197xml.GetAttributeByName("Value");
			AV164WFRelData.gxTpr_Wfattcnstval = StringUtil.Trim( AV198xmlValue);
			// Each attribute is added to AV165WFRelDatas.
			AV165WFRelDatas.Add(AV164WFRelData, 0);
		}
	}
}
