using System.Resources;

namespace Jalnora.Packages.Diagram
{
	/// <summary>
	/// The diagram package's messages. Written from its callers (the diagram document, editor, header
	/// shape and module references view): only the members they read, from the resources of this
	/// class's name, which the tree does not hold, so they stay empty.
	/// </summary>
	internal static class Messages
	{
		private static ResourceManager resourceMan;

		private static string Get(string name)
		{
			if (resourceMan == null)
				resourceMan = new ResourceManager("Jalnora.Packages.Diagram.Messages", typeof(Messages).Assembly);
			try { return resourceMan.GetString(name) ?? string.Empty; }
			catch (MissingManifestResourceException) { return string.Empty; }
		}

		public static string PauseEventsCounterMismatch { get { return Get("PauseEventsCounterMismatch"); } }
		public static string Doubleclicktoopenobject { get { return Get("Doubleclicktoopenobject"); } }
		public static string NoReferencedObjects { get { return Get("NoReferencedObjects"); } }
		public static string InterfacePublic { get { return Get("InterfacePublic"); } }
		public static string InterfaceInternal { get { return Get("InterfaceInternal"); } }
		public static string InterfacePrivate { get { return Get("InterfacePrivate"); } }

		/// <summary>The caption over the referencing module's objects; {0} is its name.</summary>
		public static string FormatModuleReferencesFrom(object name)
		{
			return string.Format(Get("FormatModuleReferencesFrom"), name);
		}

		/// <summary>The caption over the referenced module's objects; {0} is its name.</summary>
		public static string FormatModuleReferencesTo(object name)
		{
			return string.Format(Get("FormatModuleReferencesTo"), name);
		}
	}
}
