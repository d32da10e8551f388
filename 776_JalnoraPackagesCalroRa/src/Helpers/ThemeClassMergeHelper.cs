/*
 * Performs a three-way merge of a string-list theme property into the result and always reports
 * success.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Packages.CalroRa.Helpers
{
	internal class ThemeClassMergeHelper : IMergePropertyHelper
	{
		/// <summary>
		/// Base items survive only if both sides kept them; then left additions, then right
		/// additions not in left, with duplicates dropped. Base [A,B,C], left [A,C,D], right
		/// [A,B,E] gives [A,D,E].
		/// </summary>
		public bool TryMergeProperty(PropDefinition def, PropertiesObject baseProp, PropertiesObject leftProp, PropertiesObject rightProp, PropertiesObject resultProp)
		{
			ThemeTypeList merged = new ThemeTypeList();

			ThemeTypeList baseList = baseProp.GetPropertyValue<ThemeTypeList>(def.Name);
			ThemeTypeList leftList = leftProp.GetPropertyValue<ThemeTypeList>(def.Name);
			ThemeTypeList rightList = rightProp.GetPropertyValue<ThemeTypeList>(def.Name);

			foreach (string str in baseList)
			{
				if (leftList.Contains(str) && rightList.Contains(str) && !merged.Contains(str))
				{
					merged.Add(str);
				}
			}

			foreach (string str in leftList)
			{
				if (!baseList.Contains(str) && !merged.Contains(str))
				{
					merged.Add(str);
				}
			}

			foreach (string str in rightList)
			{
				if (!baseList.Contains(str) && !leftList.Contains(str) && !merged.Contains(str))
				{
					merged.Add(str);
				}
			}

			resultProp.SetPropertyValue(def.Name, merged);
			return true;
		}
	}
}
