/*
 * Two control definitions count as equal when their directory, name and version all match, and the
 * hash mixes those same three values, so LINQ Union drops duplicates.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Packages.CalroRa.Services.UserControls
{
	internal class ControlDefinitionComparer : IEqualityComparer<ControlDefinition>
	{
		public bool Equals(ControlDefinition x, ControlDefinition y)
		{
			return x.DefinitionDirectory == y.DefinitionDirectory && x.Name == y.Name && x.Version == y.Version;
		}

		public int GetHashCode(ControlDefinition obj)
		{
			return obj.DefinitionDirectory.GetHashCode() + 31 * obj.Name.GetHashCode() + 17 * obj.Version.GetHashCode();
		}
	}
}
