using System.Drawing;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class BackColorDefaultResolver : Jalnora.Common.Properties.IDefaultResolver
	{
		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag properties, out object value)
		{
			//Il default per il colore di background delle variabili + SD deve prendere il valore di default dallo stile
			object themeStyle = ControlThemeParentResolver.Instance.GetParent(properties, "BackColor");
			// Without a theme style parent there is no default.
			if(themeStyle != null)
			{
				string backColor = Jalnora.Common.Properties.PropertyAccessor.GetValueString(themeStyle, "background_color");

				if(!string.IsNullOrEmpty(backColor))
				{
					// An unparseable color string is ignored and the resolver reports no default.
					try
					{
						value = new System.Drawing.ColorConverter().ConvertFromString(backColor);
						return true;
					}
					catch
					{
					}
				}
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
}
