using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// A value that names a data type: its kind, the category derived from the kind, and the text
	/// the model gives for it.
	/// </summary>
	public interface IDataType
	{
		eDBType DataType { get; set; }

		DataTypeCategory TypeCategory { get; }

		string GetDescription(KBModel model);
	}
}
