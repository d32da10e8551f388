namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Asks whether to go on opening a knowledge base despite the warning; doNotWarnAgain tells
	/// whether the user wants this warning no more.
	/// </summary>
	public delegate bool ConfirmOpenHandler(string warning, out bool doNotWarnAgain);
}
