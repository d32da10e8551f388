/*
 * Connects a native lexer manager block to managed parser objects. The block's fields are read and
 * written at fixed byte offsets, and the parser manager, the output messages and object
 * collections are kept in 4-byte slots as GCHandle values. Token creation records each token's
 * code and start position, then advances the manager's position, row and column over the token
 * text; message writing falls back on that row and column when no location is given. The list
 * helpers take over the references they are given, move their objects into a target collection and
 * delete the source reference. The parser manager handle must be stored before
 * InitializeLexerState or any settings query runs, since those load it from its slot. TRACE is
 * defined so the Trace.WriteLine calls in WriteMessages are compiled in.
 */
#define TRACE

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Language.Parser;
using Jalnora.Common.Location;

internal partial class Module1 {
    /// <summary>
    /// Byte offsets into the native lexer manager block. The parser manager and output messages
    /// slots each hold a 4-byte handle value, and LineBufferOffset marks the buffer that
    /// ReadNextLine fills.
    /// </summary>
    private const int StartStateOffset = 60;
    private const int ParserManagerOffset = 120;
    private const int OutputMessagesOffset = 124;
    private const int PositionOffset = 128;
    private const int RowOffset = 132;
    private const int ColumnOffset = 136;
    private const int CurrentTokenOffset = 144;
    private const int LineBufferOffset = 148;

    /// <summary>
    /// Enum values given by number. KeepTokenId (-1) is what GetTokenId returns for an unmapped
    /// code, and ReplaceWithWordWithBlanks reads it as keeping the old token.
    /// </summary>
    private const MessageLevel ErrorLevel = (MessageLevel)1;
    private const MessageLevel WarningLevel = (MessageLevel)2;
    private const ParserSettings.ParsingType AlternateParsingType = (ParserSettings.ParsingType)1;
    private const TokensIds KeepTokenId = (TokensIds)(-1);

    /// <summary>
    /// Gives a writable int pointer at the byte offset, so callers can update a field in place, as
    /// in *Field(manager, RowOffset) += 1.
    /// </summary>
    private static unsafe int* Field(CLexerManager* manager, int offset) {
        return (int*)((byte*)manager + offset);
    }

    private static unsafe oi* ParserManagerRoot(CLexerManager* manager) {
        return (oi*)((byte*)manager + ParserManagerOffset);
    }

    private static unsafe pe* OutputMessagesRoot(CLexerManager* manager) {
        return (pe*)((byte*)manager + OutputMessagesOffset);
    }

