namespace Jalnora.Common.Wizard.Resources
{
	/// <summary>
	/// The wizard's own texts, looked up in its Messages resources for the current UI culture.
	/// </summary>
	public static class Messages
	{
		private static Jalnora.Common.Localization.CachingResourceManager resourceMan;

		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
					resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Common.Wizard.Resources.Messages", typeof(Messages).Assembly);
				return resourceMan;
			}
		}

		public static string Next { get { return ResourceManager.GetString("Next"); } }
		public static string Finish { get { return ResourceManager.GetString("Finish"); } }
		public static string EditConnection { get { return ResourceManager.GetString("EditConnection"); } }
		public static string Summary { get { return ResourceManager.GetString("Summary"); } }
		public static string Name { get { return ResourceManager.GetString("Name"); } }
		public static string Value { get { return ResourceManager.GetString("Value"); } }
	}
}
