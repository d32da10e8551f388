/*
 * Drives the visibility of the drop-down options control's properties from its DropDownOptionsType
 * and related include flags. The factory hands a resolver bound to the name of each listed
 * property. That resolver's GetDependencies names the properties its rule reads, and IsVisible
 * applies the rule. GridTitleSettings shows most properties and gates the filter, data-list and
 * sort ones on their include flags. GridColumnsSelector shows only the icons, update button text
 * and selector values. Any other type hides every listed property.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace GeneXus.Extensions.FioriPackagesCommon.UCResolvers
{
	public class DropDownOptionsResolvers : BaseResolverFactory
	{
		public DropDownOptionsResolvers()
			: base()
		{
		}

		public override IVisibleResolver GetVisibleResolver(string propName)
		{
			// Each listed name gets its own resolver instance carrying that name; names outside
			// this list get null.
			switch (propName)
            {
                case "DropDownOptionsTitleSettingsIcons":
                case "IncludeSortASC":
                case "IncludeSortDSC":
                case "IncludeFilter":
                case "FilterType":
                case "FilterIsRange":
                case "IncludeDataList":
                case "AllowMultipleSelection":
                case "DataListType":
                case "DataListFixedValues":
                case "DataListProc":
                case "DataListGXProc":
                case "SortASC":
                case "SortDSC":
                case "LoadingData":
                case "CleanFilter":
                case "RangeFilterFrom":
                case "RangeFilterTo":
                case "NoResultsFound":
                case "DataListUpdateMinimumCharacters":
                case "UpdateButtonText":
                case "ColumnsSelectorValues":
                case "FixedFilters":
                case "SearchButtonText":
                    return new DropDownOptionsTitleSettingsVisibleResolver(propName);
                default:
					return null;

			}
		}

	}

	#region DropDownOptionsTitleSettings

	/// <summary>
	/// The same class serves every listed property; m_propName picks both the dependency list and
	/// the branch in IsVisible.
	/// </summary>
	internal class DropDownOptionsTitleSettingsVisibleResolver : IVisibleResolver
	{
		/// <summary>
		/// Both type values are compared exactly against DropDownOptionsType.
		/// </summary>
		private const String DROPDOWNOPTIONS_TYPE_GRIDTITLESETTINGS = "GridTitleSettings";//DropDownOptions_Type
		private const String DROPDOWNOPTIONS_TYPE_GRIDCOLUMNSSELECTOR = "GridColumnsSelector";//DropDownOptions_Type
		/// <summary>
		/// FixedValues is compared exactly. Dynamic is matched as a prefix by NoResultsFound,
		/// LoadingData and the proc entries, but exactly by DataListUpdateMinimumCharacters.
		/// </summary>
		private const String DROPDOWNOPTIONS_DATALIST_TYPE_FIXEDVALUES = "FixedValues";//DataList_Type
		private const String DROPDOWNOPTIONS_DATALIST_TYPE_DYNAMIC_QUERY = "Dynamic";//DataList_Type
		internal DropDownOptionsTitleSettingsVisibleResolver(string propName)
		{
			m_propName = propName;

		}
		string m_propName;

		#region Implementation of IVisibleResolver

		public string[] GetDependencies()
		{
			// Each list names the bag properties that the matching IsVisible branch reads.
			// FixedFilters and SearchButtonText have no case here and fall through to null.
			switch (m_propName)
			{
				case "IncludeSortASC":
				case "IncludeSortDSC":
				case "IncludeFilter":
				case "IncludeDataList":
                case "DropDownOptionsTitleSettingsIcons":
                case "UpdateButtonText":
                case "ColumnsSelectorValues":
                    return new string[] { "DropDownOptionsType" };
                case "FilterType":
				case "FilterIsRange":
					return new string[] { "DropDownOptionsType", "IncludeFilter"};
				case "AllowMultipleSelection":
				case "DataListType":
					return new string[] { "DropDownOptionsType", "IncludeDataList" };
				case "CleanFilter":
					return new string[] { "DropDownOptionsType", "IncludeDataList" , "IncludeFilter"};
					
				case "NoResultsFound":
				case "DataListUpdateMinimumCharacters":
					return new string[] { "DropDownOptionsType", "IncludeDataList", "DataListType", "IncludeFilter" };
					
				case "DataListFixedValues":
				case "DataListProc":
				case "DataListGXProc":
				case "LoadingData":
					return new string[] { "DropDownOptionsType", "IncludeDataList", "DataListType" };
				case "SortASC":
					return new string[] { "DropDownOptionsType", "IncludeSortASC" };
				case "SortDSC":
					return new string[] { "DropDownOptionsType", "IncludeSortDSC" };
				case "RangeFilterFrom":
				case "RangeFilterTo":
					return new string[] { "DropDownOptionsType", "IncludeFilter", "FilterIsRange" };
			}
			return null;
		}

		public bool IsVisible(IPropertyBag properties)
		{
			// A DropDownOptionsType matching neither constant, including null, goes to the default
			// branch and hides every property.
			switch (properties.GetPropertyValue<String>("DropDownOptionsType"))
			{
				case DROPDOWNOPTIONS_TYPE_GRIDTITLESETTINGS:
					switch (m_propName)
					{
						case "FilterType":
						case "FilterIsRange":
							return properties.GetPropertyValue<bool>("IncludeFilter");
						case "AllowMultipleSelection":
						case "DataListType":
							return properties.GetPropertyValue<bool>("IncludeDataList");
						case "NoResultsFound":
							// Example: with the data list on and DataListType Dynamic the property
							// shows even with the filter off. With FixedValues it needs
							// IncludeFilter too.
							return properties.GetPropertyValue<bool>("IncludeDataList") &&
								(properties.GetPropertyValue<string>("DataListType").StartsWith(DROPDOWNOPTIONS_DATALIST_TYPE_DYNAMIC_QUERY) ||
								properties.GetPropertyValue<bool>("IncludeFilter"));
						case "DataListFixedValues":
										return properties.GetPropertyValue<bool>("IncludeDataList") &&
											properties.GetPropertyValue<string>("DataListType") == DROPDOWNOPTIONS_DATALIST_TYPE_FIXEDVALUES;
						case "LoadingData":
						case "DataListProc":
						case "DataListGXProc":
										return properties.GetPropertyValue<bool>("IncludeDataList") &&
											properties.GetPropertyValue<string>("DataListType").StartsWith(DROPDOWNOPTIONS_DATALIST_TYPE_DYNAMIC_QUERY);
						case "DataListUpdateMinimumCharacters":
							// All three conditions are needed, and the type must equal Dynamic
							// exactly, so a longer value that starts with Dynamic hides it.
							return properties.GetPropertyValue<bool>("IncludeFilter") && properties.GetPropertyValue<bool>("IncludeDataList") &&  properties.GetPropertyValue<string>("DataListType") == DROPDOWNOPTIONS_DATALIST_TYPE_DYNAMIC_QUERY;
						case "CleanFilter":
							// Either the data list or the filter is enough to show the
							// clean-filter text.
							return properties.GetPropertyValue<bool>("IncludeDataList")|| properties.GetPropertyValue<bool>("IncludeFilter");
						case "SortASC":
							return properties.GetPropertyValue<bool>("IncludeSortASC");
						case "SortDSC":
							return properties.GetPropertyValue<bool>("IncludeSortDSC");
						case "RangeFilterFrom":
						case "RangeFilterTo":
							return properties.GetPropertyValue<bool>("IncludeFilter") && properties.GetPropertyValue<bool>("FilterIsRange");
						// Names with no rule, such as the include flags, the icons, FixedFilters
						// and SearchButtonText, are always shown for title settings.
						default:
							return true;
					}
                case DROPDOWNOPTIONS_TYPE_GRIDCOLUMNSSELECTOR:
                    // Only these three names show under the columns selector; every sort, filter
                    // and data-list property is hidden.
                    if (m_propName == "UpdateButtonText" || m_propName == "DropDownOptionsTitleSettingsIcons")
                        return true;
                    else
                        return m_propName == "ColumnsSelectorValues";
                default:
					return false;
			}
		}
		#endregion

	}
	#endregion
}
