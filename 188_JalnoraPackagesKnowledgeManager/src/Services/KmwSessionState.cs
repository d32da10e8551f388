/*
 * Per-session state for knowledge manager work: a cancel flag and the imports and exports
 * registered in the session; the list references are fixed while their contents can change.
 */
using System.Collections.Generic;
using Jalnora.Udm.Framework;
using System.Xml.XPath;
using Mvp.Xml.Common.XPath;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.KnowledgeManager.Services
{
	internal class KmwSessionState
	{
		internal bool Cancel;
		internal readonly List<IKnowledgeManagerImport> Imports = new List<IKnowledgeManagerImport>();
		internal readonly List<IKnowledgeManagerExport> Exports = new List<IKnowledgeManagerExport>();
	}
}
