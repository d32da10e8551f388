using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The module's own native types, as fixed-layout blocks: the code reaches their fields by byte
// offset, so only the sizes (32-bit layout) are kept.

/// <summary>A 4-byte cell holding the GCHandle of one parsed ObjectBase.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct cm { }

/// <summary>A 4-byte cell holding the GCHandle of an ObjectBaseCollection.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct cn { }

/// <summary>The 4-byte root of the parser manager's GCHandle.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct oi { }

/// <summary>The 4-byte root of the output messages' GCHandle.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct pe { }

/// <summary>A flag and a lexer manager pointer.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct pf { }

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CCreateObjects { }

/// <summary>Lexer state: start state at 60, handle roots at 120 and 124, position, row and column
/// at 128 to 136, current token at 144, line buffer at 148.</summary>
[StructLayout(LayoutKind.Sequential, Size = 152)]
[NativeCppClass]
internal struct CLexerManager { }

/// <summary>Text at 4, code at 8, position at 12, row at 16, column at 20, char position at 24.</summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct TokenObject { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FlexLexer { }

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
internal struct gxgFlexLexer { }

/// <summary>Input file, character buffer at 4, read position at 8, size, characters read at 16,
/// own-buffer flag at 20, interactive at 24, line start at 28, fill flag at 32, status at 36.</summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct yy_buffer_state { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct YYSTYPE { }

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CObject { }

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct CArchive { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CDumpContext { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct tagVARIANT { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _GUID { }

/// <summary>The native view of d.LanguageSupport.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct qb { }

internal enum __scrt_native_startup_state
{
	uninitialized,
	initializing,
	initialized
}
