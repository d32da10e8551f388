/*
 * Declares the read-only criteria of an internal object browser filter: pattern and search text,
 * lists of namespaces, types, folders, categories and modules, and a submodule flag.
 * MatchesFilters tests one IKBObject against these criteria.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;

using System;
using System.Collections.Generic;

namespace Jalnora.Core.UI.ToolWindows
{
	interface IObjectBrowserFilter
	{
		string Pattern { get; }
		string Search { get; }
		List<string> Namespaces { get; }
		List<KBObjectDescriptor> Types { get; }
		List<Folder> Folders { get; }
		List<KBCategory> Categories { get; }
		List<Module> Modules { get; }
		Boolean IncludeSubmodules { get; }
		bool MatchesFilters(IKBObject kbObject);
	}
}
