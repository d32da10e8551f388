namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Values of a control's Format property. Text, Html, RawHtml and TextWithMeaningfulSpaces are
	/// those of the Format_Values constants of the property sets; Default, GxEdit and DynamicText
	/// were made for this build (nothing in the tree gives them).
	/// </summary>
	public enum ControlFormat
	{
		Text = 0,
		Html = 1,
		RawHtml = 2,
		TextWithMeaningfulSpaces = 3,
		Default = 10,
		GxEdit = 11,
		DynamicText = 12
	}
}
