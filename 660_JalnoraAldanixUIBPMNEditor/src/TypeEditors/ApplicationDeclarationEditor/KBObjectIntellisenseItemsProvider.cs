using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Aldanix.Common.Controls;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.ApplicationDeclarationEditor
{
	class KBObjectIntellisenseItemsProvider : IIntellisenseItemsProvider
	{
		#region Privates members
		private const Keys CTRL_SPACE = Keys.Space | Keys.Control;
		private static readonly char SEPARATOR = '.';
		private static readonly Keys[] TRIGGER_KEYS = new Keys[] { Keys.OemPeriod, Keys.Space | Keys.Control };
		private const string IMG_KEY_METHOD = "MMethod";
		private const string IMG_KEY_PROPERTY = "MProperty";

		private ImageList m_ImageList;
		private List<Guid> m_Types;
		private List<Predicate<IKBObject>> m_Filters;
		#endregion

		#region Constructors
		public KBObjectIntellisenseItemsProvider(IEnumerable<Guid> types)
		{
			m_Types = new List<Guid>(types);
			// Module is always added to the requested types so that dotted paths can be walked
			// through modules; the icon list is then built from this extended set.
			m_Types.Add(typeof(Module).GUID);
			m_Filters = new List<Predicate<IKBObject>>();
			m_ImageList = CreateImageList();
		}
		#endregion

		#region Public members
		public ImageList ImageList
		{
			get { return m_ImageList; }
		}

		public IList<Predicate<IKBObject>> Filters
		{
			get { return m_Filters; }
		}
		#endregion

		#region IIntellisenseItemsProvider members
		/// <summary>
		/// Specifies whether the given key is a printable trigger.
		/// </summary>
		public bool IsPrintableTrigger(Keys trigger)
		{
			// Return true if current key combination indicates a printable trigger.
			return trigger == (Keys.Space | Keys.Control);
		}

		/// <summary>
		/// Specifies whether the given char is a separator char.
		/// </summary>
		public bool IsSeparatorChar(char c)
		{
			return (c == SEPARATOR);
		}

		/// <summary>
		/// Gets an enumerable object of keys (or key combinations) that may launch the Inteliisense list.
		/// </summary>
		public IEnumerable<Keys> TriggerKeys
		{
			get { return TRIGGER_KEYS; }
		}

		/// <summary>
		/// Gets the list of items to show in the Inteliisense.
		/// </summary>
		public IEnumerable<ImageListBoxItem> GetItems(string context, Keys trigger)
		{
			List<ImageListBoxItem> items = new List<ImageListBoxItem>();

			if (context != null && UIServices.Objects.Cache.IsAvailable)
			{
				KBModel model = UIServices.KB.WorkingEnvironment.DesignModel;

				// Obtener el elemento parcial a examinar.
				KBObject kbObject;
				string strMatch;

				// Member lookup runs on a period, or on Ctrl+Space when the text already ends with
				// the separator; otherwise the whole-name listing below is used.
				if (trigger == Keys.OemPeriod || (trigger == CTRL_SPACE && context.EndsWith(SEPARATOR.ToString())))
				{
					if (GetKBObject(model, context, out kbObject, out strMatch))
					{
						bool proceed = false;
						if (kbObject is Module)
						{
							// A period only lists module members when nothing follows the resolved
							// module, so "Mod." lists members but "Mod.x." does not.
							if (trigger != Keys.OemPeriod || string.IsNullOrEmpty(strMatch))
							{
								proceed = true;

								Module module = (Module)kbObject;

								// Members are listed one level deep only; remaining text with
								// another separator means an unresolved nested path, so the list
								// stays empty.
								if (strMatch.Contains(SEPARATOR))
								{
									// Doesn't match: Not returning anything
								}
								else
								{
									foreach (IKBObject obj in module.GetMembers(m_Types.ToArray()))
									{
										if (CheckFilters(obj))
											items.Add(new ImageListBoxItem(obj.Name, ImageList.Images.IndexOfKey(obj.Type.ToString())));
									}
								}
							}
						}

						// Runs only when the module branch did not apply, so a matched module
						// never falls through to the panel listing.
						if (!proceed && kbObject is PatternInstance && ((kbObject as PatternInstance).Type == ObjClass.WorkWithDevices))
						{
							// A trailing separator is dropped, so "Level." and "Level" look up the
							// same level name.
							if (strMatch.EndsWith(SEPARATOR.ToString()))
								strMatch = strMatch.Substring(0, strMatch.Length - 1);

							if (strMatch != string.Empty)
							{
								PatternInstanceElement level = KBObjectHelper.GetWWDevicesLevel((kbObject as PatternInstance), strMatch);

								// An unknown level name yields an empty list rather than the full
								// list of levels.
								if (level == null)
									return items;

								foreach (PatternInstanceElement panel in KBObjectHelper.GetWWDevicesLevelPanels(level))
								{
									items.Add(new ImageListBoxItem(panel.Type, ImageList.Images.IndexOfKey(IMG_KEY_PROPERTY)));
								}
							}
							else
							{
								foreach (string level in KBObjectHelper.GetWWDevicesLevelsNames(kbObject as PatternInstance))
								{
									items.Add(new ImageListBoxItem(level, ImageList.Images.IndexOfKey(IMG_KEY_PROPERTY)));
								}
							}
						}

						// Once an object is resolved, the result is returned here, even when
						// empty, so a resolved prefix never falls back to the whole-name listing.
						return items;
					}
				}

				if (trigger == CTRL_SPACE)
				{
					foreach (Guid type in m_Types)
					{
						foreach (IKBObject ikbObject in UIServices.Objects.Cache.GetAllOrderByName(model, type))
						{
							// The root module is left out of the listing by name, compared without
							// regard to case.
							if (ikbObject.Type == typeof(Module).GUID && ikbObject.Name.Equals("Root Module", StringComparison.InvariantCultureIgnoreCase))
								continue;

							if (CheckFilters(ikbObject))
								items.Add(new ImageListBoxItem(ikbObject.Name, ImageList.Images.IndexOfKey(ikbObject.Type.ToString())));
						}
					}
				}
			}

			return items;
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Ejecutar los filtros que determinan si un elemento se puede definir como espacio de nombre.
		/// </summary>
		private bool CheckFilters(IKBObject kbObject)
		{
			// All filters must accept the object; with no filters every object passes.
			foreach (var filter in m_Filters)
			{
				if (!filter(kbObject))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Crear la lista de iconos.
		/// </summary>
		private ImageList CreateImageList()
		{
			ImageList imageList = new ImageList();

			foreach (Guid type in m_Types)
			{
				KBObjectDescriptor objectDescriptor = KBObjectDescriptor.Get(type);
				// Icons are keyed by the type GUID string so items can find their image with
				// IndexOfKey(obj.Type.ToString()).
				imageList.Images.Add(type.ToString(), objectDescriptor.Icon);
			}

			// anadir iconos de propiedad y metodo
			imageList.Images.Add(IMG_KEY_PROPERTY, Resources.Images.Property);
			imageList.Images.Add(IMG_KEY_METHOD, Resources.Images.Method);

			return imageList;
		}

		/// <summary>
		/// Determina si un texto esta partido por el "." y además define hasta que punto es un elemento valido de la KB y que el elemento sea visible
		/// </summary>
		private bool GetKBObject(KBModel model, string text, out KBObject kbObject, out string trailText)
		{
			kbObject = null;
			trailText = text;

			string strText = text;
			// pos marks where the resolved prefix ends; at first it is the whole text, so
			// trailText becomes empty if the full text resolves.
			int pos = strText.Length - 1;

			// Buscamos el objeto hasta que sea uno valido de la KB y de los tipos usados
			ResolveResult resolve;
			Module module = model.RootModule;
			// The text is shortened one dotted level at a time until a prefix resolves to one of
			// the accepted types. For example, "A.B.c" tries "A.B.c", then "A.B", then "A".
			while (kbObject == null && !string.IsNullOrEmpty(strText))
			{
				try
				{
					if (model.Objects.ResolveName(module, null, strText, out resolve) && m_Types.Contains(resolve.Match.Type))
					{
						kbObject = resolve.Match;
						trailText = text.Substring(pos + 1);
						break;
					}
					else
					{
						// Quitar el ultimo nivel
						pos = strText.LastIndexOf(SEPARATOR);
						// With no separator left, LastIndexOf returns -1 and Substring throws; the
						// catch then empties the text, which ends the loop.
						strText = strText.Substring(0, pos);
					}
				}
				catch (Exception)
				{
					pos = strText.LastIndexOf(SEPARATOR);
					// A leading separator at position 0 also empties the text, so a name is never
					// resolved from an empty prefix.
					strText = pos > 0 ? strText.Substring(0, pos) : string.Empty;
				}
			}

			return kbObject != null ? true : false;
		}
		#endregion
	}
}
