using System.Collections;

using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Language
{
	///<summary>
	/// An entry in the expansion manager
	///</summary>
	public interface IExpansionEntry
	{
		///<summary>
		/// The entry key (shortcut)
		///</summary>
		string Key
		{
			// Shortcut typed to trigger the expansion. IExpansionManager.GetEntry looks entries up
			// by this value, so keys should be unique within a manager.
			get;
		}
	
		///<summary>
		/// The entry description
		///</summary>
		string Description
		{
			// Human-readable text describing the entry. It is separate from Key.
			get;
		}
	
		/// <summary>
		/// Gets the text to replace.
		/// </summary>
		/// <value>The text to replace.</value>
		string ReplaceText
		{
			// Text inserted as is. For substitution based on the object and variable values, use
			// GetReplaceText instead.
			get;
		}

		/// <summary>
		/// Gets the text to replace.
		/// </summary>
		/// <value>The text to replace.</value>
		string GetReplaceText(KBObject kbObject, IDictionaryEnumerator variablesValues);

		/// <summary>
		/// Gets the variable definition.
		/// </summary>
		/// <value>The variable definition.</value>
		IEnumerable VariablesDefinition { get; }
		
		/// <summary>
		/// Gets a value indicating whether this instance has variables.
		/// </summary>
		/// <value><c>true</c> if this instance has variables; otherwise, <c>false</c>.</value>
		bool HasVariables{ get; }
		
		/// <summary>
		/// Gets the file where the entry is defined.
		/// </summary>
		/// <value>The file.</value>
		string File { get; }

		/// <summary>
		/// Gets or sets the category.
		/// </summary>
		/// <value>The category.</value>
		string Category { get; set; }
	
		/// <summary>
		/// Gets or sets a value indicating whether [show in toolbox].
		/// </summary>
		/// <value><c>true</c> if [show in toolbox]; otherwise, <c>false</c>.</value>
		bool ShowInToolbox { get; set; }
	}
}
