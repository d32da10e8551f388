using Jalnora.Architecture.Common.Resources;

namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// Strings of the knowledge base structure operations (its versions), read from the layer's messages.
	/// </summary>
	internal static class StructureResources
	{
		public static string RemoveActiveVersionIsntAllowed
		{
			get { return Messages.ResourceManager.GetString("RemoveActiveVersionIsntAllowed"); }
		}

		public static string RemoveSingleVersionIsNotAllowed
		{
			get { return Messages.ResourceManager.GetString("RemoveSingleVersionIsNotAllowed"); }
		}
	}
}
