/*
 * Holds one dependency entry: a module's name, the version it is expected at, and whether it is a
 * built-in module.
 */
using System;

namespace Elderen.Patterns.Conversational.Helpers
{
	internal class ModuleDependency
	{
		public string Name { get; set; }	
		public Version Version { get; set; }
		public bool IsBuiltIn { get; set; }
		public ModuleDependency(string name,Version version, bool isBuiltIn)
		{
			Name = name;
			Version = version;
			IsBuiltIn = isBuiltIn;
		}
	}
}
