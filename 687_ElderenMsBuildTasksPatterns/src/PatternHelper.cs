/*
 * Lookup helpers shared by the pattern tasks that turn string parameters into pattern definitions
 * and model objects. A value that parses as a GUID is looked up by id, and any other value is
 * looked up by name. On a null parameter or a failed lookup, the helper writes an error line to
 * the common output and returns null, so callers can simply return false.
 */
using System;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Architecture.Common.Services;
using Elderen.MsBuild.Tasks.Patterns.Resources;

namespace Elderen.MsBuild.Tasks.Patterns
{
	internal static class PatternHelper
	{
		public static PatternDefinition GetPattern(string pattern)
		{
			if (pattern == null)
			{
				CommonServices.Output.AddErrorLine( Messages.FormatMissingParameter( "Pattern" ) );
				return null;
			}

			PatternDefinition patternDefinition;
			Guid patternId;
			if (GuidString.TryParseGuid(pattern, out patternId))
			{
				patternDefinition = PatternEngine.GetPatternDefinition(patternId);
			}
			else
			{
				patternDefinition = PatternEngine.GetPatternDefinition(pattern);
			}
			if (patternDefinition == null)
			{
				CommonServices.Output.AddErrorLine( Messages.FormatPatternDefinitionNotFound( pattern ) );
			}
			return patternDefinition;
		}

		public static KBObject GetObject(KBModel model, string type, string name)
		{
			if (type == null)
			{
				CommonServices.Output.AddErrorLine( Messages.FormatMissingParameter( "Type" ) );
				return null;
			}
			KBObjectDescriptor descriptor;
			Guid typeId;
			if (GuidString.TryParseGuid(type, out typeId))
			{
				descriptor = KBObjectDescriptor.Get(typeId);
			}
			else
			{
				descriptor = KBObjectDescriptor.Get(type);
			}
			if (descriptor == null)
			{
				CommonServices.Output.AddErrorLine( Messages.FormatObjectDescriptorNotFound( type ) );
				return null;
			}

			return GetObject(model, descriptor, name);
		}

		/// <summary>
		/// This overload is for a type already known as a GUID, as when ApplyPattern passes a
		/// pattern's id.
		/// </summary>
		public static KBObject GetObject(KBModel model, Guid type, string name)
		{
			return GetObject(model, KBObjectDescriptor.Get(type), name);
		}

		/// <summary>
		/// Both public overloads end here: the name must be non-null, and the object is searched in
		/// the model by the descriptor's id and that name.
		/// </summary>
		private static KBObject GetObject(KBModel model, KBObjectDescriptor type, string name)
		{
			if (name == null)
			{
				CommonServices.Output.AddErrorLine( Messages.FormatMissingParameter( "Name" ) );
				return null;
			}
			KBObject obj = ObjectNameHelper.Get(model, type.Id, name);
			if (obj == null)
			{
				CommonServices.Output.AddErrorLine( Messages.FormatObjectNotFound( type.Description, name ) );
			}
			return obj;
		}
	}
}
