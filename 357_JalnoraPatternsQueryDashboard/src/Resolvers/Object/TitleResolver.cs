/*
 * Supplies the default title for a dashboard object from its query's output format, with an empty
 * string otherwise. The base class is keyed by the Title constant.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
	class TitleResolver : MultipleVariablesStringResolver, IDefaultResolver
	{
		public TitleResolver() : base(Constants.Title) {
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			var kbObject = ResolverHelper.GetKBObject(properties);

			if (kbObject is QueryObject)
			{
				QueryObject query = kbObject as QueryObject;
				value = query.QueryStructurePart.DefaultOutputFormat.Title;
			}
			else
				value = "";

			return true;
		}

		#region IResolverImplementation

		/// <summary>
		/// No dependency keys are listed, unlike the other object resolvers here.
		/// </summary>
		public string[] GetDependencies()
		{
			return new string[0];
		}
		#endregion
	}
}
