// Written from its callers: 742's resolver factories create it by name ("ActivityDynamicFormsDeclarationTypeVisibleResolver, Jalnora.Aldanix.Common") for PWFTaskDynFormDeclType.
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// How a task declares its dynamic form is a property of tasks.
	/// </summary>
	public class ActivityDynamicFormsDeclarationTypeVisibleResolver : IVisibleResolver
	{
		private readonly string[] m_Dependencies = { "PWFTaskDynFormDeclType", "ResolversTrigger" };

		public bool IsVisible(IPropertyBag properties)
		{
			PropertyManager manager = properties as PropertyManager;
			Task task = manager == null ? null : manager.Owner as Task;
			return task != null && (true);
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}
	}
}
