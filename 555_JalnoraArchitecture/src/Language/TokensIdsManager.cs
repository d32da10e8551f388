using System.Collections.Generic;

namespace Jalnora.Architecture.Language
{
	/// <summary>
	/// Tells the command tokens (the words that start, end or qualify a command, such as FOR EACH,
	/// ENDIF or WHERE) from the other tokens. The invalid command token counts as a command too.
	/// </summary>
	public static class TokensIdsManager
	{
		private static readonly HashSet<TokensIds> m_Commands = new HashSet<TokensIds>
		{
			TokensIds.AFTER, TokensIds.ASSIGN, TokensIds.BASETABLE, TokensIds.BASIC, TokensIds.BEFORE,
			TokensIds.BEFORECOMPLETE, TokensIds.BEFORECONFIRM, TokensIds.BLOCKCOMMIT, TokensIds.BLOCKING,
			TokensIds.BY, TokensIds.CALL, TokensIds.CASE, TokensIds.COMMIT, TokensIds.COMPOSITE,
			TokensIds.CONFIRM, TokensIds.CONTINUE, TokensIds.CP, TokensIds.DATASELECTOR, TokensIds.DEFINED_BY,
			TokensIds.DELETE, TokensIds.DELETEEXCEPTION, TokensIds.DEP, TokensIds.DO, TokensIds.DOCASE,
			TokensIds.EJECT, TokensIds.ELSE, TokensIds.ELSEIF, TokensIds.ENDBLOCKCOMMIT, TokensIds.ENDCOMPOSITE,
			TokensIds.ENDDO, TokensIds.ENDEVENT, TokensIds.ENDEXCEPTION, TokensIds.ENDFOR, TokensIds.ENDHEADER,
			TokensIds.ENDIF, TokensIds.ENDNEW, TokensIds.ENDSCAN, TokensIds.ENDSUB, TokensIds.ENDSYNC,
			TokensIds.ERROR_HANDLER, TokensIds.EVENT, TokensIds.EXCEPTION, TokensIds.EXIT, TokensIds.EXITCONFIRM,
			TokensIds.FOOTER, TokensIds.FOOTERLINE, TokensIds.FOOTERPAGE, TokensIds.FOR, TokensIds.FOREACH,
			TokensIds.FOREACHDATA, TokensIds.FOR_IN, TokensIds.GIVEN, TokensIds.GX17_GET_N_DBPAGES, TokensIds.HEADER,
			TokensIds.HEADERLINE, TokensIds.HEADERPAGE, TokensIds.IF, TokensIds.IN, TokensIds.INDEX,
			TokensIds.INPUT, TokensIds.INSERTEXCEPTION, TokensIds.LEVEL, TokensIds.LINENO, TokensIds.LINK,
			TokensIds.LOAD, TokensIds.LOOP, TokensIds.MB, TokensIds.MSG, TokensIds.MT, TokensIds.NEW,
			TokensIds.NEWLINEINGROUP, TokensIds.NEWPAGEINGROUP, TokensIds.NOSKIP, TokensIds.ONERROR, TokensIds.ONSYNC,
			TokensIds.ON_ERROR, TokensIds.ORDER, TokensIds.OTHERWISE, TokensIds.OUTPUT, TokensIds.PAGING_SKIP,
			TokensIds.PARM_DATA, TokensIds.PL, TokensIds.POPUP, TokensIds.PRINT, TokensIds.PRINTIFDETAIL,
			TokensIds.PRNCMD, TokensIds.PROMPT, TokensIds.REFCALL, TokensIds.REFERENCE, TokensIds.REFRESH,
			TokensIds.RETURN, TokensIds.RETURN_GXCTRL, TokensIds.RETURN_GXDB, TokensIds.RETURN_GXF, TokensIds.ROLLBACK,
			TokensIds.RUN, TokensIds.SCAN, TokensIds.STEP, TokensIds.SUB, TokensIds.SUBMIT, TokensIds.TO,
			TokensIds.UDP, TokensIds.UNIQUE, TokensIds.UPDATEEXCEPTION, TokensIds.USING, TokensIds.WHEN,
			TokensIds.WHENDUPLICATE, TokensIds.WHENNONE, TokensIds.WHERE, TokensIds.tkcmdinvalid,
		};

		public static bool IsCommandId(TokensIds token)
		{
			return m_Commands.Contains(token);
		}
	}
}
