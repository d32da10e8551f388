/*
 * Gathers string constants, each equal to its own field name, so code can share these names
 * instead of repeating literals.
 */
using System;

namespace Jalnora.Patterns.WorkWithDevices.Copy
{
	public static class SettingsElements
	{
		public const string Config			= "Config";
		public const string Template		= "Template";
		public const string Platforms		= "Platforms";
		public const string Platform		= "Platform";
		public const string Labels			= "Labels";
		public const string StandardActions	= "StandardActions";
		public const string Action			= "Action";
	}
}
