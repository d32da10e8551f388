namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Says what a custom type value is converted for, so converters can pick a different text form
	/// for each purpose.
	/// </summary>
	public enum CustomTypeConversion
	{
		Storage = 0,
		ImportExport = 1,
		UserInterface = 2,
		// Written from its callers: the conversion of values kept in the database (the stored form).
		Database = Storage,
		// Named by 706's PatternTreeTypeConverter: the text shown to the user.
		Presentation = UserInterface,
	}
}
