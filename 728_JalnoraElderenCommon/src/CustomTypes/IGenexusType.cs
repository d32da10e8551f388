using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// A data type with its content (the based-on object or generic id), size, sign and collection
	/// flag. The older name of IElderenType, which every newer caller uses.
	/// </summary>
	public interface IGenexusType : IDataType
	{
		object Content { get; set; }

		int Length { get; set; }

		int Decimals { get; set; }

		bool Signed { get; set; }

		bool IsCollection { get; set; }

		string GetName(KBModel model);
	}
}
