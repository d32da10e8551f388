/*
 * Wraps one System.Drawing.Color as a serializable custom property value that converts through
 * TextColorConverter; the parameterless constructor starts it at Lime.
 */
namespace Jalnora.Elderen.Common.CustomTypes
{
	using System;
	using System.Drawing;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Converters;
	using System.ComponentModel;

	[Serializable]
	[TypeConverter(typeof(TextColorConverter))]
	[CustomPropertyFeel(Suggest = true)]
	public class TextColor
	{
	  private Color m_Color;
	  public TextColor()
	  {
		m_Color = Color.Lime;
	  }

	  public TextColor(Color color)
	  {
		m_Color = color;
	  }

	  public Color Color
	  {
		get { return m_Color; }
		set { m_Color = value; }
	  }
	}
}
