/*
 * These routines of a partial procedure class turn elements from one shared XML reader (AV197xml)
 * into workflow definition records and append each record to a collection held in a field. Each
 * routine expects the reader to sit at the start of one data line. Fixed runs of Read calls step
 * over wrapper elements, and values are taken from each element's "Value" attribute. The process
 * id is never read from the XML: every record is keyed to AV38currentProcess. When AV70newVersion
 * is 0, a routine loads any stored record with the same key and, if that load fails, writes the
 * key back so the record goes in as new; S451 instead walks a whole "Documents" section itself,
 * logging through S151 and choosing a record type from each "Type" element.
 */
#pragma warning disable 219, 162, 238
using System;
using System.Security;
using System.Security.Principal;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public partial class apwfimpact : GXProcedure
	{

		/// <summary>
		/// Builds one network link record from the next data line. The pattern here is shared by
		/// the routines below: the key fields come first in the XML, and the non-key fields follow.
		/// </summary>
		protected void S341( )
		{
			/* 'PROCESSNETWORK' Routine */
			returnInSub = false;
			// A new SDT is created on every call, so each line adds a separate object to
			// AV134WFNet2s rather than changing the previous one.
			AV133WFNet2 = new SdtTWFNetwork2(context);
			AV197xml.Read();
			AV197xml.Read();
			// The three reads step over the line's wrapper elements; the element reached last is
			// not used, and the process id comes from AV38currentProcess instead.
			AV197xml.Read();
			AV133WFNet2.gxTpr_Wfnetprcid = AV38currentProcess;
			AV197xml.Read();
			// Val parses with "." as the decimal separator and the cast to short drops any
			// fraction, so a Value of "12.7" gives task code 12.
			AV133WFNet2.gxTpr_Wfnettaskcod = (short)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			AV133WFNet2.gxTpr_Wfnpprcid = AV38currentProcess;
			AV197xml.Read();
			AV133WFNet2.gxTpr_Wfnptaskcod = (short)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			// The priority is stored untrimmed, unlike the label and program names below, so
			// surrounding spaces stay part of this key field.
			AV198xmlValue = AV197xml.GetAttributeByName( "Value");
			AV133WFNet2.gxTpr_Wfnppty = AV198xmlValue;
			// Only for a zero AV70newVersion is an existing record looked up. Otherwise the SDT
			// keeps just the values read from the XML.
			if ( AV70newVersion == 0 )
			{
				// The key is copied to locals before Load so the fallback branch can restore
				// exactly the values that were read from the XML.
				AV137WFNetTaskCod = AV133WFNet2.gxTpr_Wfnettaskcod;
				AV141WFNPTaskCod = AV133WFNet2.gxTpr_Wfnptaskcod;
				AV140WFNPPty = AV133WFNet2.gxTpr_Wfnppty;
				AV133WFNet2.Load(AV38currentProcess, AV137WFNetTaskCod, AV140WFNPPty, AV38currentProcess, AV141WFNPTaskCod);
				// Fail after Load is taken here as "no stored record with this key"; the key
				// fields are then written back so the object still carries its own key.
				if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV133WFNet2)).Fail() )
				{
					AV133WFNet2.gxTpr_Wfnetprcid = AV38currentProcess;
					AV133WFNet2.gxTpr_Wfnettaskcod = AV137WFNetTaskCod;
					AV133WFNet2.gxTpr_Wfnppty = AV140WFNPPty;
					AV133WFNet2.gxTpr_Wfnpprcid = AV38currentProcess;
					AV133WFNet2.gxTpr_Wfnptaskcod = AV141WFNPTaskCod;
				}
			}
			// These fields are read after the load step, so the XML values replace whatever a
			// successful Load brought in.
			AV197xml.Read();
			AV133WFNet2.gxTpr_Wfnplab = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			AV133WFNet2.gxTpr_Wfnpcndcode = (short)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			AV133WFNet2.gxTpr_Wfnpcndprg = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			AV133WFNet2.gxTpr_Wfnpdefault = (short)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			// The record is collected whether it was loaded or is new.
			AV134WFNet2s.Add(AV133WFNet2, 0);
		}

		/// <summary>
		/// Builds one attribute mapping between two network nodes. The key is seven parts: both
		/// process ids, both task codes, the priority and both attribute ids.
		/// </summary>
		protected void S351( )
		{
			/* 'PROCESSNETWORKHASVARIABLES' Routine */
			returnInSub = false;
			AV94WFAttMap = new SdtTWFAttMap(context);
			AV197xml.Read();
			AV197xml.Read();
			AV197xml.Read();
			AV94WFAttMap.gxTpr_Wfnetprcid = AV38currentProcess;
			AV197xml.Read();
			AV94WFAttMap.gxTpr_Wfnettaskcod = (short)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			AV94WFAttMap.gxTpr_Wfnsprcid = AV38currentProcess;
			AV197xml.Read();
			AV94WFAttMap.gxTpr_Wfnstaskcod = (short)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			AV94WFAttMap.gxTpr_Wfnetattid = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			AV94WFAttMap.gxTpr_Wfnsattid = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			// As in S341, the priority keeps its raw untrimmed value, while both attribute ids
			// above are trimmed.
			AV198xmlValue = AV197xml.GetAttributeByName( "Value");
			AV94WFAttMap.gxTpr_Wfnspty = AV198xmlValue;
			if ( AV70newVersion == 0 )
			{
				AV137WFNetTaskCod = AV94WFAttMap.gxTpr_Wfnettaskcod;
				AV144WFNSTaskCod = AV94WFAttMap.gxTpr_Wfnstaskcod;
				AV143WFNSPty = AV94WFAttMap.gxTpr_Wfnspty;
				AV135WFNetAttId = AV94WFAttMap.gxTpr_Wfnetattid;
				AV142WFNSAttId = AV94WFAttMap.gxTpr_Wfnsattid;
				// Load receives the locals in the order the key expects, which differs from the
				// order the values appear in the XML.
				AV94WFAttMap.Load(AV38currentProcess, AV137WFNetTaskCod, AV143WFNSPty, AV38currentProcess, AV144WFNSTaskCod, AV135WFNetAttId, AV142WFNSAttId);
				if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV94WFAttMap)).Fail() )
				{
					AV94WFAttMap.gxTpr_Wfnetprcid = AV38currentProcess;
					AV94WFAttMap.gxTpr_Wfnettaskcod = AV137WFNetTaskCod;
					AV94WFAttMap.gxTpr_Wfnspty = AV143WFNSPty;
					AV94WFAttMap.gxTpr_Wfnsprcid = AV38currentProcess;
					AV94WFAttMap.gxTpr_Wfnstaskcod = AV144WFNSTaskCod;
					AV94WFAttMap.gxTpr_Wfnetattid = AV135WFNetAttId;
					AV94WFAttMap.gxTpr_Wfnsattid = AV142WFNSAttId;
				}
			}
			// The in/out direction is the only non-key field and is read after the load step, so
			// it always comes from the XML.
			AV197xml.Read();
			AV198xmlValue = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV94WFAttMap.gxTpr_Wfattinout = AV198xmlValue;
			AV95WFAttMaps.Add(AV94WFAttMap, 0);
		}

		/// <summary>
		/// Builds one task attribute keyed by process, task code and attribute name. Its trimmed
		/// value is read after the load step.
		/// </summary>
		protected void S361( )
		{
			/* 'TASKATTRIBUTES' Routine */
			returnInSub = false;
			AV188WFTaskAttribute = new SdtTWFTaskAttributes(context);
			AV197xml.Read();
			AV197xml.Read();
			AV197xml.Read();
			AV188WFTaskAttribute.gxTpr_Wfprcid = AV38currentProcess;
			AV197xml.Read();
			AV188WFTaskAttribute.gxTpr_Wftaskcod = (short)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			AV188WFTaskAttribute.gxTpr_Wftaskattname = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			if ( AV70newVersion == 0 )
			{
				AV190WFTaskCod = AV188WFTaskAttribute.gxTpr_Wftaskcod;
				AV187WFTaskAttName = AV188WFTaskAttribute.gxTpr_Wftaskattname;
				AV188WFTaskAttribute.Load(AV38currentProcess, AV190WFTaskCod, AV187WFTaskAttName);
				if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV188WFTaskAttribute)).Fail() )
				{
					AV188WFTaskAttribute.gxTpr_Wfprcid = AV38currentProcess;
					AV188WFTaskAttribute.gxTpr_Wftaskcod = AV190WFTaskCod;
					AV188WFTaskAttribute.gxTpr_Wftaskattname = AV187WFTaskAttName;
				}
			}
			AV197xml.Read();
			AV188WFTaskAttribute.gxTpr_Wftaskattvalue = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV189WFTaskAttributes.Add(AV188WFTaskAttribute, 0);
		}

		/// <summary>
		/// Builds one document record. The XML gives the document id before the application id, but
		/// Load takes the application id first.
		/// </summary>
		protected void S371( )
		{
			/* 'DOCUMENTS' Routine */
			returnInSub = false;
			AV114WFDocument = new SdtTWFDocuments(context);
			AV197xml.Read();
			AV197xml.Read();
			AV197xml.Read();
			AV114WFDocument.gxTpr_Wfprcid = AV38currentProcess;
			AV197xml.Read();
			AV114WFDocument.gxTpr_Wfdocid = (long)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			AV114WFDocument.gxTpr_Wfdocappid = (long)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			if ( AV70newVersion == 0 )
			{
				AV108WFDocId = AV114WFDocument.gxTpr_Wfdocid;
				AV107WFDocAppId = AV114WFDocument.gxTpr_Wfdocappid;
				AV114WFDocument.Load(AV38currentProcess, AV107WFDocAppId, AV108WFDocId);
				if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV114WFDocument)).Fail() )
				{
					AV114WFDocument.gxTpr_Wfprcid = AV38currentProcess;
					AV114WFDocument.gxTpr_Wfdocappid = AV107WFDocAppId;
					AV114WFDocument.gxTpr_Wfdocid = AV108WFDocId;
				}
			}
			// The document property is read after the load step, so the XML value always replaces
			// a stored one.
			AV197xml.Read();
			AV114WFDocument.gxTpr_Wfdocprop = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV115WFDocuments.Add(AV114WFDocument, 0);
		}

		/// <summary>
		/// Builds a document/task/role record with a four-part key read from the XML. No other
		/// field is read, so a loaded record keeps all its stored data.
		/// </summary>
		protected void S381( )
		{
			/* 'DOCUMENTTASKROLE' Routine */
			returnInSub = false;
			AV111WFDocTaskRol = new SdtTWFDocTskRol(context);
			AV197xml.Read();
			AV197xml.Read();
			AV197xml.Read();
			AV111WFDocTaskRol.gxTpr_Wfprcid = AV38currentProcess;
			AV197xml.Read();
			AV111WFDocTaskRol.gxTpr_Wfdocid = (long)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			AV111WFDocTaskRol.gxTpr_Wfdocappid = (long)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			AV111WFDocTaskRol.gxTpr_Wfdocttaskcod = (short)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			AV111WFDocTaskRol.gxTpr_Wfdoctrolcod = (int)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			if ( AV70newVersion == 0 )
			{
				AV108WFDocId = AV111WFDocTaskRol.gxTpr_Wfdocid;
				AV107WFDocAppId = AV111WFDocTaskRol.gxTpr_Wfdocappid;
				AV190WFTaskCod = AV111WFDocTaskRol.gxTpr_Wfdocttaskcod;
				AV166WFRolCod = AV111WFDocTaskRol.gxTpr_Wfdoctrolcod;
				AV111WFDocTaskRol.Load(AV38currentProcess, AV107WFDocAppId, AV108WFDocId, AV190WFTaskCod, AV166WFRolCod);
				if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV111WFDocTaskRol)).Fail() )
				{
					AV111WFDocTaskRol.gxTpr_Wfprcid = AV38currentProcess;
					AV111WFDocTaskRol.gxTpr_Wfdocappid = AV107WFDocAppId;
					AV111WFDocTaskRol.gxTpr_Wfdocid = AV108WFDocId;
					AV111WFDocTaskRol.gxTpr_Wfdocttaskcod = AV190WFTaskCod;
					AV111WFDocTaskRol.gxTpr_Wfdoctrolcod = AV166WFRolCod;
				}
			}
			// AV111WFDocTaskRol stays in its field after this call; S391 adds its actions to this
			// same object, so S381 must run first for each role whose actions follow.
			AV113WFDocTaskRols.Add(AV111WFDocTaskRol, 0);
		}

		/// <summary>
		/// Adds one action to the role record last built by S381 instead of creating a record of
		/// its own.
		/// </summary>
		protected void S391( )
		{
			/* 'DOCTASKROLEACTION' Routine */
			returnInSub = false;
			AV112WFDocTaskRolAction = new SdtTWFDocTskRol_Level1Item(context);
			AV197xml.Read();
			AV197xml.Read();
			AV197xml.Read();
			AV197xml.Read();
			AV197xml.Read();
			AV197xml.Read();
			// Eight reads in a row pass the wrapper and the key elements of the action line; the
			// keys are not needed because the action becomes a child of the current role.
			AV197xml.Read();
			AV197xml.Read();
			AV112WFDocTaskRolAction.gxTpr_Wfdocacnid = (short)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			AV112WFDocTaskRolAction.gxTpr_Wfacnreq = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			// Level1 is the role's action list, so the action ends up inside AV111WFDocTaskRol,
			// which is already in AV113WFDocTaskRols.
			AV111WFDocTaskRol.gxTpr_Level1.Add(AV112WFDocTaskRolAction, 0);
		}

		/// <summary>
		/// Builds one task application record. Every field, including the uid and version, is read
		/// before the load step.
		/// </summary>
		protected void S401( )
		{
			/* 'TASKAPPLICATIONS' Routine */
			returnInSub = false;
			AV183WFTaskApplication = new SdtTWFTaskApp(context);
			AV197xml.Read();
			AV197xml.Read();
			AV197xml.Read();
			AV183WFTaskApplication.gxTpr_Wfprcid = AV38currentProcess;
			AV197xml.Read();
			AV183WFTaskApplication.gxTpr_Wftaskcod = (short)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			// Platform and type are kept untrimmed; together with process and task code they form
			// the key passed to Load.
			AV183WFTaskApplication.gxTpr_Wftaskappplatform = AV197xml.GetAttributeByName( "Value");
			AV197xml.Read();
			AV183WFTaskApplication.gxTpr_Wftaskapptype = AV197xml.GetAttributeByName( "Value");
			AV197xml.Read();
			AV183WFTaskApplication.gxTpr_Wfappuid = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			AV183WFTaskApplication.gxTpr_Wfappversion = (int)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			if ( AV70newVersion == 0 )
			{
				AV190WFTaskCod = AV183WFTaskApplication.gxTpr_Wftaskcod;
				AV20WFTaskAppPlatform = AV183WFTaskApplication.gxTpr_Wftaskappplatform;
				AV21WFTaskAppType = AV183WFTaskApplication.gxTpr_Wftaskapptype;
				AV91WFAppUID = AV183WFTaskApplication.gxTpr_Wfappuid;
				// The application uid is not part of the key, but it is kept in AV91WFAppUID so
				// the fallback can write it back.
				AV183WFTaskApplication.Load(AV38currentProcess, AV190WFTaskCod, AV20WFTaskAppPlatform, AV21WFTaskAppType);
				if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV183WFTaskApplication)).Fail() )
				{
					AV183WFTaskApplication.gxTpr_Wfprcid = AV38currentProcess;
					AV183WFTaskApplication.gxTpr_Wftaskcod = AV190WFTaskCod;
					AV183WFTaskApplication.gxTpr_Wftaskappplatform = AV20WFTaskAppPlatform;
					AV183WFTaskApplication.gxTpr_Wftaskapptype = AV21WFTaskAppType;
					AV183WFTaskApplication.gxTpr_Wfappuid = AV91WFAppUID;
				}
			}
			AV186WFTaskApplications.Add(AV183WFTaskApplication, 0);
		}

		/// <summary>
		/// Builds one mapping from a task application parameter index to an attribute. Process,
		/// task, application uid and parameter index form the key.
		/// </summary>
		protected void S411( )
		{
			/* 'TASKAPPLICATIONMAPS' Routine */
			returnInSub = false;
			AV184WFTaskApplicationMap = new SdtTWFTaskAppMap(context);
			AV197xml.Read();
			AV197xml.Read();
			AV197xml.Read();
			AV184WFTaskApplicationMap.gxTpr_Wfprcid = AV38currentProcess;
			AV197xml.Read();
			AV184WFTaskApplicationMap.gxTpr_Wftaskcod = (short)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			AV184WFTaskApplicationMap.gxTpr_Wfappuid = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			AV184WFTaskApplicationMap.gxTpr_Wfappparmindex = (short)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			AV184WFTaskApplicationMap.gxTpr_Wfattid = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			if ( AV70newVersion == 0 )
			{
				AV190WFTaskCod = AV184WFTaskApplicationMap.gxTpr_Wftaskcod;
				AV91WFAppUID = AV184WFTaskApplicationMap.gxTpr_Wfappuid;
				AV8WFAppParmIndex = AV184WFTaskApplicationMap.gxTpr_Wfappparmindex;
				AV93WFAttId = AV184WFTaskApplicationMap.gxTpr_Wfattid;
				// The attribute id is read before Load and is also written back by the fallback,
				// so a new record keeps the XML value.
				AV184WFTaskApplicationMap.Load(AV38currentProcess, AV190WFTaskCod, AV91WFAppUID, AV8WFAppParmIndex);
				if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV184WFTaskApplicationMap)).Fail() )
				{
					AV184WFTaskApplicationMap.gxTpr_Wfprcid = AV38currentProcess;
					AV184WFTaskApplicationMap.gxTpr_Wftaskcod = AV190WFTaskCod;
					AV184WFTaskApplicationMap.gxTpr_Wfappuid = AV91WFAppUID;
					AV184WFTaskApplicationMap.gxTpr_Wfappparmindex = AV8WFAppParmIndex;
					AV184WFTaskApplicationMap.gxTpr_Wfattid = AV93WFAttId;
				}
			}
			AV185WFTaskApplicationMaps.Add(AV184WFTaskApplicationMap, 0);
		}

		/// <summary>
		/// Builds one dynamic application field mapping. The key has six parts: process, task,
		/// application uid and version, and field uid and version.
		/// </summary>
		protected void S421( )
		{
			/* 'TASKDYNAMICAPPMAPS' Routine */
			returnInSub = false;
			AV191WFTaskDynAppMap = new SdtTWFTaskDynAppMap(context);
			AV197xml.Read();
			AV197xml.Read();
			AV197xml.Read();
			AV191WFTaskDynAppMap.gxTpr_Wfprcid = AV38currentProcess;
			AV197xml.Read();
			AV191WFTaskDynAppMap.gxTpr_Wftaskcod = (short)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			AV191WFTaskDynAppMap.gxTpr_Wfdynappuid = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			AV191WFTaskDynAppMap.gxTpr_Wfdynappversion = (int)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			AV191WFTaskDynAppMap.gxTpr_Wfdynappflduid = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			AV197xml.Read();
			AV191WFTaskDynAppMap.gxTpr_Wfdynappfldversion = (int)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
			AV197xml.Read();
			AV191WFTaskDynAppMap.gxTpr_Wfattid = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
			if ( AV70newVersion == 0 )
			{
				AV190WFTaskCod = AV191WFTaskDynAppMap.gxTpr_Wftaskcod;
				AV213WFDynAppUID = AV191WFTaskDynAppMap.gxTpr_Wfdynappuid;
				AV214WFDynAppVersion = AV191WFTaskDynAppMap.gxTpr_Wfdynappversion;
				AV211WFDynAppFldUID = AV191WFTaskDynAppMap.gxTpr_Wfdynappflduid;
				AV212WFDynAppFldVersion = AV191WFTaskDynAppMap.gxTpr_Wfdynappfldversion;
				// The attribute id read just above is not in the key and is not restored by the
				// fallback.
				AV191WFTaskDynAppMap.Load(AV38currentProcess, AV190WFTaskCod, AV213WFDynAppUID, AV214WFDynAppVersion, AV211WFDynAppFldUID, AV212WFDynAppFldVersion);
				if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV191WFTaskDynAppMap)).Fail() )
				{
					AV191WFTaskDynAppMap.gxTpr_Wfprcid = AV38currentProcess;
					AV191WFTaskDynAppMap.gxTpr_Wftaskcod = AV190WFTaskCod;
					AV191WFTaskDynAppMap.gxTpr_Wfdynappuid = AV213WFDynAppUID;
					AV191WFTaskDynAppMap.gxTpr_Wfdynappversion = AV214WFDynAppVersion;
					AV191WFTaskDynAppMap.gxTpr_Wfdynappflduid = AV211WFDynAppFldUID;
					AV191WFTaskDynAppMap.gxTpr_Wfdynappfldversion = AV212WFDynAppFldVersion;
				}
			}
			AV192WFTaskDynAppMaps.Add(AV191WFTaskDynAppMap, 0);
		}

		/// <summary>
		/// Reads the "Documents" section as a series of DataLines elements. Each line becomes
		/// either a content template or a content type, and progress is logged through S151 at
		/// level 1 for the section and level 2 for each line.
		/// </summary>
		protected void S451( )
		{
			/* 'CONTENTTEMPLATES' Routine */
			returnInSub = false;
			// Moves the reader to the start element named "Documents"; the element right after it
			// must be a DataLines element, or nothing in the section is read.
			AV197xml.ReadType(1, context.GetMessage( "Documents", ""));
			AV197xml.Read();
			if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
			{
				AV65log = context.GetMessage( "Processing: Documents...", "");
				AV66logLevel = 1;
				S151 ();
				// S151 can set returnInSub, and then this routine stops at once without reading
				// the rest of the section.
				if (returnInSub) return;
				AV197xml.Read();
				// The loop runs once per DataLines element and ends when the element after a
				// closed DataLines has some other name.
				AV50exit = false;
				while ( ! AV50exit )
				{
					AV65log = context.GetMessage( "\tProcessing: ", "") + AV197xml.Value + "...";
					AV66logLevel = 2;
					S151 ();
					if (returnInSub) return;
					// A line whose first node is not "Type", or whose type is neither
					// "ContentTemplate" nor "ContentType", is logged and then skipped whole by the
					// ReadType call below.
					if ( StringUtil.StrCmp(AV197xml.Name, "Type") == 0 )
					{
						if ( StringUtil.StrCmp(AV197xml.Value, "ContentTemplate") == 0 )
						{
							AV31CATpl = new SdtTCATpl(context);
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV33CATplId = (long)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
							AV197xml.Read();
							AV32CATplAppId = (long)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
							AV31CATpl.Load(AV32CATplAppId, AV33CATplId);
							// The exists flag records whether Load found a stored template; if it
							// failed, the key is written back so the template is added as new.
							if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV31CATpl)).Fail() )
							{
								AV31CATpl.gxTpr_Catplid = AV33CATplId;
								AV31CATpl.gxTpr_Catplappid = AV32CATplAppId;
								AV230CATplExists = false;
							}
							else
							{
								AV230CATplExists = true;
							}
							// New templates are always written. A stored template is overwritten
							// only when its id is 4–30, 34–40 or above 43. For example, a stored
							// template with id 32 is left as it is and its remaining elements are
							// never read, while id 35 is updated.
							if ( ! AV230CATplExists || ( ( AV33CATplId > 3 ) && ( AV33CATplId < 31 ) ) || ( ( AV33CATplId > 33 ) && ( AV33CATplId < 41 ) ) || ( AV33CATplId > 43 ) )
							{
								AV197xml.Read();
								AV31CATpl.gxTpr_Catpldsc = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
								AV197xml.Read();
								AV224CATplBlob = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
								AV51file.Source = AV224CATplBlob;
								// The blob is found in one of two ways. If the path exists as
								// given, the absolute name is used; otherwise it is joined to
								// AV41directoryName. For example, "tpl\a.doc" with a directory of
								// "C:\imp" becomes "C:\imp\tpl\a.doc", and the next line turns it
								// into "C:/imp/tpl/a.doc".
								if ( AV51file.Exists() )
								{
									AV31CATpl.gxTpr_Catplblob = AV51file.GetAbsoluteName();
								}
								else
								{
									AV31CATpl.gxTpr_Catplblob = AV41directoryName + "\\" + AV224CATplBlob;
								}
								// Every backslash becomes a forward slash, including any in a path
								// that was found directly.
								AV31CATpl.gxTpr_Catplblob = StringUtil.StringReplace( AV31CATpl.gxTpr_Catplblob, "\\", "/");
								AV197xml.Read();
								AV31CATpl.gxTpr_Catpllvch = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
								AV197xml.Read();
								AV31CATpl.gxTpr_Catplflenme = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
								AV197xml.Read();
								AV31CATpl.gxTpr_Catplurl = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
								AV34CATpls.Add(AV31CATpl, 0);
							}
						}
						else if ( StringUtil.StrCmp(AV197xml.Value, "ContentType") == 0 )
						{
							AV28CACType = new SdtTCACtyp(context);
							AV197xml.Read();
							AV197xml.Read();
							AV197xml.Read();
							AV30CACtypId = (long)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
							AV197xml.Read();
							AV27CACtypAppId = (long)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
							// Unlike templates, content types have no exists check: a stored one
							// is always overwritten with the values from the line, and a failed
							// load only restores the key.
							AV28CACType.Load(AV27CACtypAppId, AV30CACtypId);
							if ( ((GeneXus.Utils.GxSilentTrnSdt)(AV28CACType)).Fail() )
							{
								AV28CACType.gxTpr_Cactypid = AV30CACtypId;
								AV28CACType.gxTpr_Cactypappid = AV27CACtypAppId;
							}
							AV197xml.Read();
							AV28CACType.gxTpr_Catplid = (long)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
							AV197xml.Read();
							AV28CACType.gxTpr_Catplappid = (long)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
							AV197xml.Read();
							AV28CACType.gxTpr_Cactypdsc = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV197xml.Read();
							AV198xmlValue = AV197xml.GetAttributeByName( "Value");
							// The numeric flags are parsed from the raw Value with "." as the
							// decimal separator and cast to short, so a value of "1" sets the flag
							// to 1.
							AV28CACType.gxTpr_Cactypsto = (short)(NumberUtil.Val( AV198xmlValue, "."));
							AV197xml.Read();
							AV198xmlValue = AV197xml.GetAttributeByName( "Value");
							AV28CACType.gxTpr_Cactyprssreq = (short)(NumberUtil.Val( AV198xmlValue, "."));
							AV197xml.Read();
							AV198xmlValue = AV197xml.GetAttributeByName( "Value");
							AV28CACType.gxTpr_Cactypaudreq = (short)(NumberUtil.Val( AV198xmlValue, "."));
							AV197xml.Read();
							AV198xmlValue = AV197xml.GetAttributeByName( "Value");
							AV28CACType.gxTpr_Cactypverreq = (short)(NumberUtil.Val( AV198xmlValue, "."));
							AV197xml.Read();
							AV28CACType.gxTpr_Cactyptmeout = (int)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
							AV197xml.Read();
							AV28CACType.gxTpr_Cactyppathfdr = StringUtil.Trim( AV197xml.GetAttributeByName( "Value"));
							AV197xml.Read();
							AV28CACType.gxTpr_Catypappid = (long)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
							AV197xml.Read();
							AV28CACType.gxTpr_Catypid = (int)(NumberUtil.Val( AV197xml.GetAttributeByName( "Value"), "."));
							AV197xml.Read();
							AV198xmlValue = AV197xml.GetAttributeByName( "Value");
							AV28CACType.gxTpr_Cactypschreq = (short)(NumberUtil.Val( AV198xmlValue, "."));
							AV197xml.Read();
							AV198xmlValue = AV197xml.GetAttributeByName( "Value");
							AV28CACType.gxTpr_Cactypsigreq = (short)(NumberUtil.Val( AV198xmlValue, "."));
							// The content type joins AV29CACTypes whether it was loaded or is new.
							AV29CACTypes.Add(AV28CACType, 0);
						}
					}
					// Skipping to the DataLines end element also passes any elements of the line
					// that were not read, such as those of a protected template.
					AV197xml.ReadType(2, "DataLines");
					AV197xml.Read();
					// If the next element is another DataLines, one more read steps into its first
					// node for the next pass; any other name ends the section.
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

	}

}
