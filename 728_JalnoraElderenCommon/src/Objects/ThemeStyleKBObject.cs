/*
 * Adds a hidden internal type string, defaulting to "GxClass", to theme elements that take part in
 * a parent hierarchy. Children are found through references of link type Parent that point to this
 * object. Root walks up through the Parent chain, and GetAllDecendants walks down breadth-first
 * over Children. All three are lazy or computed on demand, so each call reads the current
 * references and parents in the model.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using System.Linq;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common.Objects
{
	public abstract class ThemeStyleKBObject : ThemeElementKBObject
	{
		private const string PROP_INTERNAL_TYPE = "ThemeElementInternalType";

		protected ThemeStyleKBObject(KBModel model, System.Guid type)
			: base(model, type)
		{
		}

		internal string InternalType
		{
			get
			{
				return this.GetPropertyValue<string>(PROP_INTERNAL_TYPE);
			}
			set
			{
				this.SetPropertyValue(PROP_INTERNAL_TYPE, value);
			}
		}

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);

			PropDefinition internalType = new PropDefinition(PROP_INTERNAL_TYPE, typeof(string))
			{
				DisplayName = "Internal type",
				Attributes = new System.Attribute[]
				{
					BrowsableAttribute.No
				},
				DefaultValue = "GxClass"
			};
			propDefinition.Add(internalType);
		}

		public IEnumerable<ThemeStyleKBObject> Children
		{
			get
			{
				KBModel model = this.Model;
				// With no model, no children are yielded.
				if (model != null)
				{
					foreach (var reference in this.GetReferencesTo(LinkType.Parent))
					{
						// Objects referring to this one that are not theme styles are skipped.
						ThemeStyleKBObject themeStyle = KBObject.Get(model, reference.From) as ThemeStyleKBObject;
						if (themeStyle != null)
						{
							yield return themeStyle;
						}
					}
				}
			}
		}

		public ThemeStyleKBObject Root
		{
			get
			{
				ThemeStyleKBObject root = this;
				// Stops at the first parent that is null or not a ThemeStyleKBObject; an object
				// with no such parent is its own root.
				ThemeStyleKBObject parent = this.Parent as ThemeStyleKBObject;
				while (parent != null)
				{
					root = parent;
					parent = parent.Parent as ThemeStyleKBObject;
				}
				return root;
			}
		}

		public IEnumerable<ThemeStyleKBObject> GetAllDecendants()
		{
			// Queue order gives breadth-first results: all direct children come before any
			// grandchild, for example A's children B and C come before B's child D.
			Queue<ThemeStyleKBObject> children = new Queue<ThemeStyleKBObject>(this.Children);
			while (children.Any())
			{
				ThemeStyleKBObject themeStyle = children.Dequeue();
				yield return themeStyle;
				foreach (ThemeStyleKBObject entity in themeStyle.Children)
				{
					children.Enqueue(entity);
				}
			}
		}

		protected static IEnumerable<T> GetAllRoots<T>(KBModel model) where T : ThemeStyleKBObject
		{
			// Same root rule as ThemeClass.GetRoots, usable by any style subtype: an empty or null
			// ParentKey.
			return ThemeElementKBObject.GetAll<T>(model).Where(themeClass => EntityKey.IsNullOrEmpty(themeClass.ParentKey));
		}
	}
}
