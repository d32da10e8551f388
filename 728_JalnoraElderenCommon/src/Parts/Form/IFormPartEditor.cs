/*
 * Defines contracts for a form part editor and for visiting form elements. The editor exposes its
 * FormDocument, the KB object and document it edits, and inserts elements at InsertLocation.
 */
using System.Drawing;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Elderen.Common.Parts.Form
{
	public interface IFormPartEditor
	{
		FormDocument FormDocument { get; }

		void LoadFromDocument(FormDocument other);

		FormClass SelectedFormClass { get; }
		bool InsertElement(FormElement elem);
		Point InsertLocation { get; }

		KBObject Object { get; }
		IGxDocument Document { get; }
	}

	/// <summary>
	/// A visitor gets three calls per element, EnterVisitor, Visit and LeaveVisitor; each Accept
	/// implementation decides when they are made.
	/// </summary>
	public interface IElementVisitor
	{
		void EnterVisitor(IElementVisitable element);
		void Visit(IElementVisitable element);
		void LeaveVisitor(IElementVisitable element);
	}

	public interface IElementVisitable
	{
		void Accept(IElementVisitor visitor);
	}
}
