namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (the MODEL resolvers that test the model's type and user interface by
	// these names). The values are the ones the sibling MODEL resolvers compare by literal for the
	// same tests (MODELResolvers.cs: Compare(propertyBag, "ModelType", "Prototype") == 0 and
	// Compare(propertyBag, "UserInterface", "1") != 0; MODELLikeEscapeCharacterResolver.cs:
	// Compare(propertyBag, "ModelType", "Design") == 0): Compare gives 0 for a match.
	internal partial class MODELResourceResolverBase
	{
		protected const string PROP_MODELTYPE = "ModelType";
		protected const string PROP_USERINTERFACE = "UserInterface";
		protected const string KB_MODELTYPE_DESIGN = "Design";
		protected const string KB_MODELTYPE_PROTOTYPE = "Prototype";
		protected const string KB_USERINTERFACE_MOBILE = "1";

		/// <summary>
		/// What ResolverBase.Compare gives when the values match.
		/// </summary>
		protected static class CONSTS
		{
			public const int TRUE = 0;
		}
	}
}
