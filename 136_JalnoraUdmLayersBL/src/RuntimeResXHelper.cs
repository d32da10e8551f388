using System.Resources;

namespace Jalnora.Udm.Layers.BL
{
	/// <summary>
	/// Reads the business layer's texts, named "Group.Name", from its runtime resources.
	/// </summary>
	public static class RuntimeResXHelper
	{
		private static readonly ResourceManager resources = new ResourceManager("Jalnora.Udm.Layers.BL.Resources.Runtime", typeof(RuntimeResXHelper).Assembly);

		public static string GetString(string name)
		{
			return resources.GetString(name);
		}
	}
}
