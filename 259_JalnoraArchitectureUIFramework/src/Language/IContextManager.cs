using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// This service allows to provide the contexts of an intellisense by TypeRegister guid.
	/// </summary>
	/// <remarks>
	/// The editor uses the context to determine if the user is editing a variable, function,...
	/// and then uses the <see cref="GetTypesForContext"/> to get the list of types for the variable, 
	/// function,... Then with the type(s) obtains the members to show using <see cref="Services.IEnvironment.Editor.Recognize"/> and <see cref="Services.IEnvironment.Editor.LoadCompletionOptions"/>
	/// methods.
	/// </remarks>
	public interface IContextManager
	{
		/// <summary>
		/// Indicates if the context can be customized by the user.
		/// </summary>
		bool AllowContextCustomization { get; }

		/// <summary>
		/// Gets the context.
		/// </summary>
		/// <param name="sLine">The editor line.</param>
		/// <param name="nCol">The column of the carret.</param>
		/// <returns></returns>
		string GetStrForContextPopup(string sLine, int nCol);

		/// <summary>
		/// Gets the types for context.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <returns></returns>
		Guid[] GetTypesForContext(string context);
	}
}
