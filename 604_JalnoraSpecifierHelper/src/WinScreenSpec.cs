/*
 * Produces the screen specification lines for a Windows form. GetLines first asserts global facts
 * (popup offset, grid size, form class, screen PPI) and then returns a lazy enumerator that walks
 * the form definition's element tree depth-first. Each element is wrapped, numbered in visit order
 * and linked to its parent, and its lit_i line is yielded after the lines of all its descendants.
 * Because the walk is lazy, the wrappers' own asserts run only as the enumerator is consumed,
 * after the global facts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Specifier.Helper
{
	internal class WinScreenSpec : ToProlog.BaseScreenSpec
	{
		/// <summary>
		/// Zero selects the default form class; any other value looks up that generator's form
		/// class.
		/// </summary>
		private int m_generatorId;

		[DllImport("user32", EntryPoint="GetDC")]
		internal static extern IntPtr GetDC(IntPtr hwnd);

		[DllImport("User32.dll", EntryPoint="ReleaseDC")]
		internal static extern int ReleaseDC(IntPtr hwnd, IntPtr dc);

		private WinFormPart m_winForm;

		/// <summary>
		/// Shared by all instances and empty until first measured.
		/// </summary>
		private static Point s_framePpi;

		public WinScreenSpec(WinFormPart part, int generatorId)
		{
			this.m_winForm = part;
			this.m_generatorId = generatorId;
		}

		protected override bool Validate(OutputMessages msgs)
		{
			// Having no form part counts as valid.
			return this.m_winForm == null || this.m_winForm.Validate(msgs);
		}

		/// <summary>
		/// Reads the screen DPI once through a screen device context and rounds it; later calls
		/// return the cached value.
		/// </summary>
		private static Point GetFramePPI()
		{
			if (WinScreenSpec.s_framePpi.IsEmpty)
			{
				IntPtr dc = GetDC(IntPtr.Zero);
				using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHdc(dc))
				{
					WinScreenSpec.s_framePpi.X = (int)System.Math.Round((double)graphics.DpiX);
					WinScreenSpec.s_framePpi.Y = (int)System.Math.Round((double)graphics.DpiY);
				}
				ReleaseDC(IntPtr.Zero, dc);
			}
			return WinScreenSpec.s_framePpi;
		}

		protected override System.Collections.Generic.IEnumerator<string> GetLines()
		{
			if (this.m_winForm == null)
			{
				// A missing part is replaced by a new empty WinFormPart so a form class and
				// definition can still be resolved.
				this.m_winForm = KBObjectPart.Create<WinFormPart>(null);
			}
			FormClass formClass;
			if (this.m_generatorId == 0)
			{
				formClass = FormClassManager.GetDefault(this.m_winForm);
			}
			else
			{
				formClass = FormClassManager.GetFormClass(this.m_generatorId, this.m_winForm);
			}
			Global.Prolog.Assert(AssertLines.popup_offset_i(0, 0));
			// Text forms use the text grid and form class 2; all others use the Windows grid and
			// form class 1.
			if (formClass.Type == FormType.Text)
			{
				Global.Prolog.Assert(AssertLines.grid_i(FormClass.TextGridSize.Width, FormClass.TextGridSize.Height));
				Global.Prolog.Assert(AssertLines.form_class_i(2, "app_phone"));
			}
			else
			{
				Global.Prolog.Assert(AssertLines.grid_i(FormClass.WinGridSize.Width, FormClass.WinGridSize.Height));
				Global.Prolog.Assert(AssertLines.form_class_i(1, "app_win"));
			}
			Global.Prolog.Assert(AssertLines.ppi_i(WinScreenSpec.GetFramePPI().X, WinScreenSpec.GetFramePPI().Y));
			FormDefinition definition = this.m_winForm.MyDocument.GetDefinition(formClass.Id);
			return new ElementLines((definition != null) ? definition.Canvas : null).GetEnumerator();
		}

		private class ElementLines
		{
			private readonly FormElement m_root;

			/// <summary>
			/// Starts at 1, so the root wrapper gets Id 1.
			/// </summary>
			private int m_nextId;

			public ElementLines(FormElement root)
			{
				this.m_root = root;
				this.m_nextId = 1;
			}

			public IEnumerator<string> GetEnumerator()
			{
				return this.GetLinesFromElement(null, this.m_root, 1).GetEnumerator();
			}

			private IEnumerable<string> GetLinesFromElement(IElemSpecWrapper parent, FormElement currentElem, int litContainerId)
			{
				IElemSpecWrapper elemSpecWrapper = ElemSpecFactory.CreateWrapper(currentElem);
				if (parent != null)
				{
					elemSpecWrapper.Parent = parent;
					parent.AddChild(elemSpecWrapper);
				}
				elemSpecWrapper.Id = this.m_nextId++;
				elemSpecWrapper.AssertBeforeLines(elemSpecWrapper.Id);

				if (currentElem is FormContainer)
				{
					int childLitContainerId;
					// Children use this element's Id as their lit container when it is one,
					// otherwise they inherit the enclosing container's id.
					if (elemSpecWrapper.IsLit_iContainer)
					{
						childLitContainerId = elemSpecWrapper.Id;
					}
					else
					{
						childLitContainerId = litContainerId;
					}
					foreach (FormElement child in ((FormContainer)currentElem).Elements)
					{
						foreach (string line in this.GetLinesFromElement(elemSpecWrapper, child, childLitContainerId))
						{
							yield return line;
						}
					}
				}

				// Emitted after the children, so a root (1) with children A (2) and B (3) yields
				// A, B, then root; the root reports parent id 1.
				if (elemSpecWrapper.HasLit_i)
				{
					yield return elemSpecWrapper.GetLit_i(elemSpecWrapper.Id, litContainerId, (parent != null) ? parent.Id : 1);
				}
				// Runs only once the consumer advances past this element's lit_i line.
				elemSpecWrapper.AssertAfterLines(elemSpecWrapper.Id);
			}
		}
	}
}
