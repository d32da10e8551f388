// Stand-in for System.Drawing.IconLib.MultiIcon of IconLib.dll: a set of named icons.
using System.Collections.Generic;

namespace System.Drawing.IconLib
{
	public class MultiIcon : List<SingleIcon>
	{
		public SingleIcon Add(string iconName)
		{
			SingleIcon icon = new SingleIcon(iconName);
			Add(icon);
			return icon;
		}
	}
}
