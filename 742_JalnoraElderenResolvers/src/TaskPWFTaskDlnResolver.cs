/*
 * Defaults this property to the string "0,0,0", with a visibility rule that reads PWFTaskDead and
 * PWFTaskType.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskDlnResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "0,0,0";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag,"PWFTaskDead", false) == 0)
			{
				return false;
			}
			else if (this.TypedCompare(propertyBag,"PWFTaskType", "U") == 0)
			{
				return false;
			}
			return false;
		}

		/// <summary>
		/// Both inputs the rule checks, PWFTaskDead before PWFTaskType; every call shares this
		/// static array.
		/// </summary>
		private static string[] m_dependencies = new string[] {
			"PWFTaskDead",
			"PWFTaskType"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
