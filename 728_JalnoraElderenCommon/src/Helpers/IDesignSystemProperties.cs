namespace Jalnora.Elderen.Common.Helpers
{
	/// <summary>
	/// The design system's property definitions, grouped by what they style.
	/// </summary>
	public interface IDesignSystemProperties
	{
		/// <summary>
		/// Group of a property definition: a class's properties, a font face's or a transform's.
		/// </summary>
		public enum Type
		{
			Class,
			Font,
			Transform
		}
	}
}
