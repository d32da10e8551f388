namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// How a <see cref="StructPosition"/> relates to its reference item.
	/// </summary>
	public enum RefTypeEnum
	{
		Undefined,
		Root,
		FirstChildOf,
		LastChildOf,
		After,
		Before
	}
}
