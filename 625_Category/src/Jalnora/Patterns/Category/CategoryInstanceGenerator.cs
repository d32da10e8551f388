// Written from its caller: CategoryPattern.GetInstanceGenerator gives it to the engine, which
// asks it for the default instance when the pattern is applied to a transaction. No file of the
// tree says what the Category default adds beyond the element defaults, so the default instance
// is a new CategoryInstance (its attributes' and transactions' names as the settings give them,
// no attribute chosen yet) written to the instance.
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.Category
{
	/// <summary>
	/// Gives a Category instance its default data.
	/// </summary>
	public class CategoryInstanceGenerator : DefaultInstanceGenerator
	{
		public override void Generate(KBObject baseObject, PatternInstance instance)
		{
			CategoryInstance category = new CategoryInstance(instance.Model);
			category.SaveTo(instance);
		}
	}
}
