/*
 * Holds a column's name, description and width, all readonly and fixed when it is constructed.
 */
namespace Jalnora.Architecture.UI.Framework.Services.Comparer
{
	public class DiffColumn
	{
		public readonly string Name;
		public readonly string Description;
		public readonly int Width;
		
		/// <summary>
		/// The name doubles as the description.
		/// </summary>
		public DiffColumn(string name, int width) : this(name, name, width) {}
		
		public DiffColumn(string name, string description, int width)
		{
			Name = name;
			Description = description;
			Width = width;
		}
	}
}
