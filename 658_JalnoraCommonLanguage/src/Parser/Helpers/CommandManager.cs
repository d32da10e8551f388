/*
 * Builds and queries the parser's command tables. These say which command tokens may appear in
 * which object class and part or parser type, what arguments the commands that take parameters
 * accept, and which standard event names each object class knows. The constructor fills all three
 * collections once. IsCommandInScope first scans CommandScope for a matching key, then applies
 * nesting rules for ONERROR, COMMIT/ROLLBACK and EXIT/EXITCONFIRM by walking up the parse tree
 * through Contained and the static ScopeCommandContext instances. GetDefinition and
 * GetEventDefinition answer signature lookups. Event names are compared after whitespace is
 * removed and case is folded.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Common.Language.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Common.Language.Parser.Helpers
{
	/// <summary>
	/// Each instance owns its own three tables, filled entirely by the constructor; the internal
	/// properties hand out the live collections, so a caller that changes them changes what every
	/// later lookup on this instance sees.
	/// </summary>
	internal class CommandManager
	{
		/// <summary>
		/// Flat list of allowed (context, token) pairs, mixing CommandKey entries (object class,
		/// part type, token) and ScopeKey entries (parser type, token); a pair may appear more than
		/// once and order does not change results, because IsCommandInScope only needs one match
		/// and stops at the first.
		/// </summary>
		private readonly List<IScopeKey> m_CommandScope;
		/// <summary>
		/// One signature per token; Dictionary.Add throws on a repeated key, so each token may be
		/// defined only once in the constructor, although two tokens can share one signature
		/// object, as USING and DATASELECTOR do.
		/// </summary>
		private readonly Dictionary<TokensIds, IOverloadMethodInfo> m_CommandDefinitions;
		/// <summary>
		/// Keyed by the object class Guid; each list keeps its events in registration order, and
		/// some lists and some EventDefinition objects are shared between keys, so adding to one
		/// key's list can also change another's.
		/// </summary>
		private readonly Dictionary<Guid, List<EventDefinition>> m_StandardEvents;

		/// <summary>
		/// Built once by the static constructor and shared by every instance; DeleteContext serves
		/// ONERROR, CommitRollbackContext serves COMMIT and ROLLBACK, and ExitContext serves EXIT
		/// and EXITCONFIRM in the private IsCommandInScope.
		/// </summary>
		private static ScopeCommandContext DeleteContext, CommitRollbackContext, ExitContext;

		static CommandManager()
		{
			// DELETE and DELETEEXCEPTION are the containers; BLOCKCOMMIT, EXCEPTION and FOREACH
			// are nested exceptions registered with null parent lists, so meeting any of them on
			// the way up ends Contained with false. Example: an ONERROR inside a FOREACH inside a
			// DELETE reaches FOREACH first and is rejected.
			DeleteContext = new ScopeCommandContext(new TokensIds[]{TokensIds.DELETE, TokensIds.DELETEEXCEPTION});
			DeleteContext.AddNestedExceptions(new TokensIds[]{TokensIds.BLOCKCOMMIT, TokensIds.EXCEPTION, TokensIds.FOREACH});
		    // This context has containers but no nested exceptions and is used negated: a COMMIT
		    // or ROLLBACK with any BLOCKCOMMIT or EXCEPTION ancestor is rejected, while one with
		    // no such ancestor keeps its scope result.
		    CommitRollbackContext = new ScopeCommandContext(new TokensIds[] {TokensIds.BLOCKCOMMIT, TokensIds.EXCEPTION});
            // The nearest of these ten containers found while walking up decides the outcome:
            // LOOP, SCAN and FOR admit EXIT, and the other seven admit EXITCONFIRM.
            ExitContext = new ScopeCommandContext(new TokensIds[] {TokensIds.LOOP, TokensIds.SCAN, TokensIds.FOR, 
                TokensIds.DELETE, TokensIds.NEWLINEINGROUP, TokensIds.NEWPAGEINGROUP, TokensIds.FOOTERLINE, 
                TokensIds.FOOTERPAGE, TokensIds.DELETEEXCEPTION, TokensIds.UPDATEEXCEPTION});
		    // With a null parent list FOREACH is always an exception. Because Contained tests
		    // nested exceptions before containers, an EXIT inside a FOREACH that sits inside a
		    // LOOP is rejected when FOREACH is reached, before the LOOP is ever seen.
		    ExitContext.AddNestedException(TokensIds.FOREACH, null);
		}

		/// <summary>
		/// Registers scope keys and signatures command by command, then the standard events. Every
		/// OverloadMethodInfo receives the same model. The event section at the end relies on
		/// order: the Transaction and WebPanel lists must already be in m_StandardEvents before
		/// TrackContext and OnMessage are appended through the indexer, which throws
		/// KeyNotFoundException for a missing key.
		/// </summary>
		public CommandManager(KBModel model)
		{
			m_CommandScope = new List<IScopeKey>();
			m_CommandDefinitions = new Dictionary<TokensIds, IOverloadMethodInfo>();
			m_StandardEvents = new Dictionary<Guid, List<EventDefinition>>();

			// return, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.RETURN));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.RETURN));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.RETURN));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.RETURN));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.RETURN));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.RETURN));
			// A ScopeKey matches by parser type alone, whatever the current object is;
			// IsCommandInScope always tries the general key, so this entry admits RETURN in
			// APIOperation parsing even when no object is current and objType is Guid.Empty.
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.RETURN));

			// CreateMethodData stores name, MinCount and MaxCount exactly as passed and sizes
			// Parameters to the last argument; here "by" gets one descriptor taking attributes. BY
			// has a signature but no CommandScope entry in this constructor, so it is reached
			// through GetDefinition, not through the scope check.
			MethodData md = CreateMethodData("by", 1, -1, 1);
			md.Parameters[0] = CreateParameterData("Attribute", ExpressionType.Attribute);
			CommandDefinitions.Add(TokensIds.BY, new OverloadMethodInfo(model, md));

			// call, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.CALL));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.CALL));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Rules, TokensIds.CALL));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.CALL));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.CALL));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.CALL));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.CALL));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.CALL));

			// udp, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.UDP));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.UDP));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Rules, TokensIds.UDP));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.UDP));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.UDP));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.UDP));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.UDP));

			// Two descriptors: ProgramName, which may be an attribute, variable, character value
			// or identifier, and Parameter of any expression type; MinCount 1 and MaxCount -1 are
			// stored unchanged for OverloadMethodInfo to interpret.
			md = CreateMethodData("call(", 1, -1, 2);
			md.Parameters[0] = CreateParameterData("ProgramName", ExpressionType.Attribute | ExpressionType.Variable |
													ExpressionType.Character | ExpressionType.Identifier);
			md.Parameters[1] = CreateParameterData("Parameter", ExpressionType.Any);
			CommandDefinitions.Add(TokensIds.CALL, new OverloadMethodInfo(model, md));

			// refcall, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.REFCALL));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.REFCALL));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.REFCALL));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.REFCALL));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.REFCALL));

			// confirm, during...
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.CONFIRM));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.CONFIRM));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.CONFIRM));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.CONFIRM));

			// confirm takes between one and two arguments; the second is a keyword whose allowed
			// values are limited by a value range to Y or N, applied only to the Keyword
			// expression type.
			md = CreateMethodData("confirm(", 1, 2, 2);
			md.Parameters[0] = CreateParameterData("p1", ExpressionType.Variable | ExpressionType.Character);
			md.Parameters[1] = CreateParameterData("p2", ExpressionType.Keyword);
			md.Parameters[1].ValueRange = new ParameterValueRangeData[1];
			md.Parameters[1].ValueRange[0] = CreateParameterValues(ExpressionType.Keyword, new string[] { "Y", "N" });
			CommandDefinitions.Add(TokensIds.CONFIRM, new OverloadMethodInfo(model, md));

			// CP, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.CP));
			// CP, like MB, MT, PL and LineNo below, takes exactly one argument (MinCount and
			// MaxCount both 1); CP alone also accepts attributes and variables besides constants.
			md = CreateMethodData("CP", 1, 1, 1);
			md.Parameters[0] = CreateParameterData("Lines", ExpressionType.Attribute | ExpressionType.Variable | ExpressionType.Constant);
			CommandDefinitions.Add(TokensIds.CP, new OverloadMethodInfo(model, md));

			// event, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.EVENT));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.EVENT));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.EVENT));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.EVENT));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.EVENT));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.EVENT));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.EVENT));

			// prompt, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.PROMPT));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.PROMPT));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.PROMPT));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.PROMPT));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.PROMPT));

			// dependencies, during...
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Rules, TokensIds.DEP));
			md = CreateMethodData("dependencies", 1, -1, 1);
			md.Parameters[0] = CreateParameterData("Att|Var", ExpressionType.Attribute | ExpressionType.Variable);
			CommandDefinitions.Add(TokensIds.DEP, new OverloadMethodInfo(model, md));

			// error_handler(, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ERROR_HANDLER));
			// ERROR_HANDLER and ON_ERROR are separate tokens with their own scope entries; the
			// error_handler( signature below is stored under ON_ERROR only, and ONERROR, further
			// down, is a third token handled by the nesting switch.
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ON_ERROR));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.ON_ERROR));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.ON_ERROR));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.ON_ERROR));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.ON_ERROR));

			md = CreateMethodData("error_handler(", 1, 1, 1);
			md.Parameters[0] = CreateParameterData("SubroutineName", ExpressionType.Subroutine);
			CommandDefinitions.Add(TokensIds.ON_ERROR, new OverloadMethodInfo(model, md));

			// GIVEN, like BY and IN, gets a signature here without any CommandScope entry in this
			// constructor.
			md = CreateMethodData("given", 1, -1, 1);
			md.Parameters[0] = CreateParameterData("Attribute", ExpressionType.Attribute);
			CommandDefinitions.Add(TokensIds.GIVEN, new OverloadMethodInfo(model, md));

			// graph, during...
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.PARM_DATA));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.PARM_DATA));

			// The graph signature is stored under PARM_DATA, which is also what GetIdByName
			// returns for "Graph"; it is the one definition created with MinCount -1.
			md = CreateMethodData("graph(", -1, -1, 2);
			md.Parameters[0] = CreateParameterData("GraphName", ExpressionType.Character);
			md.Parameters[1] = CreateParameterData("Parameter", ExpressionType.Attribute | ExpressionType.Variable |
				ExpressionType.Array | ExpressionType.Sdt | ExpressionType.Expression);
			CommandDefinitions.Add(TokensIds.PARM_DATA, new OverloadMethodInfo(model, md));

			// endevent, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ENDEVENT));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.ENDEVENT));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.ENDEVENT));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.ENDEVENT));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.ENDEVENT));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.ENDEVENT));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.ENDEVENT));

			// The IN signature limits its identifier argument through a value range holding the
			// text form of ObjClass.DataSelector, produced by ToString on that member.
			md = CreateMethodData("in", 1, 1, 1);
			md.Parameters[0] = CreateParameterData("Collection", ExpressionType.Identifier);
			md.Parameters[0].ValueRange = new ParameterValueRangeData[1];
			md.Parameters[0].ValueRange[0] = CreateParameterValues(ExpressionType.Identifier, new string[] { ObjClass.DataSelector.ToString() });
			CommandDefinitions.Add(TokensIds.IN, new OverloadMethodInfo(model, md));

			// input, during...
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.INPUT));

			// level, during...
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Rules, TokensIds.BASIC));
			// BASIC is registered with the name "level" and MaxCount -1 for transaction rules; the
			// separate LEVEL token further down uses the same name with MinCount and MaxCount both
			// 1 for transaction events.
			md = CreateMethodData("level", 1, -1, 1);
			md.Parameters[0] = CreateParameterData("Attribute", ExpressionType.Attribute);
			CommandDefinitions.Add(TokensIds.BASIC, new OverloadMethodInfo(model, md));

			// LineNo, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.LINENO));

			md = CreateMethodData("LineNo", 1, 1, 1);
			md.Parameters[0] = CreateParameterData("Lines", ExpressionType.Constant);
			CommandDefinitions.Add(TokensIds.LINENO, new OverloadMethodInfo(model, md));

			// link, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.LINK));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.LINK));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.LINK));
			md = CreateMethodData("link(", 1, -1, 2);
			md.Parameters[0] = CreateParameterData("ProgramName", ExpressionType.Attribute | ExpressionType.Variable |
				ExpressionType.Character | ExpressionType.Identifier);
			md.Parameters[1] = CreateParameterData("Parameter", ExpressionType.Any);
			CommandDefinitions.Add(TokensIds.LINK, new OverloadMethodInfo(model, md));

			// MB, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.MB));
			md = CreateMethodData("MB", 1, 1, 1);
			md.Parameters[0] = CreateParameterData("Lines", ExpressionType.Constant);
			CommandDefinitions.Add(TokensIds.MB, new OverloadMethodInfo(model, md));

			// msg, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.MSG));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.MSG));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.MSG));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.MSG));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.MSG));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.MSG));

			// Message accepts several expression types including Any; the optional second argument
			// is a keyword restricted to nowait or status.
			md = CreateMethodData("msg(", 1, 2, 2);
			md.Parameters[0] = CreateParameterData("Message", ExpressionType.Variable | ExpressionType.Character | ExpressionType.Any);
			md.Parameters[1] = CreateParameterData("Command", ExpressionType.Keyword);
			md.Parameters[1].ValueRange = new ParameterValueRangeData[1];
			md.Parameters[1].ValueRange[0] = CreateParameterValues(ExpressionType.Keyword, new string[] { "nowait", "status" });
			CommandDefinitions.Add(TokensIds.MSG, new OverloadMethodInfo(model, md));

			// MT, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.MT));
			md = CreateMethodData("MT", 1, 1, 1);
			md.Parameters[0] = CreateParameterData("Lines", ExpressionType.Constant);
			CommandDefinitions.Add(TokensIds.MT, new OverloadMethodInfo(model, md));

			// PL, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.PL));
			md = CreateMethodData("PL", 1, 1, 1);
			md.Parameters[0] = CreateParameterData("Lines", ExpressionType.Constant);
			CommandDefinitions.Add(TokensIds.PL, new OverloadMethodInfo(model, md));

			// popup, during...
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.POPUP));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.POPUP));
			md = CreateMethodData("popup(", 1, -1, 2);
			md.Parameters[0] = CreateParameterData("ProgramName", ExpressionType.Variable | ExpressionType.Character |
				ExpressionType.Identifier);
			md.Parameters[1] = CreateParameterData("Parameter", ExpressionType.Any);
			CommandDefinitions.Add(TokensIds.POPUP, new OverloadMethodInfo(model, md));

			// print, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.PRINT));
			md = CreateMethodData("print", 1, 1, 1);
			md.Parameters[0] = CreateParameterData("PrintBlockName", ExpressionType.PrintBlock);
			CommandDefinitions.Add(TokensIds.PRINT, new OverloadMethodInfo(model, md));

			// prncmd, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.PRNCMD));
			// prncmd is one of two command signatures created with MinCount 0 (refresh is the
			// other), so it may be written with no arguments at all.
			md = CreateMethodData("prncmd", 0, -1, 1);
			md.Parameters[0] = CreateParameterData("PrncmdParameter", ExpressionType.Character);
			CommandDefinitions.Add(TokensIds.PRNCMD, new OverloadMethodInfo(model, md));

			// reference, during...
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Rules, TokensIds.REFERENCE));
			md = CreateMethodData("reference", 1, -1, 1);
			md.Parameters[0] = CreateParameterData("Attribute", ExpressionType.Attribute);
			CommandDefinitions.Add(TokensIds.REFERENCE, new OverloadMethodInfo(model, md));

			// return_gxctrl, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.RETURN_GXCTRL));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.RETURN_GXCTRL));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.RETURN_GXCTRL));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.RETURN_GXCTRL));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.RETURN_GXCTRL));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.RETURN_GXCTRL));

			// new, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.NEW));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.NEW));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.NEW));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.NEW));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.NEW));

			// endnew, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ENDNEW));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.ENDNEW));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.ENDNEW));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.ENDNEW));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.ENDNEW));

			// return_gxdb, during...
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.RETURN_GXDB));
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.RETURN_GXF));

			// submit, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.SUBMIT));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.SUBMIT));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Rules, TokensIds.SUBMIT));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.SUBMIT));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.SUBMIT));
			// submit has three descriptors and MinCount 2. The second uses the three-argument
			// CreateParameterData so its Type is "Character" rather than its name "SubmitParams".
			md = CreateMethodData("submit(", 2, -1, 3);
			md.Parameters[0] = CreateParameterData("ProgramName", ExpressionType.Attribute | ExpressionType.Variable |
				ExpressionType.Character | ExpressionType.Identifier);
			md.Parameters[1] = CreateParameterData("SubmitParams", "Character", ExpressionType.Character);
			md.Parameters[2] = CreateParameterData("Parameter", ExpressionType.Any);
			CommandDefinitions.Add(TokensIds.SUBMIT, new OverloadMethodInfo(model, md));

			// run, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.RUN));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.RUN));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.RUN));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.RUN));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.RUN));

			// do while, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.LOOP));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.LOOP));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.LOOP));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.LOOP));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.LOOP));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.LOOP));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.LOOP));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.LOOP));

			// exit, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.EXIT));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.EXIT));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.EXIT));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.EXIT));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.EXIT));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.EXIT));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.EXIT));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.EXIT));

			// enddo, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ENDDO));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.ENDDO));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.ENDDO));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.ENDDO));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.ENDDO));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.ENDDO));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.ENDDO));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.ENDDO));

			// if, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.IF));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.IF));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.IF));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.IF));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.IF));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.IF));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.IF));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.IF));

			// else, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ELSE));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.ELSE));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.ELSE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.ELSE));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.ELSE));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.ELSE));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.ELSE));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.ELSE));

			// elseif, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ELSEIF));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.ELSEIF));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.ELSEIF));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.ELSEIF));
			// Although listed in the elseif block, these two entries register OUTPUT, for the
			// HTMLEvent parser type and for data provider source parts.
			CommandScope.Add(new ScopeKey(ParserType.HTMLEvent, TokensIds.OUTPUT));
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.OUTPUT));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.ELSEIF));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.ELSEIF));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.ELSEIF));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.ELSEIF));

			// endif, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ENDIF));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.ENDIF));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.ENDIF));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.ENDIF));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.ENDIF));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.ENDIF));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.ENDIF));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.ENDIF));

			// do case, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.DOCASE));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.DOCASE));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.DOCASE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.DOCASE));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.DOCASE));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.DOCASE));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.DOCASE));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.DOCASE));

			// case, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.CASE));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.CASE));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.CASE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.CASE));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.CASE));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.CASE));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.CASE));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.CASE));

			// otherwise, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.OTHERWISE));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.OTHERWISE));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.OTHERWISE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.OTHERWISE));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.OTHERWISE));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.OTHERWISE));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.OTHERWISE));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.OTHERWISE));

			// delete, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.DELETE));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.DELETE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.DELETE));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.DELETE));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.DELETE));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.DELETE));

			// basetable, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.BASETABLE));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.BASETABLE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.BASETABLE));
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.BASETABLE));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.BASETABLE));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.BASETABLE));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.BASETABLE));
			// BASETABLE is also allowed while parsing API data type definitions, a parser type
			// used by no other entry in this list.
			CommandScope.Add(new ScopeKey(ParserType.APIDataTypesDefinition, TokensIds.BASETABLE));

			md = CreateMethodData("basetable", 1, -1, 1);
			md.Parameters[0] = CreateParameterData("BaseTable", ExpressionType.Identifier);
			CommandDefinitions.Add(TokensIds.BASETABLE, new OverloadMethodInfo(model, md));

			// PAGING_SKIP, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.PAGING_SKIP));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.PAGING_SKIP));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.PAGING_SKIP));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.PAGING_SKIP));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.PAGING_SKIP));

			md = CreateMethodData("PAGING_SKIP", 1, 1, 1);
			md.Parameters[0] = CreateParameterData("DBPageNumber", ExpressionType.Any);
			CommandDefinitions.Add(TokensIds.PAGING_SKIP, new OverloadMethodInfo(model, md));

			// GX17_GET_N_DBPAGES, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.GX17_GET_N_DBPAGES));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.GX17_GET_N_DBPAGES));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.GX17_GET_N_DBPAGES));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.GX17_GET_N_DBPAGES));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.GX17_GET_N_DBPAGES));

			// The signature for GX17_GET_N_DBPAGES carries the name "count"; the stored name need
			// not match the token's name.
			md = CreateMethodData("count", 1, 1, 1);
			md.Parameters[0] = CreateParameterData("DBPageCount", ExpressionType.Any);
			CommandDefinitions.Add(TokensIds.GX17_GET_N_DBPAGES, new OverloadMethodInfo(model, md));

			// order, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ORDER));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.ORDER));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.ORDER));
			// ORDER is admitted by parser type for WorkWithDynamicsPattern and BCAST, so it is in
			// scope there whatever object class is current.
			CommandScope.Add(new ScopeKey(ParserType.WorkWithDynamicsPattern, TokensIds.ORDER));
			CommandScope.Add(new ScopeKey(ParserType.BCAST, TokensIds.ORDER));
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.ORDER));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.ORDER));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.ORDER));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.ORDER));

			md = CreateMethodData("order", 1, -1, 1);
			md.Parameters[0] = CreateParameterData("Attribute", ExpressionType.OrderAttribute);
			CommandDefinitions.Add(TokensIds.ORDER, new OverloadMethodInfo(model, md));

			// when, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.WHEN));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.WHEN));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.WHEN));
			CommandScope.Add(new ScopeKey(ParserType.WorkWithDynamicsPattern, TokensIds.WHEN));
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.WHEN));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.WHEN));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.WHEN));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.WHEN));

			// where, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.WHERE));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.WHERE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.WHERE));
			CommandScope.Add(new ScopeKey(ParserType.Condition, TokensIds.WHERE));
			CommandScope.Add(new ScopeKey(ParserType.DataSelector, TokensIds.WHERE));
			CommandScope.Add(new ScopeKey(ParserType.GridImplicitCodeBlock, TokensIds.WHERE));
			CommandScope.Add(new ScopeKey(ParserType.WorkWithDynamicsPattern, TokensIds.WHERE));
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.WHERE));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.WHERE));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.WHERE));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.WHERE));

			// using, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.USING));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.USING));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.USING));
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.USING));
			CommandScope.Add(new ScopeKey(ParserType.Condition, TokensIds.USING));
			CommandScope.Add(new ScopeKey(ParserType.DataSelector, TokensIds.USING));
			CommandScope.Add(new ScopeKey(ParserType.GridImplicitCodeBlock, TokensIds.USING));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.USING));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.USING));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.USING));

			// data selector, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.DATASELECTOR));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.DATASELECTOR));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Conditions, TokensIds.DATASELECTOR));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Rules, TokensIds.DATASELECTOR));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.DATASELECTOR));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Conditions, TokensIds.DATASELECTOR));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Rules, TokensIds.DATASELECTOR));
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.DATASELECTOR));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Rules, TokensIds.DATASELECTOR));
			CommandScope.Add(new ScopeKey(ParserType.HTMLEvent, TokensIds.DATASELECTOR));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.DATASELECTOR));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.DATASELECTOR));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.DATASELECTOR));

			md = CreateMethodData("using", 1, 1, 1);
			md.Parameters[0] = CreateParameterData("DataSelector", ExpressionType.Identifier);
			md.Parameters[0].ValueRange = new ParameterValueRangeData[1];
			md.Parameters[0].ValueRange[0] = CreateParameterValues(ExpressionType.Identifier, new string[] { ObjClass.DataSelector.ToString() });

			// One OverloadMethodInfo instance is registered under both USING and DATASELECTOR, so
			// GetDefinition returns the same object for either token and a change made through one
			// is seen through the other.
			OverloadMethodInfo usingDefinition = new OverloadMethodInfo(model, md);

			CommandDefinitions.Add(TokensIds.USING, usingDefinition);
			CommandDefinitions.Add(TokensIds.DATASELECTOR, usingDefinition);

			// Unique, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.UNIQUE));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.UNIQUE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.UNIQUE));
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.UNIQUE));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.UNIQUE));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.UNIQUE));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.UNIQUE));

			md = CreateMethodData("unique", 1, -1, 1);
			md.Parameters[0] = CreateParameterData("Attribute", ExpressionType.Attribute);
			CommandDefinitions.Add(TokensIds.UNIQUE, new OverloadMethodInfo(model, md));

			// index, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.INDEX));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.INDEX));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.INDEX));
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.INDEX));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.INDEX));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.INDEX));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.INDEX));

			// blocking, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.BLOCKING));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.BLOCKING));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.BLOCKING));
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.BLOCKING));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.BLOCKING));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.BLOCKING));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.BLOCKING));

			// DEFINED BY, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.DEFINED_BY));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.DEFINED_BY));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.DEFINED_BY));
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.DEFINED_BY));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.DEFINED_BY));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.DEFINED_BY));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.DEFINED_BY));

			md = CreateMethodData("defined by", 1, -1, 1);
			md.Parameters[0] = CreateParameterData("Attribute", ExpressionType.Attribute);
			CommandDefinitions.Add(TokensIds.DEFINED_BY, new OverloadMethodInfo(model, md));

			// foreach cmd, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.FOREACHDATA));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.FOREACHDATA));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.FOREACHDATA));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.FOREACHDATA));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.FOREACHDATA));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.FOREACHDATA));

			// exitconfirm, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.EXITCONFIRM));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.EXITCONFIRM));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.EXITCONFIRM));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.EXITCONFIRM));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.EXITCONFIRM));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.EXITCONFIRM));

			// when none, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.WHENNONE));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.WHENNONE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.WHENNONE));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.WHENNONE));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.WHENNONE));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.WHENNONE));

			// foreach, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.FOREACH));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.FOREACH));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.FOREACH));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.FOREACH));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.FOREACH));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.FOREACH));

			// when duplicate, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.WHENDUPLICATE));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.WHENDUPLICATE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.WHENDUPLICATE));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.WHENDUPLICATE));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.WHENDUPLICATE));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.WHENDUPLICATE));

			// grid line and page commands, during...
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.FOOTERLINE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.FOOTERLINE));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.FOOTERLINE));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.HEADERLINE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.HEADERLINE));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.HEADERLINE));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.NEWLINEINGROUP));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.NEWLINEINGROUP));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.NEWLINEINGROUP));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.HEADERPAGE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.HEADERPAGE));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.FOOTERPAGE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.FOOTERPAGE));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.FOOTERPAGE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.NEWPAGEINGROUP));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.NEWPAGEINGROUP));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.NEWPAGEINGROUP));

			// delete exception, during
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.DELETEEXCEPTION));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.DELETEEXCEPTION));
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.DELETEEXCEPTION));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Procedure, TokensIds.DELETEEXCEPTION));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.DELETEEXCEPTION));

			// insert exception, during
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.INSERTEXCEPTION));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.INSERTEXCEPTION));
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.INSERTEXCEPTION));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Procedure, TokensIds.INSERTEXCEPTION));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.INSERTEXCEPTION));

			// update exception, during
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.UPDATEEXCEPTION));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.UPDATEEXCEPTION));
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.UPDATEEXCEPTION));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Procedure, TokensIds.UPDATEEXCEPTION));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.UPDATEEXCEPTION));

			// scan, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.SCAN));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.SCAN));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.SCAN));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.SCAN));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.SCAN));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.SCAN));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.SCAN));

			// to, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.TO));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.TO));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.TO));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.TO));
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.TO));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.TO));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.TO));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.TO));

			// step, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.STEP));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.STEP));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.STEP));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.STEP));
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.STEP));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.STEP));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.STEP));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.STEP));

			// endscan, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ENDSCAN));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.ENDSCAN));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.ENDSCAN));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.ENDSCAN));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.ENDSCAN));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.ENDSCAN));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.ENDSCAN));

			// for, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.FOR));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.FOR));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.FOR));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.FOR));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.FOR));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.FOR));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.FOR));

			// for in, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.FOR_IN));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.FOR_IN));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.FOR_IN));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.FOR_IN));
			CommandScope.Add(new CommandKey(ObjClass.DataProvider, PartType.DataProviderSource, TokensIds.FOR_IN));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.FOR_IN));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.FOR_IN));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.FOR_IN));

			// endfor, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ENDFOR));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.ENDFOR));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.ENDFOR));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.ENDFOR));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.ENDFOR));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.ENDFOR));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.ENDFOR));

			// procedure only commands
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.BLOCKCOMMIT));
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ENDBLOCKCOMMIT));
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.PRINTIFDETAIL));
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.EXCEPTION));
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ENDEXCEPTION));
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.EJECT));
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ENDHEADER));
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.NOSKIP));

			// for before cmds, during
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.BEFORECOMPLETE));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.BEFORECOMPLETE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.BEFORECOMPLETE));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.BEFORECOMPLETE));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.BEFORECONFIRM));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.BEFORECONFIRM));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.BEFORECONFIRM));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.BEFORECONFIRM));

			// level in transaction events, during...
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.LEVEL));
			// Exactly one attribute argument, unlike the BASIC "level" rule signature, which
			// allows several.
			md = CreateMethodData("level", 1, 1, 1);
			md.Parameters[0] = CreateParameterData("Attribute", ExpressionType.Attribute);
			CommandDefinitions.Add(TokensIds.LEVEL, new OverloadMethodInfo(model, md));

			// offline database synchronization, during...
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.ONSYNC));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.ENDSYNC));

			// composite, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.COMPOSITE));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.COMPOSITE));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.COMPOSITE));
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ENDCOMPOSITE));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.ENDCOMPOSITE));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.ENDCOMPOSITE));

			// sub, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.SUB));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.SUB));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.SUB));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.SUB));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.SUB));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.SUB));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.SUB));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.SUB));

			// endsub, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ENDSUB));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.ENDSUB));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.ENDSUB));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.ENDSUB));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.ENDSUB));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.ENDSUB));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.ENDSUB));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.ENDSUB));

			// do, during
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.DO));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.DO));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.DO));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.DO));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.DO));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.DO));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.DO));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.DO));

			md = CreateMethodData("do", 1, 1, 1);
			md.Parameters[0] = CreateParameterData("SubroutineName", ExpressionType.Subroutine);
			CommandDefinitions.Add(TokensIds.DO, new OverloadMethodInfo(model, md));

			// before and after, during...
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.BEFORE));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.AFTER));

			// commit, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.COMMIT));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.COMMIT));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.COMMIT));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.COMMIT));
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ONERROR));

			// load, during...
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.LOAD));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.LOAD));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.LOAD));
			CommandScope.Add(new CommandKey(ObjClass.OfflineDatabase, PartType.Events, TokensIds.LOAD));

			// refresh, during...
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.REFRESH));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.REFRESH));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.REFRESH));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.REFRESH));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.REFRESH));

			// refresh takes zero or one argument, the keyword keep, enforced through a
			// single-value range.
			md = CreateMethodData("refresh", 0, 1, 1);
			md.Parameters[0] = CreateParameterData("Keep", ExpressionType.Keyword);
			md.Parameters[0].ValueRange = new ParameterValueRangeData[1];
			md.Parameters[0].ValueRange[0] = CreateParameterValues(ExpressionType.Keyword, new string[] { "keep" });
			CommandDefinitions.Add(TokensIds.REFRESH, new OverloadMethodInfo(model, md));

			// continue, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.CONTINUE));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.CONTINUE));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.CONTINUE));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.CONTINUE));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.CONTINUE));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.CONTINUE));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.CONTINUE));

			// rollback, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ROLLBACK));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.ROLLBACK));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.ROLLBACK));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.ROLLBACK));

			// assign, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.ASSIGN));
			CommandScope.Add(new CommandKey(ObjClass.Transaction, PartType.Events, TokensIds.ASSIGN));
			CommandScope.Add(new CommandKey(ObjClass.WebPanel, PartType.Events, TokensIds.ASSIGN));
			CommandScope.Add(new CommandKey(ObjClass.WorkPanel, PartType.Events, TokensIds.ASSIGN));
			CommandScope.Add(new CommandKey(ObjClass.Menubar, PartType.Events, TokensIds.ASSIGN));
			CommandScope.Add(new CommandKey(ObjClass.API, PartType.Events, TokensIds.ASSIGN));
			CommandScope.Add(new ScopeKey(ParserType.APIOperation, TokensIds.ASSIGN));

			// header and footer, during...
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.HEADER));
			CommandScope.Add(new CommandKey(ObjClass.Procedure, PartType.Procedure, TokensIds.FOOTER));

			// Events

			// Transaction: Start, AfterTrn, Exit
			List<EventDefinition> events = new List<EventDefinition>();
		    // Transaction events. Each EventDefinition key is the name with whitespace removed and
		    // lower-cased, so "After Trn" is stored under "aftertrn" and any lookup with the same
		    // letters matches it regardless of spacing or case.
		    events.Add(new EventDefinition("After Trn"));
			events.Add(new EventDefinition("Exit"));
			events.Add(new EventDefinition("Start"));
			EventDefinition ed;
			// Insert, Update and Delete each carry a signature with one optional variable argument
			// (MinCount 0, MaxCount 1); events built with the one-argument constructor have no
			// signature, so their Signature property returns null.
			md = CreateMethodData("Insert", 0, 1, 1);
			md.Parameters[0] = CreateParameterData("Argument", ExpressionType.Variable);
			ed = new EventDefinition("Insert", new OverloadMethodInfo(model, md));
		    events.Add(ed);

			md = CreateMethodData("Update", 0, 1, 1);
			md.Parameters[0] = CreateParameterData("Argument", ExpressionType.Variable);
			ed = new EventDefinition("Update", new OverloadMethodInfo(model, md));
		    events.Add(ed);

			md = CreateMethodData("Delete", 0, 1, 1);
			md.Parameters[0] = CreateParameterData("Argument", ExpressionType.Variable);
			ed = new EventDefinition("Delete", new OverloadMethodInfo(model, md));
            events.Add(ed);
			// Dictionary.Add throws if a class is registered twice, so each object class gets
			// exactly one list call.
			m_StandardEvents.Add(ObjClass.Transaction, events);

			// WebPanel: Start, Refresh, Load, Enter
			events = new List<EventDefinition>();
			events.Add(new EventDefinition("Enter"));
			events.Add(new EventDefinition("Load"));
			events.Add(new EventDefinition("Refresh"));
			events.Add(new EventDefinition("Start"));
			m_StandardEvents.Add(ObjClass.WebPanel, events);

			// WorkPanel: Start, Refresh, Load, Exit, Enter
			events = new List<EventDefinition>();
			events.Add(new EventDefinition("Enter"));
			events.Add(new EventDefinition("Exit"));
			events.Add(new EventDefinition("Load"));
			events.Add(new EventDefinition("Refresh"));
			events.Add(new EventDefinition("Start"));
			m_StandardEvents.Add(ObjClass.WorkPanel, events);

			// Menubar: Exit
			events = new List<EventDefinition>();
			events.Add(new EventDefinition("Exit"));
			m_StandardEvents.Add(ObjClass.Menubar, events);

		    // Transactions and WebPanels have some custom signatures
			md = CreateMethodData("TrackContext", 1, -1, 1);
			md.Parameters[0] = CreateParameterData("Argument", ExpressionType.Variable | ExpressionType.Array);
			ed = new EventDefinition("TrackContext", new OverloadMethodInfo(model, md));
			ed.Unique = false;
            m_StandardEvents[ObjClass.Transaction].Add(ed);
			m_StandardEvents[ObjClass.WebPanel].Add(ed);

			md = CreateMethodData("OnMessage", 1, -1, 1);
			md.Parameters[0] = CreateParameterData("Argument", ExpressionType.Variable | ExpressionType.Array);
			ed = new EventDefinition("OnMessage", new OverloadMethodInfo(model, md));
			ed.Unique = true;
            m_StandardEvents[ObjClass.Transaction].Add(ed);
			m_StandardEvents[ObjClass.WebPanel].Add(ed);

			// WorkWith Devices & SDPanel: Start, Refresh, Load, ClientStart, Back
			events = new List<EventDefinition>();
			events.Add(new EventDefinition("Load"));
			events.Add(new EventDefinition("Start"));
			events.Add(new EventDefinition("Refresh"));
			events.Add(new EventDefinition("ClientStart"));
			events.Add(new EventDefinition("Back"));
			m_StandardEvents.Add(ObjClass.WorkWithDevices, events);
			m_StandardEvents.Add(ObjClass.SDPanel, events);

			// Dashboard: ClientStart, Back, ActivePageChanged
			events = new List<EventDefinition>();
			events.Add(new EventDefinition("ClientStart"));
			events.Add(new EventDefinition("Back"));
			events.Add(new EventDefinition("ActivePageChanged"));
			m_StandardEvents.Add(ObjClass.Dashboard, events);

			// OfflineDatabase: Start
			events = new List<EventDefinition>();
			events.Add(new EventDefinition("Start"));
			m_StandardEvents.Add(ObjClass.OfflineDatabase, events);

			// API: Before, After
			events = new List<EventDefinition>();
			events.Add(new EventDefinition("Before"));
			events.Add(new EventDefinition("After"));
			m_StandardEvents.Add(ObjClass.API, events);
		}

		/// <summary>
		/// Returns a MethodData with an empty Parameters array of length paramCount; callers must
		/// fill every slot before wrapping it in OverloadMethodInfo. Example: ("call(", 1, -1, 2)
		/// yields MinCount 1, MaxCount -1 and two null slots, filled by the next two lines.
		/// </summary>
		private static MethodData CreateMethodData(string name, int min, int max, int paramCount)
		{
			MethodData md = new MethodData();
			md.Name = name; md.MinCount = min; md.MaxCount = max;
			md.Parameters = new ParameterData[paramCount];
			return md;
		}

		/// <summary>
		/// Shorthand for the overload below with a null type, so the descriptor's Type becomes its
		/// name.
		/// </summary>
		private static ParameterData CreateParameterData(string name, ExpressionType value)
		{
			return CreateParameterData(name, null, value);
		}

		/// <summary>
		/// Type falls back to name when type is null. XValue holds the expression type flags,
		/// widened to long and formatted as uppercase hexadecimal, so a combined value of 26 would
		/// be stored as "1A".
		/// </summary>
		private static ParameterData CreateParameterData(string name, string type, ExpressionType value)
		{
			return new ParameterData() { Name = name, Type = type == null ? name : type, XValue = ((long)value).ToString("X") };
		}

		/// <summary>
		/// Returns null for a null or empty array instead of an empty range; ApplyToType stores the
		/// expression type as an int.
		/// </summary>
		private static ParameterValueRangeData CreateParameterValues(ExpressionType applyToType, string[] values)
		{
			if (values == null || values.Length == 0)
				return null;

			return new ParameterValueRangeData() { ApplyToType = (int)applyToType, Values = values };
		}

		/// <summary>
		/// Hands out the live list, not a copy; IsCommandInScope scans this same object.
		/// </summary>
		internal List<IScopeKey> CommandScope
		{
			get { return m_CommandScope; }
		}

		/// <summary>
		/// Live dictionary, also read by GetDefinition.
		/// </summary>
		internal Dictionary<TokensIds, IOverloadMethodInfo> CommandDefinitions
		{
			get { return m_CommandDefinitions; }
		}

        /// <summary>
        /// Live dictionary, read by IsValidStandardEvent and GetEventDefinition.
        /// </summary>
        internal Dictionary<Guid, List<EventDefinition>> StandardEvents 
		{ 
			get { return m_StandardEvents; } 
		}

		/// <summary>
        /// Checks if the specified command is in scope for the command <c>Parent</c>. </summary>
        /// <param name="token">The command id.</param>
        /// <param name="objType">The command Parent object type.</param>
        /// <param name="partType">The command Parent part type.</param>
        /// <param name="parserType">The command Parent's parser type.</param>
		public bool IsCommandInScope(TokensIds token, Guid objType, Guid partType, ParserType parserType)
		{
			// The parent is null here, so Contained fails at once. As a result ONERROR, EXIT and
			// EXITCONFIRM always come out false through this overload, while COMMIT and ROLLBACK
			// keep their plain scope result because the negated check becomes true. The nested id
			// is discarded.
			TokensIds m; 
			return IsCommandInScope(token, null, objType, partType, parserType, out m);
		}

		/// <summary>
		/// Checks if the specified command is in scope.</summary>
		/// <param name="command">The command.</param>
		/// <param name="data">The parser data.</param>
		/// <param name="nestedId">The nested command id.</param>
        public bool IsCommandInScope(IParserObjectBase command, IParserData data, out TokensIds nestedId)
        {
            // The nesting walk starts at command.Parent, so the command itself is never treated as
            // its own container or nested exception.
            return IsCommandInScope((TokensIds)command.Token, command.Parent, data, out nestedId);
        }


        /// <summary>
        /// Checks if the specified command is in scope for the command <c>Parent</c>. </summary>
        /// <param name="token">The command id.</param>
        /// <param name="parent">The command Parent.</param>
        /// <param name="data">The parser data.</param>
        /// <param name="nestedId">The nested command id.</param>
        public bool IsCommandInScope(TokensIds token, IParserObjectBase parent, IParserData data, out TokensIds nestedId)
        {
        	// Takes the object class from the current object's Type, which requires CurrentObject
        	// to be an Entity; with no current object it passes Guid.Empty, so only the
        	// parser-type key can match.
        	return IsCommandInScope(token, 
				parent, 
				(data.Info.CurrentObject != null ? ((Entity)data.Info.CurrentObject).Type : Guid.Empty),
				data.PartType, 
				data.Info.Type, out nestedId);
        }

		/// <summary>
		/// Decides in two stages: a linear scan of CommandScope for a key matching either the
		/// object class and part or the parser type, then the switch applies nesting rules to
		/// ONERROR, COMMIT/ROLLBACK and EXIT/EXITCONFIRM. Every other token is decided by the scan
		/// alone. nestedId reports the container Contained stopped at, or NO_ID.
		/// </summary>
		private bool IsCommandInScope(TokensIds token, IParserObjectBase parent, Guid objType, Guid partType, ParserType parserType, out TokensIds nestedId)
		{
			bool valid = false;
            nestedId = TokensIds.NO_ID;

            // No specific key is built without an object class, since a CommandKey with Guid.Empty
            // could only match entries that were never registered.
            CommandKey specificKey = (objType == Guid.Empty) ? null : new CommandKey(objType, partType, token);
			ScopeKey generalKey = new ScopeKey(parserType, token);
            string temp;

            // Whether a list entry matches is decided by the key types' Equals; the loop breaks on
            // the first hit, so duplicate entries have no extra effect.
            foreach (IScopeKey scopeInf in CommandScope)
			{
                if ((specificKey != null && specificKey.Equals(scopeInf)) || generalKey.Equals(scopeInf))
				{
					valid = true;
					break;
				}
			}

            // Tokens not listed in this switch keep the result of the scan unchanged.
            switch (token)
            {
                case TokensIds.ONERROR:
                    // Contained runs before valid is tested, so nestedId is filled even when the
                    // scan found no key; ONERROR needs both a scope entry and a DELETE or
                    // DELETEEXCEPTION ancestor with no BLOCKCOMMIT, EXCEPTION or FOREACH in
                    // between.
                    valid = (Contained(parent, DeleteContext, out temp, out nestedId) && valid);
                    break;

                case TokensIds.COMMIT:
                case TokensIds.ROLLBACK:
                    // Rejected when a BLOCKCOMMIT or EXCEPTION ancestor exists; in that case
                    // nestedId still names that ancestor even though the result is false.
                    valid = !Contained(parent, CommitRollbackContext, out temp, out nestedId) && valid;
                    break;

                case TokensIds.EXIT:
                case TokensIds.EXITCONFIRM:
                    // Requires an ExitContext ancestor with no FOREACH before it, then checks
                    // which container was found. Example: the nearest container is FOR, so
                    // nestedId is FOR; EXIT passes and EXITCONFIRM fails. If it were DELETE, EXIT
                    // would fail and EXITCONFIRM would pass.
                    valid = (Contained(parent, ExitContext, out temp, out nestedId) &&
                        ((token == TokensIds.EXIT && (nestedId == TokensIds.LOOP || nestedId == TokensIds.SCAN || nestedId == TokensIds.FOR)) || 
                         (token == TokensIds.EXITCONFIRM && (nestedId != TokensIds.LOOP && nestedId != TokensIds.SCAN && 
                         !(nestedId == TokensIds.FOR)))))
                        && valid;
                    break;

            }

			return valid;
		}

        /// <summary>
        /// Returns null for tokens without a signature. Shared registrations mean USING and
        /// DATASELECTOR return the same object.
        /// </summary>
        public IOverloadMethodInfo GetDefinition(TokensIds tid)
        {
            return CommandDefinitions != null && CommandDefinitions.ContainsKey(tid) ? CommandDefinitions[tid] : null;
        }

		/// <summary>
		/// If <paramref name="obj"/> is contained in a command, it returns the container command. 
		/// Sometimes, we need to find the command that contains the object in order to get some
		/// context information, like for example:
		/// 
		/// [command [obj] ]
		/// </summary>
		/// <returns>Null if command not found, else the command that contains the specified object.</returns>
		public static IParserObjectBase GetCommandContainer(IParserObjectBase obj)
		{
			// The object itself is never returned; the search starts at its parent.
			IParserObjectBase com = null;
			if (obj != null)
			{
				com = obj.Parent;
				// Collection nodes are skipped so that list wrappers in the tree never count as
				// containers.
				while (com is IParserObjectBaseCollection)
					com = com.Parent;
                // A non-collection parent that is not a command restarts the search from that
                // node, so the walk ends at the first command ancestor or returns null at the tree
                // root.
                if (com != null && !TokensIdsManager.IsCommandId((TokensIds)com.Token))
                    com = GetCommandContainer(com);
			}
            
			return com;
		}

		/// <summary>
		/// Case-insensitive match of five names; "Graph" maps to PARM_DATA, the token its signature
		/// is stored under, and any other name, including null, gives NO_ID.
		/// </summary>
		public static TokensIds GetIdByName(string name)
		{
			if (String.Compare(name, "Call", true) == 0)
				return TokensIds.CALL;
            if (String.Compare(name, "Graph", true) == 0)
				return TokensIds.PARM_DATA;
            if (String.Compare(name, "Link", true) == 0)
				return TokensIds.LINK;
            if (String.Compare(name, "Submit", true) == 0)
				return TokensIds.SUBMIT;
            if (String.Compare(name, "Popup", true) == 0)
				return TokensIds.POPUP;
			return TokensIds.NO_ID;
		}

		/// <summary>
		/// Drops every whitespace character and lower-cases the rest, so " Client Start " becomes
		/// "clientstart"; a name made only of whitespace gives null. The name must not be null,
		/// since its Length is read.
		/// </summary>
		private static string GetNormalizedEventName(string name)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < name.Length; i++)
			{
				if (!Char.IsWhiteSpace(name[i]))
					sb.Append(name[i]);
			}
			if (sb.Length > 0)
				return sb.ToString().ToLower();
			else
				return null;
		}

		/// <summary>
		/// Gets a value indicating if a standard event (i.e. Start) is defined. 
		/// </summary>
		/// <param name="objClass">The object type (as provided in the table t_KBElementTypes).</param>
		/// <param name="name">The name (or key) of the event.</param>
		public bool IsValidStandardEvent(Guid objClass, string name)
		{
			// True only when the class has a registered list and some event's key equals the
			// normalized name; a whitespace-only name normalizes to null and matches nothing.
			return StandardEvents.ContainsKey(objClass) && GetEventDefinition(objClass, name) != null;
		}
        /// <summary>
        /// Returns the first definition in list order whose key matches the normalized name,
        /// ignoring case, or null when the class is unknown or nothing matches.
        /// </summary>
        internal CommandManager.EventDefinition GetEventDefinition(Guid objClass, string name)
		{
			if (StandardEvents.ContainsKey(objClass))
			{
				string eventName = GetNormalizedEventName(name);
                foreach (CommandManager.EventDefinition eventDef in StandardEvents[objClass])
				{
                    if (String.Compare(eventName, eventDef.Key, true) == 0)
						return eventDef;
				}
			}
			return null;
		}

		/// <summary>
		/// Walks up from command through Parent until it decides: a null node means no container
		/// was found, a nested exception aborts with an invalid-expression message, and a container
		/// ends the walk with true and its token in nestedId. There is no depth limit; the walk
		/// ends at the tree root.
		/// </summary>
		public bool Contained(IParserObjectBase command, ScopeCommandContext cmdContext, out string message, out TokensIds nestedId)
		{
			message = null;
			nestedId = TokensIds.NO_ID;
			// Reaching the root, or being given a null start, reports the command as out of scope.
			if(command == null)
			{
				message = Resources.Messages.SRC0235_CommandOutOfScope; return false; 
			}

			TokensIds cmdTokId = (TokensIds)command.Token;
			// Nested exceptions are tested before containers, so a token registered as both would
			// always abort the walk.
			if (cmdContext.IsNestedCommand(cmdTokId, command))
			{
                message = Resources.Messages.SRC0205_InvalidExpression;
                return false;
            }

            // The first container found wins; containers further up are never examined.
            if (cmdContext.IsContainer(cmdTokId))
            {
                nestedId = cmdTokId;
                return true;
            }
            
			// Collection nodes are not skipped here; they simply fail both tests and the walk
			// moves on to their parent.
			return Contained(command.Parent, cmdContext, out message, out nestedId);
		}

		/// <summary>
		/// Describes one standard event. Key is the normalized name used for lookups, Name keeps
		/// the spelling given, and an optional signature describes its arguments.
		/// </summary>
		public class EventDefinition
		{
			private readonly string m_Key;
			private readonly IOverloadMethodInfo m_Signature;

			/// <summary>
			/// Public and writable, so Name can drift from Key; lookups never read Name.
			/// </summary>
			public string Name;

			public EventDefinition(string name) : this(name, null)
			{}

			/// <summary>
			/// Derives the key by normalizing name, so name must not be null.
			/// </summary>
			public EventDefinition(string name, IOverloadMethodInfo sig) 
				: this(GetNormalizedEventName(name), name, sig)
			{}

			/// <summary>
			/// Defaults to true; only TrackContext is registered with false.
			/// </summary>
			public bool Unique = true;

			/// <summary>
			/// Stores key and name as given; this form lets a caller choose a key other than the
			/// normalized name.
			/// </summary>
			public EventDefinition(string key, string name, IOverloadMethodInfo sig)
			{
				m_Key = key;
				Name = name;
				m_Signature = sig;
			}

			public string Key
			{
				get { return m_Key; }
			}

			/// <summary>
			/// Only returns the first overload of the event (as it should be).
			/// </summary>
			public IMethodInfo Signature
			{
				get 
				{
					// Returns the first overload only, or null when no signature was given or it
					// has no overloads.
					if (m_Signature != null && m_Signature.OverloadCount > 0)
						return m_Signature.GetDefinition(0);
					return null;
				}
			}
		}

        /// <summary>
        /// Describes a nesting rule for Contained: containers are the tokens that satisfy the
        /// search, and nested exceptions are tokens that abort it, optionally unless their own
        /// parent is one of a listed set.
        /// </summary>
        public class ScopeCommandContext
        {
            /// <summary>
            /// Must be non-null, since IsContainer calls Contains on it.
            /// </summary>
            private IList<TokensIds> m_CmdContainers;
            /// <summary>
            /// Created on first use; null means no nested exceptions at all.
            /// </summary>
            private IDictionary<TokensIds, IList<TokensIds>> m_CmdNestedExceptions;

            public ScopeCommandContext(IList<TokensIds> cmdContainers)
            {
                Containers = cmdContainers;
            }

            public IList<TokensIds> Containers
            {
                get { return m_CmdContainers; }
                private set { m_CmdContainers = value; }
            }

            /// <summary>
            /// A null tokParents makes tokId abort the search wherever it sits; a list limits the
            /// abort to cases where tokId's parent token is not in that list.
            /// </summary>
            public void AddNestedException(TokensIds tokId, IList<TokensIds> tokParents)
            {
                if (m_CmdNestedExceptions == null)
                    m_CmdNestedExceptions = new Dictionary<TokensIds, IList<TokensIds>>();

                // A repeated registration is ignored, so the first parent list given for a token
                // stays in force.
                if (!m_CmdNestedExceptions.ContainsKey(tokId))
                    m_CmdNestedExceptions.Add(tokId, tokParents);
            }

            /// <summary>
            /// Registers each token with a null parent list, making every one an unconditional
            /// abort.
            /// </summary>
            public void AddNestedExceptions(IList<TokensIds> tokIdList)
            {
                foreach(TokensIds tokId in tokIdList)
                {
                    AddNestedException(tokId, null);
                }
            }

            public bool IsContainer(TokensIds id)
            {
                return m_CmdContainers.Contains(id);
            }

            /// <summary>
            /// True when id is registered and either has no parent list or the command's effective
            /// parent token is absent from that list. Example: FOREACH registered with null is
            /// always true; with a list holding LOOP, a FOREACH whose parent is a LOOP would be
            /// false.
            /// </summary>
            public bool IsNestedCommand(TokensIds id, IParserObjectBase command)
            {
                return m_CmdNestedExceptions != null && m_CmdNestedExceptions.ContainsKey(id) && 
                    (m_CmdNestedExceptions[id] == null ||
                     !m_CmdNestedExceptions[id].Contains(GetParentId(command)));
            }

            /// <summary>
            /// Collection parents are passed through recursively until a non-collection parent
            /// supplies the token; a command with no parent yields NO_ID.
            /// </summary>
            private TokensIds GetParentId(IParserObjectBase command)
            {
                TokensIds tokId = TokensIds.NO_ID;
                if (command.Parent is IParserObjectBaseCollection)
                    tokId = GetParentId(command.Parent);
                else if (command.Parent != null)
                    tokId = (TokensIds)command.Parent.Token;

                return tokId;
            }
        }
	}
}
