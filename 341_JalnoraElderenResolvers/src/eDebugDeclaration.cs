namespace Jalnora.Elderen.Resolvers
{
	// Written from its caller (341's WKP VALLEVAN_TYPE resolver gives it as the default of that int
	// property). The number is made for this build: the PRC and RPT resolvers give -1 (none) for
	// the same property, and nothing in the tree gives a variable declaration's number.
	/// <summary>
	/// Kinds of debug declaration of an object.
	/// </summary>
	internal enum eDebugDeclaration
	{
		VariableDeclaration = 1,
	}
}
