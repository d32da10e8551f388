/*
 * Maps a custom type id to a new editor instance on every call. ControlType, FilterDataType and
 * ParameterDataType are matched exactly, and any other id, including a case variant, returns null.
 */
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.QueryDashboard.CustomTypes
{
	/// <summary>
	/// Handle the Editor for custom types
	/// </summary>
	class QueryDashboardCustomTypeSupport : PatternCustomTypeSupport
	{
		public override IPatternCustomTypeEditor GetTypeEditor(string typeId)
		{
			if (typeId == "ControlType")
				return new ControlTypeEditor();
			else if (typeId == "FilterDataType")
				return new FilterDataTypeEditor();
			else if (typeId == "ParameterDataType")
				return new ParameterDataTypeEditor();
			else
				return null;
		}
	}
}
