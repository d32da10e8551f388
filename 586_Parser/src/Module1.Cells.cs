using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Factories;

// The module's own helpers that its builders and lexer callbacks call by their short names: the
// handle cells, the native heap, the token and line strings, the string storage and the lexer
// buffer.
internal unsafe partial class Module1
{
	internal static ObjectBase ati(cm* pp) { return GetObjectBase(pp); }

	internal static void atj(cm* pp) { DeleteObject(pp); }

	internal static ObjectBaseCollection atg(cn* pp) { return GetObjectBaseCollection(pp); }

	internal static void ath(cn* pp) { DeleteObject(pp); }

	internal static ObjectBase axd(cm* pp) { return SafeGetObjectBase(pp); }

	internal static void* @new(uint _Size) { return (void*)Marshal.AllocHGlobal((int)_Size); }

	internal static void delete(void* p)
	{
		if (p != null)
			Marshal.FreeHGlobal((IntPtr)p);
	}

	internal static void delete(void* p, uint _Size) { delete(p); }

	/// <summary>
	/// The unwind action of CreateToken: frees the 28-byte token block its constructor failed in.
	/// </summary>
	internal static void awy(void* p) { delete(p, 28u); }

	/// <summary>
	/// The token constructor: a zeroed 28-byte block whose text (offset 4) is a copy of text.
	/// </summary>
	internal static TokenObject* bed(TokenObject* b, sbyte* text)
	{
		for (int i = 0; i < 28; i++)
			((byte*)b)[i] = 0;
		bhr((ATL.ho*)((byte*)b + 4), text);
		return b;
	}

	/// <summary>
	/// Builds a word (newWord, or a new WordWithBlanks) from a lexer token: its text with the
	/// unsupported characters restored, its row and character position, and the token id unless
	/// KeepTokenId is given. A spaces token becomes the word's Blanks. A null token gives null.
	/// </summary>
	internal static cm* bby(CLexerManager* manager, WordWithBlanks newWord, TokenObject* obj, TokenObject* spaces, TokensIds nTokenId)
	{
		if (obj == null)
			return null;
		if (newWord == null)
			newWord = FactoryManager.Factory.GetWordWithBlanksFactory().CreateWordWithBlanksData();
		newWord.Text = RestoreUnsupportedCharacters(manager, GetTokenPosition(obj), GetTokenText(obj));
		CopyPosition(manager, obj, newWord);
		if (nTokenId != KeepTokenId)
			newWord.Token = (int)nTokenId;
		if (spaces != null)
		{
			Blank blank = FactoryManager.Factory.GetBlankFactory().CreateBlankData();
			blank.Text = RestoreUnsupportedCharacters(manager, GetTokenPosition(spaces), GetTokenText(spaces));
			CopyPosition(manager, spaces, blank);
			newWord.Blanks = blank;
		}
		return NewObjectReference(newWord);
	}

	// A string slot (4 bytes, like the cells) holds the handle of a pinned, null-terminated copy of
	// its characters; 0 is the empty string.

	/// <summary>Sets the string at b to a copy of text.</summary>
	internal static void bhr(ATL.ho* b, sbyte* text)
	{
		byte[] chars = new byte[StringLength(text) + 1];
		Marshal.Copy((IntPtr)text, chars, 0, chars.Length - 1);
		bhc((ATL.hl*)b);
		*(int*)b = GCHandle.ToIntPtr(GCHandle.Alloc(chars, GCHandleType.Pinned)).ToInt32();
	}

	/// <summary>Appends text to the string at b.</summary>
	internal static void bif(ATL.ho* b, sbyte* text)
	{
		sbyte* old = bhg((ATL.hp*)b);
		uint oldLength = StringLength(old);
		byte[] chars = new byte[oldLength + StringLength(text) + 1];
		Marshal.Copy((IntPtr)old, chars, 0, (int)oldLength);
		Marshal.Copy((IntPtr)text, chars, (int)oldLength, chars.Length - 1 - (int)oldLength);
		bhc((ATL.hl*)b);
		*(int*)b = GCHandle.ToIntPtr(GCHandle.Alloc(chars, GCHandleType.Pinned)).ToInt32();
	}

