/*
 * Rewrites the position and size of elements on Text-type forms from pixels into character cells.
 * Convert looks up each definition's form class and visits only Text forms. Visit divides Left and
 * Width by the text grid cell width and Top and Height by its height, adding 1 to Width and Height
 * before dividing.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Elderen.Common.Parts.Form
{
	public class ConvertToCharVisitor : IElementVisitor
	{
		public void Convert(WinFormPart document)
		{
			foreach (KeyValuePair<int, FormDefinition> next in document.MyDocument.Definitions)
			{
				// Only process Text forms
				FormClass cls = FormClassManager.Get(document.Model, next.Key);
				// Definitions whose form class is not found are skipped.
				if (cls != null && cls.Type == FormType.Text)
					next.Value.Canvas.Accept(this);
			}
		}

		#region IElementVisitorMembers

		public void EnterVisitor(IElementVisitable element)
		{
		}

		public void Visit(IElementVisitable element)
		{
			FormElement elem = element as FormElement;
			if (elem != null)
			{
				ConvertProperty(elem, "Left", FormClass.TextGridSize.Width, 0);
				ConvertProperty(elem, "Top", FormClass.TextGridSize.Height, 0);
				ConvertProperty(elem, "Width", FormClass.TextGridSize.Width, 1);
				ConvertProperty(elem, "Height", FormClass.TextGridSize.Height, 1);
			}
		}

		private static void ConvertProperty(FormElement formElem, string propName, int pixelsPerChar, int adjust)
		{
			// Elements without the property keep it unchanged; the division is rounded through
			// MathHelper.RoundedIntegerDivision.
			if (formElem.ContainsPropertyDefinition(propName))
			{
				int pixels = formElem.GetPropertyValue<int>(propName);
				formElem.SilentSetPropertyValue(propName, MathHelper.RoundedIntegerDivision(pixels + adjust, pixelsPerChar));
			}
		}

		public void LeaveVisitor(IElementVisitable element)
		{
		}
		#endregion
	}
}
