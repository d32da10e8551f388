using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Extension methods that decide whether an optional part takes part in generation.
	/// </summary>
	public static class IOptionalPartExtensions
	{
		/// <summary>
		/// This method verifies if the optional part should be ignored during the generation process.
		/// It uses the default value of the DssMacros property of the part, which gathers the list
		/// of conditional compilation variables for which code should be filtered out (either the
		/// list of the variables that are actually defined in the object properties and the ones
		/// that are not, depending on the IncludeInSuperset property of the part).
		/// </summary>
		/// <typeparam name="T">The type of the part entity.</typeparam>
		/// <param name="part">The part to be tested.</param>
		/// <returns><value>true</value> if the part should not be considered, <value>false</value> otherwise.</returns>
		public static bool ShouldIgnorePart<T>(this KBPart<T> part) where T : Udm.Framework.Entity
		{
			// Check if the part should be ignored during the generation process.
			if (part.ObjectServices != null)
			{
				// The part is ignored as soon as any one of its DssMacros is defined, so the order
				// of the list only changes which macro ends the loop. An empty list, or a part
				// with no ObjectServices, keeps the part.
				foreach (string macro in part.DssMacros)
				{
					if (part.ObjectServices.IsDefined(macro))
						return true;
				}
			}

			return false;
		}
	}
}
