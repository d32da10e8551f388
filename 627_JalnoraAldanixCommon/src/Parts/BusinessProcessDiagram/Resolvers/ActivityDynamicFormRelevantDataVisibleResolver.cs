// Written from its callers: 742's resolver factories create it by name ("ActivityDynamicFormRelevantDataVisibleResolver, Jalnora.Aldanix.Common") for PWFTaskDynFormAppRelevantData.
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
	/// <summary>
	/// The relevant data that names the form is shown when the task takes its form from relevant data ("R").
	/// </summary>
	public class ActivityDynamicFormRelevantDataVisibleResolver : IVisibleResolver
	{
		private readonly string[] m_Dependencies = { "PWFTaskDynFormDeclType", "ResolversTrigger" };

		public bool IsVisible(IPropertyBag properties)
		{
			PropertyManager manager = properties as PropertyManager;
			Task task = manager == null ? null : manager.Owner as Task;
			return task != null && (properties.GetPropertyValue<string>("PWFTaskDynFormDeclType") == Aldanix.Common.Properties.Task.DynamicFormsDeclarationType_Values.RelevantData);
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}
	}
}
