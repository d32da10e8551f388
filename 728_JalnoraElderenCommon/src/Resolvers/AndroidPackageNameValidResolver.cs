using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Rules of Android package names; a package name segment may not be a Java keyword.
	/// </summary>
	public class AndroidPackageNameValidResolver
	{
		private static readonly HashSet<string> s_JavaKeywords = new HashSet<string>(StringComparer.Ordinal)
		{
			"abstract", "assert", "boolean", "break", "byte", "case", "catch", "char", "class", "const",
			"continue", "default", "do", "double", "else", "enum", "extends", "final", "finally", "float",
			"for", "goto", "if", "implements", "import", "instanceof", "int", "interface", "long", "native",
			"new", "package", "private", "protected", "public", "return", "short", "static", "strictfp", "super",
			"switch", "synchronized", "this", "throw", "throws", "transient", "try", "void", "volatile", "while",
			"true", "false", "null"
		};

		/// <summary>
		/// Java's reserved words and literals (true, false, null), compared case-sensitively.
		/// </summary>
		public static bool IsJavaKeyword(string identifier)
		{
			return identifier != null && s_JavaKeywords.Contains(identifier);
		}
	}
}
