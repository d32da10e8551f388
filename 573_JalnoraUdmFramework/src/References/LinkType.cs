namespace Jalnora.Udm.Framework.References
{
	/// <summary>
	/// Link kinds are plain int constants, so LinkType properties accept any int value.
	/// </summary>
	public sealed class LinkType
	{
		public const int UsedObject = 1;

		/// <summary>The name a model part gives a use of a category (EnvironmentsPart writes it as 1).</summary>
		public const int Uses = UsedObject;

		/// <summary>The name 691's KBObjectReferencesHelper gives an object's use of another object.</summary>
		public const int ObjectUsage = UsedObject;

		public const int Parent = 2;

		public const int Category = 3;

		public const int UsedEntity = 4;

		/// <summary>A value made for this build, after those above.</summary>
		public const int UsedClass = 5;
	}
}
