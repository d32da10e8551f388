namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Names of the properties kept with each version of an object, as the model's objects read
	/// them by key.
	/// </summary>
	public class VersionPropertyDefinition
	{
		private static readonly VersionPropertyDefinition s_Definition = new VersionPropertyDefinition();

		public static VersionPropertyDefinition Get()
		{
			return s_Definition;
		}

		public string DerivedType
		{
			get { return "DerivedType"; }
		}
	}
}