    /// <summary>
    /// Allocates a normal GCHandle for value and writes its IntPtr, narrowed with ToInt32, into the
    /// 4 bytes at root. The handle keeps the object alive until ReleaseHandle frees it, so each
    /// StoreHandle needs a matching ReleaseHandle.
    /// </summary>
    private static unsafe void StoreHandle(void* root, object value) {
        *(int*)root = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToInt32();
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored int and returns its target. GCHandle.FromIntPtr throws
    /// InvalidOperationException on a zero value, so the slot must hold a handle from StoreHandle.
    /// </summary>
    private static unsafe object LoadHandle(void* root) {
        return GCHandle.FromIntPtr(new IntPtr(*(int*)root)).Target;
    }

    /// <summary>
    /// Frees the handle and then zeroes the slot, so a later LoadHandle on this slot throws instead
    /// of reaching the freed handle.
    /// </summary>
    private static unsafe void ReleaseHandle(void* root) {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        handle.Free();
        *(int*)root = 0;
    }

    private static unsafe cn* NewCollectionReference() {
        cn* memory = (cn*)@new(4u);
        if (memory == null) {
            return null;
        }
        bool stored = false;
        try {
            StoreHandle(memory, new ObjectBaseCollection());
            stored = true;
        }
        finally {
            if (!stored) {
                delete(memory, 4u);
            }
        }
        return memory;
    }

    /// <summary>
    /// Follows the same pattern as NewCollectionReference, but wraps an existing ObjectBase instead
    /// of a new collection.
    /// </summary>
    private static unsafe cm* NewObjectReference(ObjectBase value) {
        cm* memory = (cm*)@new(4u);
        if (memory == null) {
            return null;
        }
        bool stored = false;
        try {
            StoreHandle(memory, value);
            stored = true;
        }
        finally {
            if (!stored) {
                delete(memory, 4u);
            }
        }
        return memory;
    }

    /// <summary>
    /// Passes straight through to malloc, realloc and free, so memory from AllocateMemory or
    /// ReallocateMemory is released with FreeMemory.
    /// </summary>
    internal static unsafe void* AllocateMemory(uint size) {
        return malloc(size);
    }

    internal static unsafe void* ReallocateMemory(void* ptr, uint size) {
        return realloc(ptr, size);
    }

    internal static unsafe void FreeMemory(void* ptr) {
        free(ptr);
    }

    /// <summary>
    /// Resets position to 0, row and column to 1, and clears the current token. It then picks the
    /// start state from the parser type, which is read through the parser manager handle, so that
    /// handle must already be stored. For example, parser type 2 or 16 gives start state 5, and
    /// type 14 gives 11. A type outside 1 to 16 matches no case and leaves the start state as it
    /// was.
    /// </summary>
    internal static unsafe void InitializeLexerState(CLexerManager* manager) {
        *Field(manager, PositionOffset) = 0;
        *Field(manager, RowOffset) = 1;
        *Field(manager, ColumnOffset) = 1;
        *Field(manager, CurrentTokenOffset) = 0;
        int* startState = Field(manager, StartStateOffset);
        switch ((int)PeekParserManager(ParserManagerRoot(manager)).GetParserType()) {
        case 1:
        case 6:
            *startState = 13;
            break;
        case 2:
        case 16:
            *startState = 5;
            break;
        case 3:
            *startState = 7;
            break;
        case 4:
            *startState = 3;
            break;
        case 5:
            *startState = 9;
            break;
        case 7:
            *startState = 15;
            break;
        case 8:
            *startState = 17;
            break;
        case 9:
            *startState = 19;
            break;
        case 10:
            *startState = 21;
            break;
        case 11:
        case 15:
            *startState = 23;
            break;
        case 12:
            *startState = 25;
            break;
        case 13:
            *startState = 27;
            break;
        case 14:
            *startState = 11;
            break;
        }
    }

    /// <summary>
    /// Loads the parser manager from its slot and casts it, so a slot holding an object of another
    /// type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IParserManager PeekParserManager(oi* root) {
        return (IParserManager)LoadHandle(root);
    }

