// Written from its callers: 742's resolver factories create it by name ("ActivityDynamicFormDeclarationVisibleResolver, Jalnora.Aldanix.Common") for PWFTaskDynFormAppTxt.
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The dynamic form declared is shown when the task declares a fixed form ("F").
	/// </summary>
	public class ActivityDynamicFormDeclarationVisibleResolver : IVisibleResolver
	{
		private readonly string[] m_Dependencies = { "PWFTaskDynFormDeclType", "ResolversTrigger" };

		public bool IsVisible(IPropertyBag properties)
		{
			PropertyManager manager = properties as PropertyManager;
			Task task = manager == null ? null : manager.Owner as Task;
			return task != null && (properties.GetPropertyValue<string>("PWFTaskDynFormDeclType") != Aldanix.Common.Properties.Task.DynamicFormsDeclarationType_Values.RelevantData);
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}
	}
}
