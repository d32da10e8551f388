/*
 * Toolbox entry for a component type. Its name is translated through the Messages resources, and
 * each read of DragDataObject builds a fresh drag payload holding a ToolboxItem created for the
 * type.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Resources;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Architecture.UI.Framework.Helper
{
	public class ToolboxItemFromType : IToolboxItem
	{
		private string name;
		private Icon image;
		private Type type;

		public ToolboxItemFromType(string name, Icon image, Type type)
		{
			// GetTranslatedName is virtual and is called here, so an override runs before a
			// derived class's constructor body.
			this.name = GetTranslatedName(name);
			this.image = image;
			this.type = type;
		}

		public virtual string GetTranslatedName(string name)
		{
			// ResourceManager.GetString returns null for a name that has no resource.
			return Messages.ResourceManager.GetString(name, Messages.Culture);
		}

		#region IToolboxItem Members

		public Icon Image
		{
			get 
			{
				return this.image;
			}
		}

		public string Name
		{
			get 
			{
				return this.name;
			}
		}

		public object DragDataObject
		{
			get
			{
				System.Drawing.Design.ToolboxItem toolboxItem = GetToolboxItem(this.type);

				DataObject dataObject = new DataObject();
				dataObject.SetData(typeof(System.Drawing.Design.ToolboxItem), toolboxItem);

				return dataObject;
			}
		}

		#endregion

		#region GetToolboxItem

		internal static System.Drawing.Design.ToolboxItem GetToolboxItem(Type toolType)
		{
			if (toolType == null)
				throw new ArgumentNullException("toolType");

			System.Drawing.Design.ToolboxItem result = null;

			// Public component types get an item from their ToolboxItemAttribute. A custom item
			// type is built with a Type constructor, or with a parameterless one followed by
			// Initialize. The None attribute yields null, and any other attribute yields a plain
			// ToolboxItem.
			if (toolType.IsPublic || toolType.IsNestedPublic)
			{
				if (typeof(IComponent).IsAssignableFrom(toolType))
				{
					// An abstract component yields no item here and falls through to the check
					// below.
					if (toolType.IsAbstract)
					{
						System.Diagnostics.Debug.Assert(!(typeof(Control).IsAssignableFrom(toolType)), "Could not create a ToolboxItem for abstract control type: " + toolType.FullName);
					}
					else
					{
						ToolboxItemAttribute toolboxItemAttribute = (ToolboxItemAttribute)TypeDescriptor.GetAttributes(toolType)[typeof(ToolboxItemAttribute)];
						if (toolboxItemAttribute != null && !toolboxItemAttribute.IsDefaultAttribute())
						{
							Type type = toolboxItemAttribute.ToolboxItemType;
							if (type != null)
							{
								ConstructorInfo constructor = type.GetConstructor(new Type[]
							    {
								    typeof(Type)
							    });
								if (constructor != null)
								{
									// If the custom type has neither constructor, the result stays
									// null.
									result = (System.Drawing.Design.ToolboxItem)constructor.Invoke(new object[]
								    {
									    toolType
								    });
								}
								else
								{
									constructor = type.GetConstructor(new Type[]
								    {

								    });
									if (constructor != null)
									{
										result = (System.Drawing.Design.ToolboxItem)constructor.Invoke(new object[0]);
										result.Initialize(toolType);
									}
								}
							}
						}
						else
						{
							if (toolboxItemAttribute.Equals(ToolboxItemAttribute.None))
							{
								System.Diagnostics.Debug.Assert(!(typeof(Control).IsAssignableFrom(toolType)), "Should not create a ToolboxItem for control type: " + toolType.FullName);
							}
							else
							{
								result = new System.Drawing.Design.ToolboxItem(toolType);
							}
						}
						return result;
					}
				}
			}
			// A type that is itself a ToolboxItem is instantiated, with non-public constructors
			// allowed; any failure is swallowed and null is returned.
			if (typeof(System.Drawing.Design.ToolboxItem).IsAssignableFrom(toolType))
			{
				try
				{
					result = (System.Drawing.Design.ToolboxItem)Activator.CreateInstance(toolType, true);
				}
				catch
				{
				}
			}
			return result;
		}
		#endregion

		public ToolBoxAction Select()
		{
			return ToolBoxAction.Drag;
		}
	}
}
