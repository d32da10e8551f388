/*
 * Rewrites a service group's source into its interface form and returns true only when the text
 * changed.
 */
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Interface
{
	internal class ServiceGroupSource
	{
		internal static bool ExtractInterface(ServiceGroupSourcePart part)
		{
			string source = part.Source;
			part.Source = EldeRen.Grammar.ServiceGroupSource.SourceValidator.ConvertToInterface(part.Source, part.Module, part.Model.Objects, part.AllowedTypes, part.AllowedConstantTypes);
			return source != part.Source;
		}
	}
}
