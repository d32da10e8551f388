/*
 * An immutable description of one grid column. It holds the GUIObject that shows or edits the
 * cells, the title text, the title colours and font, the width, the accept and visible flags, and
 * a mapping name. The constructor sets all of these, and getters expose them.
 */
using System.Windows.Forms;
using com.elderen.uifactory;
namespace com.elderen.ui
{
	public class GXColumnDefinition
	{
		private GUIObject gui;
		private string title;
		private int titleForeGround;
		private int titleBackGround;
		private int width;
		private com.elderen.uifactory.IFont font;
		private bool accept;
		private bool visible;
		private string mappingName;

		/// <summary>
		/// Watch the parameter order: mappingName comes after title, and the title foreground comes
		/// before the title background.
		/// </summary>
		public GXColumnDefinition(GUIObject gui, string title,string mappingName, int titleForeGround,
			int titleBackGround, 
			int width, 
			com.elderen.uifactory.IFont font,
			bool accept,
			bool visible)
		{
			this.gui=gui;
			this.title=title;
			this.titleForeGround=titleForeGround;
			this.titleBackGround=titleBackGround;
			this.width=width;
			this.font=font;
			this.accept=accept;
			this.visible=visible;
			this.mappingName=mappingName;
		}
		public string getTitle()
		{
			return title;
		}
		public string getMappingName()
		{
			return mappingName;
		}
		/// <summary>
		/// Asks the GUIObject on every call instead of keeping the component.
		/// </summary>
		public GXComponent getGXComponent()
		{
			return gui.getGXComponent();
		}
		public GUIObject getGUIObject()
		{
			return gui;
		}
		/// <summary>
		/// Both colour getters return the title colours given to the constructor.
		/// </summary>
		public int getIBackground()
		{
			return titleBackGround;
		}
		public int getIForeground()
		{
			return titleForeGround;
		}
		public int getWidth()
		{
			return width;
		}
		public IFont getIFont()
		{
			return font;
		}
		public bool getAccept()
		{
			return accept;
		}
		public bool getVisible()
		{
			return visible;
		}

	}
}
