/*
 * Declares a combo list whose Add turns a data value and display text into an entry with a
 * write-only image and background and a read-only text.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Jalnora.Architecture.UI.Framework.Controls
{
	public interface IComboValue
	{
		Icon Image
		{
			set;
		}

		Color BackColor
		{
			set;
		}

		string Text
		{
			get;
		}
	}


	public interface IComboItem
	{
		void Clear();

		IComboValue Add(object dataValue, string displayText);
		
		IEnumerable<IComboValue> Values {get;}
	}
}
