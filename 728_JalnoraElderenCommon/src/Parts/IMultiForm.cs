/*
 * Defines contracts for editing an object with several forms, each identified by the int id that
 * CreateForm returns and Select takes.
 */
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// Produces a unique control name from a base name, optionally starting with an index.
	/// </summary>
	public delegate string MultiForm_GetUniqueControlName(string baseControlName, bool startWithIndex);

	public interface IMultiFormEditor
	{
		int CreateForm(IMultiFormHandler handler);
		void Select(int formId);
		bool ControlNameExists(string lowercaseName, bool ignoreCurrent);
		
		void AddRootForm(IMultiFormHandler handler);
		void SetAsRootForm();

		void ConvertTo(IMultiFormHandler handler);

		bool IsRootForm { get; }
	}
}