    /// <summary>
    /// Reads the byte at offset 4 of the sentry; any nonzero value counts as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSentryOk(std.df.sentry* sentry) {
        return *((byte*)sentry + 4) != 0;
    }

    internal static unsafe TokenObject* GetCurrentToken(CLexerManager* manager) {
        return *(TokenObject**)((byte*)manager + CurrentTokenOffset);
    }

    /// <summary>
    /// Copies the native text into a managed string. The WriteError overloads differ only in where
    /// the location comes from: none, an object reference, or an explicit row and column.
    /// </summary>
    internal static unsafe void WriteError(CLexerManager* manager, sbyte* msg) {
        string[] messages = new string[] { new string(msg) };
        WriteMessages(manager, messages, null, 0, 0, ErrorLevel);
    }

    internal static unsafe void WriteError(CLexerManager* manager, string msg) {
        WriteError(manager, msg, null);
    }

    internal static unsafe void WriteError(CLexerManager* manager, string msg, cm* obj) {
        string[] messages = new string[] { msg };
        WriteMessages(manager, messages, obj, 0, 0, ErrorLevel);
    }

    /// <summary>
    /// A row and column of 0, 0 is not kept as given: WriteMessages swaps in the manager's current
    /// row and column.
    /// </summary>
    internal static unsafe void WriteError(CLexerManager* manager, string msg, int rowp, int charp) {
        string[] messages = new string[] { msg };
        WriteMessages(manager, messages, null, rowp, charp, ErrorLevel);
    }

    /// <summary>
    /// Passes the manager's row and column as they are at the time of the call.
    /// </summary>
    internal static unsafe void WriteWarning(CLexerManager* manager, string msg) {
        string[] messages = new string[] { msg };
        WriteMessages(manager, messages, null, *Field(manager, RowOffset), *Field(manager, ColumnOffset), WarningLevel);
    }

    /// <summary>
    /// Adds one OutputError to the output messages, or does nothing when there is no sink or no
    /// message text. The location comes from obj when one is given, else from rowp and charp, else
    /// from the manager's row and column when both are 0. If obj is a Word, its text fills {0} in
    /// the first message: {"Unknown {0}", " here"} with word text "x" gives "Unknown x here".
    /// Exceptions inside the try block are written to the trace and not rethrown.
    /// </summary>
    internal static unsafe void WriteMessages(CLexerManager* manager, string[] msgs, cm* obj, int rowp, int charp, MessageLevel msgLvl) {
        if (PeekOutputMessages(OutputMessagesRoot(manager)) != null && msgs != null && msgs.Length > 0) {
            try {
                Word word = null;
                if (obj != null) {
                    word = ati(obj) as Word;
                    rowp = ati(obj).Row;
                    charp = ati(obj).CharPosition;
                }
                else if (rowp == 0 && charp == 0) {
                    rowp = *Field(manager, RowOffset);
                    charp = *Field(manager, ColumnOffset);
                }
                // Only the first message goes through string.Format; the later parts are appended
                // as they are, so braces in them are not treated as placeholders.
                string text = word != null ? string.Format(msgs[0], (object)word.Text) : msgs[0];
                for (int i = 1; i < msgs.Length; i++) {
                    text = string.Concat(text, msgs[i]);
                }
                IPosition[] positions = new IPosition[] { new TextPosition(rowp, charp) };
                GetOutputMessages(OutputMessagesRoot(manager)).Add((BaseMessage)new OutputError(text, msgLvl, positions));
            }
            catch (Exception ex) {
                Trace.WriteLine("Jalnora.Common.Language.Parser.CLexerError::WriteError exception");
                Trace.WriteLine(">>> Start <<<");
                Trace.WriteLine(ex.Message);
                Trace.WriteLine(">>> End <<<");
            }
        }
    }

    /// <summary>
    /// Hands the position and the native text, copied into a managed string, to the parser manager
    /// and returns the string it gives back.
    /// </summary>
    internal static unsafe string RestoreUnsupportedCharacters(CLexerManager* manager, int position, sbyte* sAnsi) {
        return PeekParserManager(ParserManagerRoot(manager)).RestoreUnsupportedCharacters(position, new string(sAnsi));
    }

    /// <summary>
    /// Gets the next source line from the parser manager and makes an ANSI copy of it in unmanaged
    /// memory. It passes that copy to bhr with the line buffer in the manager block, frees the
    /// copy, and returns bie's result for the buffer. Returns null when no parser manager is found
    /// or GetNextLine returns null.
    /// </summary>
    internal static unsafe sbyte* ReadNextLine(CLexerManager* manager) {
        oi* root = ParserManagerRoot(manager);
        if (GetParserManager(root) != null) {
            string line = PeekParserManager(root).GetNextLine();
            if (line != null) {
                IntPtr ansi = Marshal.StringToHGlobalAnsi(line);
                byte* lineBuffer = (byte*)manager + LineBufferOffset;
                bhr((ATL.ho*)lineBuffer, (sbyte*)ansi.ToPointer());
                Marshal.FreeHGlobal(ansi);
                return bie((ATL.hp*)lineBuffer);
            }
        }
        return null;
    }

    internal static unsafe IParserManager GetParserManager(CLexerManager* manager) {
        return GetParserManager(ParserManagerRoot(manager));
    }

    /// <summary>
    /// Returns 1 when the settings parsing type equals AlternateParsingType (value 1), else 0.
    /// </summary>
    internal static unsafe int IsAlternateParsing(CLexerManager* manager) {
        return GetParserManager(ParserManagerRoot(manager)).Settings.Type == AlternateParsingType ? 1 : 0;
    }

    /// <summary>
    /// Returns 1 only when alternate parsing is on and the parser type is 11 or 7. Type 15 does not
    /// count, although InitializeLexerState gives it the same start state as 11.
    /// </summary>
    internal static unsafe int IsAlternateParsingForSpecialParser(CLexerManager* manager) {
        int parserType = (int)GetParserManager(ParserManagerRoot(manager)).GetParserType();
        if (IsAlternateParsing(manager) != 0 && (parserType == 11 || parserType == 7)) {
            return 1;
        }
        return 0;
    }

    internal static unsafe int IsCompatibility90(CLexerManager* manager) {
        return GetParserManager(ParserManagerRoot(manager)).Settings.Compatibility90 ? 1 : 0;
    }

    /// <summary>
    /// Clears the current token first, so a null text leaves no current token and no position
    /// change. In every case the method returns returnValue. Otherwise it allocates a 28-byte token
    /// and builds it from the text with bed.
    /// </summary>
    internal static unsafe int CreateToken(CLexerManager* manager, sbyte* text, int returnValue) {
        *(TokenObject**)((byte*)manager + CurrentTokenOffset) = null;
        if (text != null) {
            TokenObject* memory = (TokenObject*)@new(28u);
            TokenObject* token = null;
            bool constructed = false;
            try {
                if (memory != null) {
                    token = bed(memory, text);
                }
                constructed = true;
            }
            finally {
                if (!constructed) {
                    // Reached only when bed throws, so the partly built token's memory is released
                    // before the exception continues.
                    ___CxxCallUnwindDelDtor(&awy, memory);
                }
            }
            *(TokenObject**)((byte*)manager + CurrentTokenOffset) = token;
            SetTokenCode(token, returnValue);
            // The token takes the position and row from before the text is consumed. Its column
            // slot gets 0 and the manager's column goes into the char position slot, which is what
            // CopyPosition later reads.
            SetTokenPosition(token, *Field(manager, PositionOffset), *Field(manager, RowOffset), 0, *Field(manager, ColumnOffset));
            // Each byte adds 1 to the position. A newline adds 1 to the row and resets the column
            // to 1; any other byte adds 1 to the column. For "ab\nc" starting at row 1, column 1,
            // the position grows by 4 and ends at row 2, column 2.
            sbyte* end = text;
            while (*end != 0) {
                end++;
            }
            for (sbyte* current = text; current < end; current++) {
                *Field(manager, PositionOffset) += 1;
                if (*current == '\n') {
                    *Field(manager, RowOffset) += 1;
                    *Field(manager, ColumnOffset) = 1;
                }
                else {
                    *Field(manager, ColumnOffset) += 1;
                }
            }
        }
        return returnValue;
    }

    /// <summary>
    /// Copies the token's row and char position onto gObj and returns it. If either argument is
    /// null, nothing is copied.
    /// </summary>
    internal static unsafe ObjectBase CopyPosition(CLexerManager* manager, TokenObject* obj, ObjectBase gObj) {
        if (obj != null && gObj != null) {
            gObj.Row = GetTokenRow(obj);
            gObj.CharPosition = GetTokenCharPosition(obj);
        }
        return gObj;
    }

    /// <summary>
    /// Reads Row and CharPosition through pToUpdate and writes them through pBase, then returns
    /// pBase. If either reference is null, nothing is copied.
    /// </summary>
    internal static unsafe cm* CopyPosition(CLexerManager* manager, cm* pToUpdate, cm* pBase) {
        if (pToUpdate != null && pBase != null) {
            axd(pBase).Row = axd(pToUpdate).Row;
            axd(pBase).CharPosition = axd(pToUpdate).CharPosition;
        }
        return pBase;
    }

    /// <summary>
    /// Moves a WordWithBlanks held by obj into newWord, taking one from the factory when newWord is
    /// null. The obj reference is passed to atj and deleted, so the caller must not use obj
    /// afterwards, and a new reference to newWord is returned. If obj is null or does not hold a
    /// WordWithBlanks, null is returned and obj is left untouched.
    /// </summary>
    internal static unsafe cm* ReplaceWithWordWithBlanks(CLexerManager* manager, WordWithBlanks newWord, cm* obj, TokensIds nTokenId) {
        cm* result = null;
        if (obj != null) {
            WordWithBlanks word = ati(obj) as WordWithBlanks;
            if (word != null) {
                if (newWord == null) {
                    newWord = FactoryManager.Factory.GetWordWithBlanksFactory().CreateWordWithBlanksData();
                }
                newWord.Row = word.Row;
                newWord.CharPosition = word.CharPosition;
                newWord.Text = word.Text;
                // The blanks are moved, not shared: the old word's Blanks is set to null once
                // newWord holds it.
                if (word.Blanks != null) {
                    newWord.Blanks = word.Blanks;
                    word.Blanks = null;
                }
                if (nTokenId == KeepTokenId) {
                    newWord.Token = word.Token;
                }
                else {
                    newWord.Token = (int)nTokenId;
                }
                atj(obj);
                delete(obj, 4u);
                result = NewObjectReference(newWord);
            }
        }
        return result;
    }

    /// <summary>
    /// Forwards to bby. It supplies a new symbol from the factory, cast to WordWithBlanks, where
    /// the overload below passes null.
    /// </summary>
    internal static unsafe cm* CreateSymbol(CLexerManager* manager, TokenObject* obj, TokenObject* spaces, TokensIds nTokenId) {
        return bby(manager, (WordWithBlanks)FactoryManager.Factory.GetSymbolFactory().CreateSymbolData(), obj, spaces, nTokenId);
    }

    internal static unsafe cm* ReplaceWithWordWithBlanks(CLexerManager* manager, TokenObject* obj, TokenObject* spaces, TokensIds nTokenId) {
        return bby(manager, (WordWithBlanks)null, obj, spaces, nTokenId);
    }

    /// <summary>
    /// Starts a new collection reference and appends element to it, taking over element.
    /// </summary>
    internal static unsafe cn* CreateList(CLexerManager* manager, cm* element) {
        return AppendToList(manager, NewCollectionReference(), element);
    }

    /// <summary>
    /// Places list as the first element of a new collection and then appends element, so the result
    /// holds up to two objects. Both references are taken over.
    /// </summary>
    internal static unsafe cn* AppendToList(CLexerManager* manager, cm* list, cm* element) {
        return AppendToList(manager, CreateList(manager, list), element);
    }

    /// <summary>
    /// Appends the element's object and takes over the element reference: it goes to atj and is
    /// deleted even when its object is null. A null element returns list unchanged. A null list
    /// gets a new collection only when there is an object to add, otherwise null is returned.
    /// </summary>
    internal static unsafe cn* AppendToList(CLexerManager* manager, cn* list, cm* element) {
        cn* result = list;
        if (element != null) {
            ObjectBase value = ati(element);
            if (value != null) {
                if (list == null) {
                    result = NewCollectionReference();
                }
                List<ObjectBase> target = GetCollection(result);
                target.Add(value);
            }
            atj(element);
            delete(element, 4u);
        }
        return result;
    }

    /// <summary>
    /// Moves every object from olist to the end of dlist in order and clears the source list. olist
    /// is then passed to ath and deleted. A null dlist gets a new collection only when the source
    /// list is not null.
    /// </summary>
    internal static unsafe cn* AppendToList(CLexerManager* manager, cn* dlist, cn* olist) {
        cn* result = dlist;
        if (olist != null) {
            List<ObjectBase> source = atg(olist);
            if (source != null) {
                if (dlist == null) {
                    result = NewCollectionReference();
                }
                foreach (ObjectBase item in source) {
                    List<ObjectBase> target = GetCollection(result);
                    target.Add(item);
                }
                source.Clear();
            }
            ath(olist);
            delete(olist, 4u);
        }
        return result;
    }

    /// <summary>
    /// Inserts the element's object at index 0. Ownership and null handling are the same as in the
    /// element overload of AppendToList.
    /// </summary>
    internal static unsafe cn* PrependToList(CLexerManager* manager, cn* list, cm* element) {
        cn* result = list;
        if (element != null) {
            ObjectBase value = ati(element);
            if (value != null) {
                if (list == null) {
                    result = NewCollectionReference();
                }
                List<ObjectBase> target = GetCollection(result);
                target.Insert(0, value);
            }
            atj(element);
            delete(element, 4u);
        }
        return result;
    }

    internal static unsafe cn* PrependToList(CLexerManager* manager, cn* dlist, cn* olist) {
        cn* result = dlist;
        if (olist != null) {
            List<ObjectBase> source = atg(olist);
            if (source != null) {
                if (dlist == null) {
                    result = NewCollectionReference();
                }
                // Walking from the last item down and inserting each at index 0 keeps the source
                // order in front of dlist: dlist [c] with olist [a, b] gives [a, b, c].
                for (int i = source.Count - 1; i >= 0; i--) {
                    List<ObjectBase> target = GetCollection(result);
                    target.Insert(0, source[i]);
                }
                source.Clear();
            }
            ath(olist);
            delete(olist, 4u);
        }
        return result;
    }

    /// <summary>
    /// Puts spaces at the front of structure and gives the list from atg to the parser manager as
    /// ParsedStructure. The collection reference is then released with ath and delete. When
    /// structure is null and spaces yields no object, ParsedStructure is set to null.
    /// </summary>
    internal static unsafe void SetParsedStructure(CLexerManager* manager, cn* structure, cm* spaces) {
        cn* list = PrependToList(manager, structure, spaces);
        if (list != null) {
            GetParserManager(ParserManagerRoot(manager)).ParsedStructure = atg(list);
            ath(list);
            delete(list, 4u);
        }
        else {
            GetParserManager(ParserManagerRoot(manager)).ParsedStructure = null;
        }
    }

    /// <summary>
    /// Maps lexer codes to token ids: 263 and 271 give 5; 264, 266 and 267 give 10; 270 gives 8.
    /// Any other code gives KeepTokenId.
    /// </summary>
    internal static unsafe TokensIds GetTokenId(CLexerManager* manager, int code) {
        switch (code) {
        case 263:
        case 271:
            return (TokensIds)5;
        case 264:
        case 266:
        case 267:
            return (TokensIds)10;
        case 270:
            return (TokensIds)8;
        }
        return KeepTokenId;
    }

    [SecuritySafeCritical]
    internal static unsafe OutputMessages GetOutputMessages(pe* root) {
        return (OutputMessages)LoadHandle(root);
    }

    /// <summary>
    /// Does the same load and cast as GetOutputMessages.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe OutputMessages PeekOutputMessages(pe* root) {
        return (OutputMessages)LoadHandle(root);
    }

    /// <summary>
    /// Frees the output messages handle and zeroes its slot, so later loads from it throw.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeOutputMessagesHandle(pe* root) {
        ReleaseHandle(root);
    }

    /// <summary>
    /// Writes a new handle into the slot without freeing any handle already stored there.
    /// </summary>
    internal static unsafe pe* InitOutputMessagesHandle(pe* root, OutputMessages messages) {
        StoreHandle(root, messages);
        return root;
    }

    [SecuritySafeCritical]
    internal static unsafe IParserManager GetParserManager(oi* root) {
        return (IParserManager)LoadHandle(root);
    }

    /// <summary>
    /// Keeps root's existing handle and retargets it to source's parser manager. The two slots then
    /// reach the same object through separate handles, and root must already hold a live handle.
    /// </summary>
    internal static unsafe oi* AssignParserManager(oi* root, oi* source) {
        IParserManager parserManager = GetParserManager(source);
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)root));
        handle.Target = parserManager;
        return root;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeParserManagerHandle(oi* root) {
        ReleaseHandle(root);
    }

    internal static unsafe oi* InitParserManagerHandle(oi* root, IParserManager parserManager) {
        StoreHandle(root, parserManager);
        return root;
    }

    [SecuritySafeCritical]
    internal static unsafe ObjectBaseCollection GetCollection(cn* root) {
        return (ObjectBaseCollection)LoadHandle(root);
    }

    internal static unsafe cn* InitCollectionHandle(cn* root, ObjectBaseCollection collection) {
        StoreHandle(root, collection);
        return root;
    }

    /// <summary>
    /// The reference block holds a flag at offset 0, which is 1 when a manager is set, and the
    /// manager pointer at offset 4.
    /// </summary>
    internal static unsafe CLexerManager* GetLexerManager(pf* reference) {
        return *(CLexerManager**)((byte*)reference + 4);
    }

    internal static unsafe pf* InitLexerManagerReference(pf* reference, CLexerManager* manager) {
        *(int*)reference = manager != null ? 1 : 0;
        *(CLexerManager**)((byte*)reference + 4) = manager;
        return reference;
    }

    /// <summary>
    /// The token accessors use this layout: text storage at 4, code at 8, position at 12, row at
    /// 16, column at 20 and char position at 24, within the 28 bytes CreateToken allocates.
    /// </summary>
    internal static unsafe void SetTokenPosition(TokenObject* token, int position, int row, int column, int charpos) {
        *(int*)((byte*)token + 12) = position;
        *(int*)((byte*)token + 16) = row;
        *(int*)((byte*)token + 20) = column;
        *(int*)((byte*)token + 24) = charpos;
    }

    internal static unsafe void SetTokenText(TokenObject* token, sbyte* text) {
        bhr((ATL.ho*)((byte*)token + 4), text);
    }

    internal static unsafe void SetTokenCode(TokenObject* token, int code) {
        *(int*)((byte*)token + 8) = code;
    }

    internal static unsafe void AppendTokenText(TokenObject* token, sbyte* text) {
        bif((ATL.ho*)((byte*)token + 4), text);
    }

    internal static unsafe sbyte* GetTokenText(TokenObject* token) {
        return bhg((ATL.hp*)((byte*)token + 4));
    }

    internal static unsafe int GetTokenCode(TokenObject* token) {
        return *(int*)((byte*)token + 8);
    }

    internal static unsafe int GetTokenPosition(TokenObject* token) {
        return *(int*)((byte*)token + 12);
    }

    internal static unsafe int GetTokenRow(TokenObject* token) {
        return *(int*)((byte*)token + 16);
    }

    internal static unsafe int GetTokenColumn(TokenObject* token) {
        return *(int*)((byte*)token + 20);
    }

    internal static unsafe int GetTokenCharPosition(TokenObject* token) {
        return *(int*)((byte*)token + 24);
    }

    /// <summary>
    /// These CObject helpers do nothing; GetObjectSelf only returns its argument.
    /// </summary>
    internal static unsafe void DumpObject(CObject* obj, CDumpContext* dc) {
    }

    internal static unsafe void AssertObjectValid(CObject* obj) {
    }

    internal static unsafe void SerializeObject(CObject* obj, CArchive* ar) {
    }

    internal static unsafe void ReleaseObject(CObject* obj) {
    }

    internal static unsafe CObject* GetObjectSelf(CObject* obj) {
        return obj;
    }

    /// <summary>
    /// Each of these helpers always throws and never returns normally.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException) {
        throw new d.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage) {
        throw new d.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException) {
        throw new d.ModuleLoadException(errorMessage, innerException);
    }

    internal static void RegisterModuleUninitializer(EventHandler handler) {
        ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Builds the Guid field by field from the 16 bytes: one 4-byte value, two 2-byte values and
    /// eight single bytes, read in the machine's byte order.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Guid _GUID_to_Guid(_GUID* guid) {
        byte* bytes = (byte*)guid;
        Guid result = new Guid(*(uint*)bytes, *(ushort*)(bytes + 4), *(ushort*)(bytes + 6), bytes[8], bytes[9], bytes[10], bytes[11], bytes[12], bytes[13], bytes[14], bytes[15]);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code() {
        return __scrt_native_dllmain_reason > 1u;
    }

    [SecuritySafeCritical]
    internal static unsafe int DoNothing(void* cookie) {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsInitialization() {
        return (bfc() && !aok) || (bfd() && !aor && __scrt_current_native_startup_state == default(__scrt_native_startup_state));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetInitializedFlag() {
        return aoi;
    }

    /// <summary>
    /// Each reset returns a single module flag or progress value to its default and changes nothing
    /// else.
    /// </summary>
    internal static void ResetUnloadCheckFlag() {
        aom = 0;
    }

    internal static void ResetUnloadingFlag() {
        aog = 0;
    }

    internal static void ResetStartupFlag() {
        aop = false;
    }

    internal static void ResetVtablesProgress() {
        aoq = default(d.Progress);
    }

    internal static void ResetNativeProgress() {
        aon = default(d.Progress);
    }

    internal static void ResetProcessProgress() {
        aoe = default(d.Progress);
    }

    internal static void ResetAppDomainProgress() {
        aoh = default(d.Progress);
    }

    /// <summary>
    /// Passes the failure text for this stage to bge, then runs bfg.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe void InitializeDefaultAppDomain(d.LanguageSupport* support) {
        bge((qb*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        bfg();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void InitializeUninitializer(d.LanguageSupport* support) {
        bge((qb*)support, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new EventHandler(DomainUnload));
    }

    [SecurityCritical]
    internal static void RunAppExitCallback() {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callback and clears aok. _cexit runs and the startup state is reset only when
    /// aoo is set. Both aoo and aor end up false, and the method returns 0.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int UninitializeNative(void* cookie) {
        _exit_callback();
        aok = false;
        if (aoo) {
            _cexit();
            __scrt_current_native_startup_state = default(__scrt_native_startup_state);
            aoo = false;
        }
        aor = false;
        return 0;
    }

    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal static void DomainUnload(object A_0, EventArgs A_1) {
        // Goes ahead only when aom is nonzero. The exchange on aog lets just the first caller
        // through until ResetUnloadingFlag clears it. The app exit callback runs on each pass,
        // while bfx runs only when decrementing aol reaches 0.
        if (aom != 0 && Interlocked.Exchange(ref aog, 1) == 0) {
            bool shouldDoCleanup = Interlocked.Decrement(ref aol) == 0;
            RunAppExitCallback();
            if (shouldDoCleanup) {
                bfx();
            }
        }
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void Cleanup(d.LanguageSupport* support, Exception innerException) {
        // Does the same countdown as DomainUnload but without the aom and aog checks. Any
        // exception is rethrown as a nested module load exception, with innerException as the
        // primary cause.
        try {
            bool shouldDoCleanup = Interlocked.Decrement(ref aol) == 0;
            RunAppExitCallback();
            if (shouldDoCleanup) {
                bfx();
            }
        }
        catch (Exception ex) {
            ThrowNestedModuleLoadException(innerException, ex);
        }
        catch {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    [SecurityCritical]
    internal static unsafe d.LanguageSupport* CreateLanguageSupport(d.LanguageSupport* support) {
        // Runs bgg on the block and returns the same pointer, so the caller keeps using its own
        // storage.
        bgg((qb*)support);
        return support;
    }

    [SecurityCritical]
    internal static unsafe void DestroyLanguageSupport(d.LanguageSupport* support) {
        bgf((qb*)support);
    }
}