	private static readonly GCHandle EmptyString = GCHandle.Alloc(new byte[1], GCHandleType.Pinned);

	/// <summary>The characters of the string at b; valid until the string is set again.</summary>
	internal static sbyte* bhg(ATL.hp* b)
	{
		GCHandle handle = *(int*)b != 0 ? GCHandle.FromIntPtr(new IntPtr(*(int*)b)) : EmptyString;
		return (sbyte*)handle.AddrOfPinnedObject();
	}

	internal static sbyte* bie(ATL.hp* b) { return bhg(b); }

	/// <summary>Empties the string at b.</summary>
	internal static void bhc(ATL.hl* b)
	{
		if (*(int*)b != 0)
		{
			GCHandle.FromIntPtr(new IntPtr(*(int*)b)).Free();
			*(int*)b = 0;
		}
	}

	internal static void* apx(uint _Count, uint _Sz, bool _Try_aligned_allocation) { return @new(_Count * _Sz); }

	internal static void apy(void* _Ptr, uint _Count, uint _Sz) { delete(_Ptr, _Count * _Sz); }

	private static sbyte* StringChars(std.bz* b)
	{
		return *(uint*)((byte*)b + 20) >= 16u ? *(sbyte**)b : (sbyte*)b;
	}

	/// <summary>
	/// Releases the heap buffer of the string at b (when built and longer than the 16-byte inline
	/// buffer), keeping its first newsize characters inline, and leaves it with length newsize.
	/// </summary>
	internal static void ats(std.bz* b, bool _Built, uint _Newsize)
	{
		if (_Built && *(uint*)((byte*)b + 20) >= 16u)
		{
			sbyte* ptr = *(sbyte**)b;
			for (uint i = 0; i < _Newsize; i++)
				((sbyte*)b)[i] = ptr[i];
			apy(ptr, *(uint*)((byte*)b + 20) + 1u, 1u);
		}
		*(uint*)((byte*)b + 20) = 15u;
		*(uint*)((byte*)b + 16) = _Newsize;
		((sbyte*)b)[_Newsize] = 0;
	}

	/// <summary>Assigns to b at most _Count characters of _Right from position _Roff.</summary>
	internal static std.bz* atu(std.bz* b, std.bz* _Right, uint _Roff, uint _Count)
	{
		uint length = GetLength(_Right);
		if (_Roff > length)
			throw new ArgumentOutOfRangeException("_Roff");
		uint count = Math.Min(_Count, length - _Roff);
		sbyte* source = StringChars(_Right) + _Roff;
		ats(b, true, 0u);
		sbyte* target = (sbyte*)b;
		if (count >= 16u)
		{
			target = (sbyte*)apx(count + 1u, 1u, true);
			*(sbyte**)b = target;
			*(uint*)((byte*)b + 20) = count;
		}
		for (uint i = 0; i < count; i++)
			target[i] = source[i];
		target[count] = 0;
		*(uint*)((byte*)b + 16) = count;
		return b;
	}

	/// <summary>
	/// Empties the lexer buffer b: no characters read, the two end-of-buffer marks at its start,
	/// the read position back there, at the beginning of a line, status new.
	/// </summary>
	internal static void bao(gxgFlexLexer* yyg, yy_buffer_state* b)
	{
		*(int*)((int)(b) + 16) = 0;
		sbyte* buf = (sbyte*)(*(int*)((int)(b) + 4));
		buf[0] = 0;
		buf[1] = 0;
		*(int*)((int)(b) + 8) = (int)buf;
		*(int*)((int)(b) + 28) = 1;
		*(int*)((int)(b) + 36) = 0;
	}

	[DllImport("libc", EntryPoint = "read")]
	private static extern IntPtr read(int fd, sbyte* buf, UIntPtr count);

	/// <summary>Reads up to size bytes from the file descriptor fd into buf.</summary>
	internal static int bhn(int fd, sbyte* buf, int size) { return (int)read(fd, buf, (UIntPtr)size); }
}
