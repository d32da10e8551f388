/*
 * Turns a tree of design-file objects into a layout model of controls, name-unique and styled,
 * plus a table of navigation and button events. Text, bitmaps, shapes, groups and symbol instances
 * become controls added to the canvas at the top of m_Tables. A group that becomes a container is
 * pushed in VisitEnter and popped in VisitLeave, where a full-size background image is folded into
 * the canvas style and a grid gets a data provider. All events go into m_OutermostTable.Events,
 * and all styles go through m_ThemeFactory, so both must be set before the walk starts.
 * AddDataProvider merges repeated grid items into shared layouts, builds a field-type map and data
 * rows, and writes a Load event that loops over them.
 */
using DesignFileReader.Interfaces;
using DesignFileReader.Visitors.ElderenModel;
using LayoutEngines;
using System.Collections.Generic;
using DesignToGxml.Models.ElderenModel.Utils;
using DesignToGxml.Rules;
using System.Linq;
using DesignToGxml.Models.ElderenModel;
using System;
using System.Xml;
using System.Text;
using static DesignFileReader.Visitors.ElderenModel.ControlFactory;
using System.IO;
using System.Runtime.CompilerServices;
using DesignProtocol;
using DesignFileReader.Visitors.Common;
using Jalnora.Common.Diagnostics;

namespace DesignFileReader.Visitors
{
	/// <summary>
	/// Handlers check `this is PanelVisitor` in two places, so a PanelVisitor subclass changes how
	/// stencil names and tab controls are handled.
	/// </summary>
	public class ContainerVisitor : BaseVisitor
	{
		/// <summary>
		/// Used only by GetNameFromStringAndHash as the prefix for an empty name or one starting
		/// with a digit; None gives "Ctrl", any other value gives its own name, e.g. Web gives
		/// "Web".
		/// </summary>
		public enum ObjectLayout
		{
			None,
			Stencil,
			Web,
			SD,
			SDMenu,
			Image
		}

		/// <summary>
		/// Canvases being filled. The top one is the parent of every new control, and most Visit
		/// methods do nothing when the stack is empty.
		/// </summary>
		protected Stack<Canvas> m_Tables = new Stack<Canvas>();
		/// <summary>
		/// The top canvas receives id-to-control entries from AddControlNameToOverrideDictionary;
		/// while the stack is empty, no entries are recorded.
		/// </summary>
		protected Stack<Canvas> m_OuterStencils = new Stack<Canvas>();
		/// <summary>
		/// Lower-cased names already handed out, so name checks ignore case while returned names
		/// keep their case.
		/// </summary>
		protected HashSet<string> m_UsedControlNames = new HashSet<string>();
		protected HashSet<string> m_UsedObjectNames = new HashSet<string>();
		protected Dictionary<string, Dictionary<string, string>> m_SDTs = new Dictionary<string, Dictionary<string, string>>();
		protected Dictionary<string, List<Dictionary<string, string>>> m_DataProviders = new Dictionary<string, List<Dictionary<string, string>>>();
		/// <summary>
		/// Image names referenced by the images, placeholders and buttons created during the walk.
		/// </summary>
		public HashSet<string> UsedImages { get; set; } = new HashSet<string>();
		/// <summary>
		/// Keyed by the tab item names joined with ';', so later panels that show the same tab set
		/// reuse the first Tab control built for it.
		/// </summary>
		private Dictionary<string, Tab> m_Tabs = new Dictionary<string, Tab>();
		/// <summary>
		/// Owner of the Events dictionary every event method writes to, and the table whose
		/// ContentHolder and Tag are checked when groups are entered.
		/// </summary>
		protected Canvas m_OutermostTable;
		protected bool m_ImportForWeb = false;

		public bool ImportForWeb => m_ImportForWeb;
		public IStencilProvider StencilProvider { get; set; }
		public MasterIdVisitor MasterIdDictionary { get; set; }
		/// <summary>
		/// When true, tap event names not starting with '&amp;' get a "MainTable_" prefix, and grid
		/// Load events get the same prefix.
		/// </summary>
		public bool PanelsAsStencils { get; set; } = false;

		protected ThemeStyleFactory m_ThemeFactory;

		public ThemeStyleFactory GetThemeStyleFactory()
		{
			return m_ThemeFactory;
		}

		internal IKBModelProxy KBModelProxy { get; set; }
		public MenuProvider MenuProvider { get; set; } = null;

		public string GetControlNameFromString(string name)
		{
			return GetNameFromStringAndHash(name, m_UsedControlNames);
		}

		/// <summary>
		/// Builds a unique control name and records it in the hash. For example, if GetValidName
		/// yields "Button" and the hash already holds "button" and "button1", the loop tries
		/// "Button1" and then returns "Button2". The counter is always added to the base name, not
		/// to the last attempt, and the lower-cased result is added to the hash before returning.
		/// </summary>
		public static String GetNameFromStringAndHash(string name, HashSet<string> hash, ObjectLayout type = ObjectLayout.None)
		{
			// A null name is treated as empty, so it gets the type prefix below instead of
			// throwing.
			var baseName = name?.Trim()??"";
			if (string.IsNullOrEmpty(baseName) || char.IsDigit(baseName[0]))
			{
				baseName = (type == ObjectLayout.None ? "Ctrl" : $"{type}") + baseName;
			}

			baseName = SerializeAssets.GetValidName(baseName);

			var counter = 1;
			var retValue = baseName;
			// The lookup uses the lower-cased candidate, so "Button" and "button" count as the
			// same name.
			while (hash.Contains(retValue.ToLower()))
			{
				retValue = baseName + counter.ToString();
				counter++;
			}

			// Trailing underscores are removed only after the uniqueness loop, and the trimmed
			// form is what gets recorded.
			retValue = retValue.TrimEnd('_');

			hash.Add(retValue.ToLower());
			return retValue;
		}

		internal HashSet<string> UsedObjectNames()
		{
			return m_UsedObjectNames;
		}

		/// <summary>
		/// Builds a text control under the current canvas. The name decides the event form: a name
		/// Control.IsStatic accepts gets a plain tap event, any other gets an '&amp;' event.
		/// </summary>
		public override void Visit(IDesignFileText text)
		{
			if (m_Tables.Count <= 0)
				return;

			var parent = m_Tables.Peek();
			// The theme entry for the text is created before the control, whose caption is then
			// formatted through the same factory.
			m_ThemeFactory.CreateAndAdd(text);

			var control = ControlFactory.Create(GetControlNameFromString((text as IDesignPath).Name), text, parent);
			ControlFactory.AddTextAlingmentAsCellAlignment(text, control);
			control.ID = text.Id;
			control.Tag = text;
			control.UpdateFormatCaption(m_ThemeFactory);
			parent.AddControl(control);
			AddControlNameToOverrideDictionary(control);
			if (Control.IsStatic(control.Name))
			{
				AddTapEvent(control.Name, text);
			}
			else
			{
				// Control is not static in stencil, callback will be handled through editing the sdt.
				AddTapEvent($"&{control.Name}", text);
			}
		}

		/// <summary>
		/// Adds the bitmap as a slice of the current canvas and builds an image control for it,
		/// always with an '&amp;' tap event.
		/// </summary>
		public override void Visit(IDesignFileBitmap bmp)
		{
			if (m_Tables.Count <= 0)
				return;

			var parent = m_Tables.Peek();
			parent.AddSlice(bmp);
			m_ThemeFactory.CreateAndAdd(bmp);
			GxImage image = ControlFactory.Create(GetControlNameFromString((bmp as IDesignPath).Name), bmp, parent);
			image.Module = Module;
			image.IsSlice = bmp.IsSlice;
			image.ID = bmp.Id;
			image.Tag = bmp;
			AddControlNameToOverrideDictionary(image);
			AddTapEvent($"&{image.Name}", bmp);
			UsedImages.Add(image.Image);
			// When TryMaskImage returns true, the image already sits inside a new mask canvas that
			// was added to the parent, so adding it again is skipped.
			if (TryMaskImage(image, parent)) return;
			parent.AddControl(image);
		}

		/// <summary>
		/// The return value tells the walker whether to visit the group's children. It is true only
		/// when a grid or plain table was pushed onto m_Tables; VisitLeave pops it, guarded by
		/// ContainerCreated. The cases are tried in order: convention control, whole group exported
		/// as image, grid, tab, masked image, covering placeholder, plain table.
		/// </summary>
		public override bool VisitEnter(IDesignFileGroup group)
		{
			//Create new GxTable from group, push to tables stack
			if (m_Tables.Count <= 0)
				return false;

			var parent = m_Tables.Peek();

			if (ControlFactory.GetControlByConvention(group, MasterIdDictionary, out Control control, out var themePropertyKeys))
			{
				//this will create classes for themePropertyKeys
				m_ThemeFactory.CreateAndAddByConvention(themePropertyKeys, group, parent);
				switch (control)
				{
					// The convention matched but gave no control, so the group and its children
					// are dropped.
					case null:
						return false;

					// Navigation bars are kept only for web; there they fall out of the switch and
					// are built by the container path below.
					case NavigationBar _ when !ImportForWeb:
						return false;

					case NavigationBar _:
						break;

					// The first content holder met while the outermost table has a
					// ContainerVisitor becomes that table's ContentHolder, and its children are
					// not visited. Any later content holder goes through the container path and
					// may be marked as a slot.
					case ContentHolder ch when m_OutermostTable.ContainerVisitor != null && m_OutermostTable.ContentHolder == null:
						m_OutermostTable.ContentHolder = ch;
						parent.AddControl(ch);
						return false;

					case ContentHolder _:
						break;

					// Any other convention control gets a unique name, a button or tap event and
					// the group's theme class. Only Canvas-derived controls carry on to the
					// container handling below.
					default:
						control.Name = GetControlNameFromString(control.Name);
						if (control is Button button)
						{
							AddButtonEvent(control.Name, group);
							if (!string.IsNullOrEmpty(button.Image))
							{
								UsedImages.Add(button.Image);
							}
						}
						else if (!ControlFactory.ShouldSkipContainer(control))
						{
							AddTapEvent(control.Name, group);
						}
						control.ThemeClass = group.ThemeClass;
						AddControlNameToOverrideDictionary(control);
						parent.AddControl(control);

						if (!(control is Canvas))
						{
							return false;
						}
						break;
				}
			}

			if (m_Tables.Count == 0)
			{
				return false;
			}

			// A group exported as an image becomes one image control, and its children are not
			// visited.
			if (group.IsExportedAsImage())
			{
				CreateExportedImage(group, parent);
				return false;
			}

			var cleanGroupName = GetControlNameFromString((group as IDesignPath).Name);

			// A grid was already added to the parent in the default case above; here it is only
			// pushed, so the group's children land inside it and VisitLeave processes it.
			if (control is Grid grid)
			{
				grid.StencilProvider = StencilProvider;
				m_ThemeFactory.CheckWebGridClassReference(grid);
				m_Tables.Push(grid);
				group.ContainerCreated = true;
				return true;
			}

			// A tab is not pushed. HandleTabControl builds its pages itself, and the children are
			// not visited.
			if (control is Tab tb)
			{
				tb.StencilProvider = StencilProvider;
				HandleTabControl(tb);
				group.ContainerCreated = true;
				return false;
			}
			else if (m_ThemeFactory.IsMasked(group, out StyleElement themeProperties, out IDesignFileBitmap image))
			{
				image.ThemeClass = m_ThemeFactory.AddCompletedThemeAndReturnName(themeProperties);
				CopyFrameTo(group, image);
				GxImage imageControl = ControlFactory.Create(cleanGroupName, image, parent);
				imageControl.Module = Module;
				imageControl.ID = image.Id;
				imageControl.Tag = group;
				parent.AddControl(imageControl);
				AddControlNameToOverrideDictionary(imageControl);
				UsedImages.Add(imageControl.Image);
				return false;
			}

			// When a placeholder image covers the group, the group's children are not visited and
			// the tap goes to the image.
			GxImage coveringImage = AddPlaceHolderIfNeeded(parent, group);
			if (coveringImage != null)
			{
				AddTapEvent($"&{coveringImage.Name}", group);
				return false;
			}
			m_ThemeFactory.CreateAndAdd(group);
			var table = ControlFactory.Create(cleanGroupName, group, parent);
			table.ID = group.Id;
			table.Tag = group;
			// A content holder inside a symbol master is marked as a slot.
			table.IsSlot = m_OutermostTable.Tag is IDesignFileSymbolMaster && control is ContentHolder;
			AddControlNameToOverrideDictionary(table);
			parent.AddControl(table);
			m_Tables.Push(table);
			AddTapEvent(table.Name, group);
			group.ContainerCreated = true;

			return true;
		}

		private void CopyFrameTo(IDesignFileObject from, IDesignFileObject to)
		{
			to.FrameX = from.FrameX;
			to.FrameY = from.FrameY;
			to.FrameWidth = from.FrameWidth;
			to.FrameHeight = from.FrameHeight;
		}

		/// <summary>
		/// Pops only what VisitEnter pushed. An empty table that fills its parent and has neither a
		/// fixed width nor a fixed height is dissolved: its theme class and background image move
		/// to the parent canvas. Otherwise a full-size image is folded into the style, and a grid
		/// is processed, gets its data provider and gets tap events for its remaining items.
		/// </summary>
		public override void VisitLeave(IDesignFileGroup group)
		{
			//Pop created group executing the first table pending
			if (!group.ContainerCreated)
				return;

			var table = m_Tables.Pop();
			if (table.Controls.Count == 0
				&& ThemeStyleFactory.IsBackgroundSized(group, ((IDesignPath)group).Parent as IDesignFileContainer)
				&& !AlignUtils.IsFixedWidth(table) && !AlignUtils.IsFixedHeight(table))
			{
				var parent = m_Tables.Peek();
				if (parent != null)
				{
					parent.ThemeClass = table.ThemeClass;
					parent.BackgroundImage = table.BackgroundImage;
					parent.RemoveControl(table);
					return;
				}
			}

			BackgroundImageAsProperty(table);
			if (table is Grid grid)
			{
				grid.Process(group, StencilProvider);
				AddDataProvider(grid, group, true);
				foreach (Control ctrl in grid.Controls.Values)
				{
					AddTapEvent(ctrl.Name, group);
				}
			}
		}

		/// <summary>
		/// Replaces a child image that fills the canvas with a background in the canvas style. A
		/// missing, standard or shared style is not changed; a new style named after the canvas
		/// inherits from it, or from ExternalDesignTable when there is none. The new style is
		/// registered only if it gained properties and is not already in the theme.
		/// </summary>
		internal void BackgroundImageAsProperty(Canvas canvas)
		{
			var parentStyle = m_ThemeFactory.GetStyle(canvas.ThemeClass);

			if (parentStyle == null || parentStyle.Standard || parentStyle.Shared)
			{
				parentStyle = new StyleElement()
				{
					Name = canvas.Name,
					ParentName = parentStyle?.Name ?? $"{BaseStyle.ExternalDesignTable}"
				};
			}

			// With exactly one full-size child: a canvas child is handled recursively and returns
			// early without registering this canvas's style; an image child gives only its border
			// to the style and stays a child.
			if (canvas.Controls.Count == 1)
			{
				//Make sure the only control is the same size as the parent or dialog
				var first = canvas.Controls.First().Value;

				if (ThemeStyleFactory.IsBackgroundSized(first.Tag as IDesignFileObject, canvas.Tag as IDesignFileContainer))
				{
					switch (first)
					{
						case Canvas c:
							BackgroundImageAsProperty(c);
							return;

						case GxImage image:
							m_ThemeFactory.AddBorderProperties(parentStyle, image.Tag as IDesignFileObject);
							break;
					}
				}
			}
			else
			{
				// With several children, only the first one that fills the canvas is considered;
				// if none does, nothing changes.
				var strechedBackgroundControl = canvas.Controls
					.Select(x => x.Value)
					.FirstOrDefault(x => ThemeStyleFactory.IsBackgroundSized(x.Tag as IDesignFileObject, canvas?.Tag as IDesignFileContainer));

				if (strechedBackgroundControl == null)
				{
					return;
				}

				// A full-size wrapper canvas with an ExternalDesignTable class and a single child
				// built from the same design object is removed, and its child is used in its
				// place.
				if (strechedBackgroundControl is Canvas ctrl && ctrl.Controls.Count == 1 &&
					Enum.TryParse<BaseStyle>(ctrl.ThemeClass, out var style) && style == BaseStyle.ExternalDesignTable)
				{
					Control realControlParent = ctrl.Controls.Select(x => x.Value).First();
					if (realControlParent.Tag == ctrl.Tag)
					{
						canvas.RemoveControl(ctrl);
						strechedBackgroundControl = realControlParent;
					}
				}

				// The image is removed from the canvas. Its picture goes into the style, and into
				// BackgroundImage except for web, where the property is cleared. Its "&name" tap
				// event moves to the canvas.
				if (strechedBackgroundControl is GxImage bgImage)
				{
					canvas.RemoveControl(bgImage);
					canvas.BackgroundImage = m_ImportForWeb ? null : bgImage.QualifiedImage;
					m_ThemeFactory.AddBackgroundImageToStyle(parentStyle, bgImage.Image);
					m_ThemeFactory.AddBorderProperties(parentStyle, bgImage.Tag as IDesignFileObject);
					string tapEvent = "&" + bgImage.Name + TapEvent;
					// Move the image tap event to the canvas.
					if (m_OutermostTable.Events.ContainsKey(tapEvent))
					{
						m_OutermostTable.Events.Remove(tapEvent);
						AddTapEvent(canvas.Name, bgImage.Tag as IDesignFileObject);
					}
				}

				// A canvas without constraints takes them from the full-size child it absorbed.
				if (canvas.Constraints == Constraints.None)
					canvas.Constraints = strechedBackgroundControl.Constraints;
			}

			if (parentStyle.HasProperties() && !m_ThemeFactory.ThemeStyle.Contains(parentStyle))
			{
				canvas.ThemeClass = m_ThemeFactory.AddCompletedThemeAndReturnName(parentStyle);
			}
		}

		/// <summary>
		/// Returns a placeholder image that covers the group, or null when none is needed. One is
		/// made only when the group does not fill its parent, has no single full-size rectangle or
		/// shape child, has at least one shape that is hidden or not exported as an image, and has
		/// at least one non-shape child that is hidden.
		/// </summary>
		internal GxImage AddPlaceHolderIfNeeded(Canvas table, IDesignFileContainer group)
		{
			var children = ((group as IDesignContainer)?.GetChildren());

			if (children == null)
				return null;

			if (ThemeStyleFactory.IsBackgroundSized(group, (group as IDesignPath).Parent as IDesignFileContainer))
				return null;

			// If group has a square child filling it entirely and carrying the properties, then no need for an image
			if (children.Count == 1 && (children[0] is IDesignFileRectangle)
				&& ThemeStyleFactory.IsBackgroundSized(children[0], group))
			{
				return null;
			}

			var children2 = children.Where(x => x is IDesignFileShapeGroup || x is IDesignFileShapePath).ToList();

			if (children2.Count == 1 && ThemeStyleFactory.IsBackgroundSized(children2[0], group))
				return null;

			// only element exports as image?
			if (children2.Count == 0 || children2.All(x => x.IsVisible && x.IsExportedAsImage()))
				return null;

			// Are all other elements visible?
			if (children.Except(children2).All(x => x.IsVisible))
				return null;

			// The image is named after the last '/' segment of the group path with spaces turned
			// into underscores, e.g. "Cards/Main card" gives "Main_card" before GetValidName.
			var groupNames = (group as IDesignPath).Name.Replace(" ", "_").Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
			var gxImage = ControlFactory.CreatePlaceHolder(SerializeAssets.GetValidName(groupNames[groupNames.Length - 1]), group, table);
			gxImage.Module = Module;
			gxImage.Tag = group;
			gxImage.ThemeClass = m_ThemeFactory.AddCompletedThemeAndReturnName(m_ThemeFactory.CreateExportedBitmap(group));
			table.AddControl(gxImage);
			UsedImages.Add(gxImage.Image);

			return gxImage;
		}

		/// <summary>
		/// Builds a control for a symbol instance whose parent is a container. A convention match
		/// other than null or a web navigation bar is finished and returned directly. Otherwise a
		/// hidden instance is dropped, and a visible one becomes a stencil from StencilProvider,
		/// styled from the exported bitmap or from the instance/master difference. Its overridable
		/// controls get events and override names wired up. The stencil is added only if it
		/// renders; if not, its style is removed.
		/// </summary>
		public override void Visit(IDesignFileSymbolInstance symbolInstance)
		{
			if (m_Tables.Count <= 0)
				return;

			if (!((symbolInstance as IDesignPath).Parent is IDesignFileContainer))
				return;

			var parent = m_Tables.Peek();
			if (ControlFactory.GetControlByConvention(symbolInstance, MasterIdDictionary, out var control, out var themePropertyKeys))
			{
				//this will create classes for themePropertyKeys
				m_ThemeFactory.CreateAndAddByConvention(themePropertyKeys, symbolInstance, parent);
				switch (control)
				{
					// A navigation bar outside web import is dropped entirely; on web, as with
					// null, it goes through the generic stencil path.
					case NavigationBar _ when !ImportForWeb:
						return;
					case NavigationBar _:
					case null:
						break;
					default:
						control.Name = GetControlNameFromString(control.Name);
						control.Tag = symbolInstance;
						if (control is Button button)
						{
							AddButtonEvent(control.Name, symbolInstance);
							if (!string.IsNullOrEmpty(button.Image))
							{
								UsedImages.Add(button.Image);
							}
						}
						else
						{
							AddTapEvent(control.Name, symbolInstance);
						}
						control.StencilMaster = symbolInstance.SymbolID;
						control.OverridesValues = symbolInstance.GetOverridesValues();
						control.ThemeClass = symbolInstance.ThemeClass;
						AddControlNameToOverrideDictionary(control);
						parent.AddControl(control);
						return;
				}

			}
			if (!symbolInstance.IsVisible) return;

			var master = MasterIdDictionary.GetContainer(symbolInstance.SymbolID);

			var stencil = this.StencilProvider.CreateStencil(symbolInstance);
			AddControlNameToOverrideDictionary(stencil);
			var exportedAsImage = master?.IsExportedAsImage() ?? false;

			// When the master is exported as an image, the stencil style comes from the exported
			// bitmap.
			if (exportedAsImage)
			{
				var image = m_ThemeFactory.CreateExportedBitmap(symbolInstance);
				stencil.ThemeClass = m_ThemeFactory.AddCompletedThemeAndReturnName(image);
				var children = (master as IDesignContainer).GetChildren();
				if (children.Count == 1)
				{
					// If the master's only child is a filled rectangle or oval whose style adds
					// properties beyond the image's, the stencil is wrapped in a "Mask_" canvas.
					// The canvas takes the stencil's position, size and constraints, and the
					// stencil moves to 0,0 with no constraints.
					if (children.First() is IDesignFileShapePath shapePath && (shapePath is IDesignFileRectangle || shapePath is IDesignFileOval)
						&& shapePath.GetFillImage() != null)
					{
						var maskStyle = m_ThemeFactory.CreateWithParent(shapePath);
						maskStyle.DefaultParentProperties(image);
						if (maskStyle.HasProperties())
						{
							//mask the symbol instance by wrapping it into a container and another exported table for that properties
							var table = ControlFactory.Create($"Mask_{stencil.Name}", shapePath, parent);
							table.ThemeClass = m_ThemeFactory.AddCompletedThemeAndReturnName(maskStyle);
							table.X = stencil.X;
							table.Y = stencil.Y;
							table.Width = stencil.Width;
							table.Height = stencil.Height;
							table.Constraints = stencil.Constraints;
							stencil.X = LayoutUnit.Absolute(0);
							stencil.Y = LayoutUnit.Absolute(0);
							stencil.Constraints = Constraints.None;
							table.AddControl(stencil);
							stencil = table;
						}
					}
				}
			}
			else
			{
				var properties = m_ThemeFactory.Create(symbolInstance, master);
				m_ThemeFactory.AddCompletedThemeAndReturnName(properties);
				// The instance style is always registered, but the stencil uses it only when it is
				// non-standard and differs from the master's class.
				if (!properties.Standard && !properties.Name.Equals(master.ThemeClass))
				{
					stencil.ThemeClass = properties.Name;
				}
				// A panel visitor renames the stencil after the instance name with spaces removed,
				// first freeing the old name from the used-name set.
				if (this is PanelVisitor panelVisitor)
				{
					panelVisitor.m_UsedControlNames.Remove(stencil.Name.ToLower());
					stencil.Name = GetControlNameFromString((symbolInstance as IDesignPath).Name.Replace(" ", ""));
				}

				if (stencil.StencilProvider.GetStencilModelObject(stencil.StencilMaster) is Canvas stencilGxTable)
				{
					// Each entry is (id, prefix, control), with nested stencil ids joined by '/';
					// see GetNestedOverridables.
					var distinctOverrides = GetNestedOverridables(stencilGxTable.OverrideableControls()).Distinct();

					//Set the events for those non-static fields that has an event
					if (symbolInstance is IDesignContainer idsc)
					{
						// Every descendant that links to an artboard is matched to the overridable
						// control whose ID ends its Id. A button match gets a button event; any
						// other match gets a tap event named "<stencil>_<control>". With no match,
						// ctrl is null and nothing is added.
						foreach (var child in from child in Navigate(idsc.GetChildren())
											  where child.GetDestinationArtboardID()?.Length > 0
											  select child)
						{
							(_, _, Control ctrl) = distinctOverrides.FirstOrDefault(x => child.Id.EndsWith(x.ctrl.ID));
							if (ctrl is Button)
							{
								AddButtonEvent(ctrl.Name, child);
								continue;
							}
							if (ctrl != null)
							{
								AddTapEvent(stencil.Name + "_" + ctrl.Name, child);
							}
						}

						//Set maxHeight to avoid tall cells
						foreach (var ov in distinctOverrides.Where(ov => ov.ctrl is GxImage ctrl && ThemeStyleFactory.IsBackgroundSized(ctrl.Tag as IDesignFileObject, master)))
						{
							// Overridable images that fill the master get an "<id>_maxHeight"
							// override equal to the stencil's height.
							var overrideValue = new OverrideValue()
							{
								OverrideName = $"{ov.id}_maxHeight",
								Value = stencil.Height.Value.ToString()
							};

							stencil.OverridesValues.Add(overrideValue);
						}
					}

					//Set the events for those overridable fields within a deeper structure,
					//so some interesting controls can be marked as overridable.
					var toChange = distinctOverrides.Select(x => new { control = x.ctrl, container = x.ctrl?.Tag as IDesignFileContainer })
						.Where(x => !(x.control is Canvas) && x.container != null && !x.container.IsExportedAsImage())
						.SelectMany(x => Navigate((x.container as IDesignContainer).GetChildren()).Select(c => new { id = c.Id, control = x.control }))
						.ToDictionary(x => x.id, x => x.control);
					// toChange maps the Id of every descendant of a non-canvas overridable control
					// whose tag is a container not exported as an image to that control. Those
					// controls are registered in the master's override dictionary.
					if (toChange.Count > 0)
					{
						foreach (var item in toChange.Values.Distinct())
						{
							stencilGxTable.OverrideDictionary[item.ID] = item;
						}

						// An override name's key is the text before the first '_', cut to its last
						// '/' segment, e.g. "a/b_text" gives "b". A matching key gets the control
						// ID and '@' put in front of the name.
						foreach (var ov in stencil.OverridesValues.ToArray())
						{
							var propertyName = ov.OverrideName.Split('_').First().Split('/').Last();
							if (toChange.TryGetValue(propertyName, out var ctrl))
							{
								ov.OverrideName = ctrl.ID + "@" + ov.OverrideName;
							}
						}
					}
				}
			}
			// Only stencils that render, or whose master is exported as an image, are added;
			// otherwise the style registered above is removed.
			if (m_Tables.Count > 0 && (ControlFactory.IsRenderable(themePropertyKeys, ImportForWeb) || exportedAsImage))
			{
				parent.AddControl(stencil);

				if (ImportForWeb)
				{
					if (parent is Grid grid2) //BugID 112736: Images in web grid datasource lead to crash or inconsistent numbers of lines.
					{
						// On web, a stencil placed in a grid takes the name of the grid's first
						// control.
						stencil.Name = grid2.Controls.FirstOrDefault().Value.Name;
					}
				}
				var controlName = stencil.Name;

				// Outside a grid, a stencil whose master model is an image gets an '&' tap event,
				// matching how images are registered elsewhere.
				if (!(parent is Grid) && StencilProvider.GetStencilModelObject(symbolInstance.SymbolID) is GxImage)
				{
					AddTapEvent($"&{controlName}", symbolInstance);
				}
				else
				{
					AddTapEvent(controlName, symbolInstance);
				}
			}
			else
			{
				//remove style because the usage was not copied!
				m_ThemeFactory.RemoveStyle(stencil.ThemeClass);
			}
		}

		/// <summary>
		/// An exported shape becomes an image and nothing else runs. Otherwise rectangles and ovals
		/// get their own handling, and the base visitor runs afterwards in every case.
		/// </summary>
		public override void Visit(IDesignFileShapePath polygon)
		{
			if (TryCreateExportedImage(polygon)) return;

			switch (polygon)
			{
				case IDesignFileRectangle rectangle:
					Visit(rectangle);
					break;
				case IDesignFileOval oval:
					Visit(oval);
					break;
			}
			base.Visit(polygon);
		}

		/// <summary>
		/// With no open canvas the base visitor handles the rectangle. A fill image or export flag
		/// makes an image whose reference is the fill image; otherwise the rectangle becomes a
		/// table or the canvas background.
		/// </summary>
		public override void Visit(IDesignFileRectangle rectangle)
		{
			if (m_Tables.Count <= 0)
			{
				base.Visit(rectangle);
				return;
			}
			var parent = m_Tables.Peek();
			string fillImage = rectangle.GetFillImage();
			if (!string.IsNullOrEmpty(fillImage) || rectangle.IsExportedAsImage())
			{
				CreateExportedImage(rectangle, parent, fillImage);
			}
			else
			{
				CreateTableOrBackground(rectangle, parent);
			}
		}
		public override void Visit(IDesignFileOval oval)
		{
			if (m_Tables.Count <= 0)
			{
				base.Visit(oval);
				return;
			}
			var parent = m_Tables.Peek();
			string fillImage = oval.GetFillImage();
			if (!string.IsNullOrEmpty(fillImage) || oval.IsExportedAsImage())
			{
				CreateExportedImage(oval, parent, fillImage);
			}
			else
			{
				CreateTableOrBackground(oval, parent);
			}
		}
		/// <summary>
		/// Polygons are kept only as exported images; any other polygon adds a warning line and
		/// creates nothing.
		/// </summary>
		public override void Visit(IDesignFilePolygon polygon)
		{
			if (TryCreateExportedImage(polygon)) return;
			MasterIdDictionary.AddWarningLine($"Layer '{((IDesignPath)polygon).FullPath}' skipped (not exported as image)");
		}

		/// <summary>
		/// A shape group's children are visited only when the group was not turned into an exported
		/// image.
		/// </summary>
		public override bool VisitEnter(IDesignFileShapeGroup shapeGroup)
		{
			return !TryCreateExportedImage(shapeGroup);
		}

		/// <summary>
		/// Needs an open canvas; returns true only when an image was created.
		/// </summary>
		private bool TryCreateExportedImage(IDesignFileObject obj)
		{
			if (obj.IsExportedAsImage() && m_Tables.Count > 0)
			{
				Canvas parent = m_Tables.Peek();

				CreateExportedImage(obj, parent);
				return true;
			}
			return false;
		}

		/// <summary>
		/// A shape that fills its parent container does not become a control. Its style is merged
		/// into a new style for the current canvas, based on the canvas's previous class; its id
		/// maps to the canvas in the override dictionary, and its tap goes to the canvas. Inside a
		/// symbol master, a canvas without constraints takes them from the shape's resizing
		/// constraint. A smaller shape becomes a table child.
		/// </summary>
		private void CreateTableOrBackground(IDesignFileShapePath obj, Canvas parent)
		{
			var themeKey = m_ThemeFactory.GetStyledThemeClass(obj.SharedStyleID);
			var properties = m_ThemeFactory.CreateWithParent(obj, m_ThemeFactory.GetStyle(themeKey));

			if (ThemeStyleFactory.IsBackgroundSized(obj, (obj as IDesignPath).Parent as IDesignFileContainer))
			{
				if (((IDesignPath)obj).Parent is IDesignFileSymbolMaster && parent.Constraints == Constraints.None)
				{
					parent.Constraints = ControlFactory.ConvertToConstraints(obj.ResizingConstraint);
				}

				var parentProperties = new StyleElement { Name = ((IDesignPath)obj).Name, ParentName = parent.ThemeClass };
				properties.CopyPropertiesTo(parentProperties, true);
				parent.ThemeClass = m_ThemeFactory.AddCompletedThemeAndReturnName(parentProperties);
				AddControlNameToOverrideDictionary(parent, obj.Id);
				AddTapEvent(parent.Name, obj);
			}
			else
			{
				var table = ControlFactory.Create(GetControlNameFromString((obj as IDesignPath).Name), obj, parent);
				table.ThemeClass = m_ThemeFactory.AddCompletedThemeAndReturnName(properties);
				AddControlNameToOverrideDictionary(table);
				parent.AddControl(table);
			}
		}

		/// <summary>
		/// Builds an image control for any exported object; the image reference defaults to the
		/// object's name.
		/// </summary>
		private void CreateExportedImage(IDesignFileObject obj, Canvas parent, string imageRef = null)
		{
			string id = GetControlNameFromString((obj as IDesignPath).Name);
			var image = m_ThemeFactory.CreateExportedBitmap(obj);
			GxImage gxImage = ControlFactory.CreateImage(id, obj, imageRef ?? ((IDesignPath)obj).Name);
			gxImage.Module = Module;
			gxImage.ThemeClass = m_ThemeFactory.AddCompletedThemeAndReturnName(image);
			gxImage.Tag = obj;
			AddControlNameToOverrideDictionary(gxImage);
			AddTapEvent($"&{gxImage.Name}", obj);
			UsedImages.Add(gxImage.Image);
			// For a group, each bitmap child and each rectangle child with a fill image is mapped
			// to the new image in the parent's override dictionary. Other children are skipped.
			if (obj is IDesignFileGroup group)
			{
				//Already used children images or shapes are removed from the Layout
				foreach (var child in (group as IDesignContainer).GetChildren())
				{
					if (!(child is IDesignFileBitmap) && !(child is IDesignFileRectangle rect && rect.GetFillImage()?.Length > 0))
						continue;
					parent.OverrideDictionary.Add(child.Id, gxImage);
				}
			}
			else if (TryMaskImage(gxImage, parent))
			{
				return;
			}
			// A full-size image inside a parent whose border-radius, with the point unit removed,
			// is not "0" sets the parent's overflow to hidden. A missing radius counts as "0".
			if (ThemeStyleFactory.IsBackgroundSized(obj, parent.Tag as IDesignFileContainer))
			{
				var properties = m_ThemeFactory.GetStyle(parent.ThemeClass);
				if (!properties.GetProperty("border-radius", "0").Replace(m_ThemeFactory.PointUnit, "").Equals("0"))
				{
					m_ThemeFactory.AddOverflowToStyle(properties, "hidden");
				}
			}
			parent.AddControl(gxImage);
		}

		/// <summary>
		/// Applies a shape's own style, such as borders or corners, to its image. Anything other
		/// than a shape path, or a style with no properties, returns false. A shape filling a
		/// parent that has other children passes its properties to the parent style and returns
		/// false, so the caller adds the image normally. Otherwise the image moves to 0,0 inside a
		/// new "Mask_" canvas with overflow hidden, that canvas is added to the parent, and the
		/// method returns true.
		/// </summary>
		private bool TryMaskImage(GxImage image, Canvas parent)
		{
			if (!(image.Tag is IDesignFileShapePath sp))
				return false;

			var oldTag = m_ThemeFactory.GetStyle(image.ThemeClass);
			var properties = m_ThemeFactory.CreateWithParent(sp);
			properties.DefaultParentProperties(oldTag);

			if (properties.HasProperties())
			{
				var parentStyle = m_ThemeFactory.GetStyle(parent.ThemeClass);

				/// The case of a rectangle filling a frame, with other elements over it.
				/// It gets rendered as a background property.
				if (parent.Tag is IDesignFileContainer container
					&& ThemeStyleFactory.IsBackgroundSized(sp, container)
					&& (container as IDesignContainer).GetChildren().Count > 1)
				{
					// A standard or shared parent style is not changed directly; a new style named
					// after the parent takes the properties.
					if (parentStyle.Standard || parentStyle.Shared)
					{
						parentStyle = new StyleElement()
						{
							Name = parent.Name,
							ParentName = parent.Name
						};
					}
					properties.CopyPropertiesTo(parentStyle, true);
					return false;
				}

				// On web the parent style gets position relative; otherwise null is passed for
				// that value.
				m_ThemeFactory.AddCustomCss(parentStyle, "position", m_ImportForWeb ? "relative" : null);

				image.X = LayoutUnit.Absolute(0);
				image.Y = LayoutUnit.Absolute(0);
				properties.Name = $"Mask_{properties.Name}";
				m_ThemeFactory.AddOverflowToStyle(properties, "hidden");
				var table = ControlFactory.Create($"Mask_{image.Name}", sp, parent);
				table.ThemeClass = m_ThemeFactory.AddCompletedThemeAndReturnName(properties);
				table.AddControl(image);
				parent.AddControl(table);
				return true;
			}
			return false;
		}

		public Control GetExternalStencil(Control c)
		{
			Control stencil = null;
			// Stack enumeration starts at the top, so the innermost open canvas with a stencil
			// model for its ID wins; the result is null when none has one.
			foreach (Canvas table in m_Tables)
			{
				stencil = StencilProvider.GetStencilModelObject(table.ID);
				if (stencil != null)
				{
					break;
				}
			}
			return stencil;
		}

		public void AddControlNameToOverrideDictionary(Control ctrl)
		{
			AddControlNameToOverrideDictionary(ctrl, ctrl.ID);
		}

		/// <summary>
		/// Does nothing while no outer stencil is open. The dictionary is created on first use, and
		/// a later control with the same id replaces the earlier one.
		/// </summary>
		public void AddControlNameToOverrideDictionary(Control ctrl, string id)
		{
			if (m_OuterStencils?.Count == 0)
			{
				return;
			}

			var stencil = m_OuterStencils?.Peek();

			if (stencil != null)
			{
				if (stencil.OverrideDictionary == null)
				{
					stencil.OverrideDictionary = new Dictionary<string, Control>();
				}
				stencil.OverrideDictionary[id] = ctrl;
			}
		}

		/// <summary>
		/// Adds fixed lower-case names to the hash so that GetNameFromStringAndHash gives them a
		/// counter; with this hash, a name that GetValidName leaves as "Form" becomes "Form1".
		/// </summary>
		public void ReserveControlNames(HashSet<string> hash)
		{
			hash.Add("slide");
			hash.Add("split");
			hash.Add("cascade");
			hash.Add("tabs");
			hash.Add("form");
			hash.Add("today");
			hash.Add("time");
			hash.Add("pgmname");
			hash.Add("pgmdesc");
		}

		/// <summary>
		/// Writes an event only when the object links to an artboard. For example, with
		/// PanelsAsStencils on and no web import, "Btn" gives "MainTable_Btn.Tap" while "&amp;Img"
		/// gives "&amp;Img.Tap". The value is
		/// "ToPanel:&lt;artboard&gt;|&lt;animation&gt;|&lt;name&gt;", and a later call for the same
		/// name replaces it.
		/// </summary>
		public void AddTapEvent(string controlName, IDesignFileObject skobj)
		{
			if (controlName == null)
				return;

			string table = controlName.StartsWith("&") || !PanelsAsStencils ? "" : "MainTable_";
			var artboardID = skobj.GetDestinationArtboardID();
			if (!string.IsNullOrEmpty(artboardID))
			{
				var animType = skobj.GetAnimationType();
				string eventName = table + controlName + TapEvent;
				string eventValue = $"ToPanel:{artboardID}|{animType}|{controlName}";
				m_OutermostTable.Events[eventName] = eventValue;
			}
		}

		/// <summary>
		/// Always writes an event keyed by the quoted name, e.g. "'Ok'". The value is "msg('Ok')"
		/// unless the object links to an artboard, in which case the ToPanel navigation value
		/// replaces it.
		/// </summary>
		public void AddButtonEvent(string controlName, IDesignFileObject skobj)
		{
			if (controlName == null)
				return;

			string eventName = "'" + controlName + "'";
			string eventValue = "msg('" + controlName + "')";
			var artboardID = skobj.GetDestinationArtboardID();
			if (!string.IsNullOrEmpty(artboardID))
			{
				var animType = skobj.GetAnimationType();
				eventValue = $"ToPanel:{artboardID}|{animType}|{controlName}";
			}
			m_OutermostTable.Events[eventName] = eventValue;
		}

		internal string TapEvent => m_ImportForWeb ? ".Click" : ".Tap";

		/// <summary>
		/// Uses the same prefix rules as AddTapEvent for both names. When the names resolve to the
		/// same key, the event stays; otherwise it is copied and the old key removed. Nothing
		/// happens when no source event exists.
		/// </summary>
		public void MoveTapEventTo(string from, string to)
		{
			string tableFrom = from.StartsWith("&") || !PanelsAsStencils ? "" : "MainTable_";
			string tableTo = to.StartsWith("&") || !PanelsAsStencils ? "" : "MainTable_";

			string from_eventName = tableFrom + from + TapEvent;
			string to_eventName = tableTo + to + TapEvent;
			if (m_OutermostTable.Events.TryGetValue(from_eventName, out var value))
			{
				m_OutermostTable.Events[to_eventName] = value;
				if (from_eventName.Equals(to_eventName))
				{
					return;
				}
				m_OutermostTable.Events.Remove(from_eventName);
			}
		}

		/// <summary>
		/// Lazy depth-first walk that yields each object before its descendants.
		/// </summary>
		internal static IEnumerable<IDesignFileObject> Navigate(IEnumerable<IDesignFileObject> children)
		{
			foreach (var child in children)
			{
				yield return child;
				if (child is IDesignFileContainer ctr)
				{
					foreach (var subChild in Navigate((ctr as IDesignContainer).GetChildren()))
					{
						yield return subChild;
					}
				}
			}
		}

		/// <summary>
		/// Flattens overridable controls through nested stencils. For example, a stencil control
		/// "Card" with ID "s1" whose master has an overridable "Title" with ID "t1" yields
		/// ("s1/t1", "Card", Title). A nested stencil whose master is not a canvas is yielded as
		/// its model object, which may be null.
		/// </summary>
		private IEnumerable<(string id, string prefix, Control ctrl)> GetNestedOverridables(IEnumerable<Control> overridables, string prevPrefix = null)
		{
			foreach (Control ctrl in overridables)
			{
				if (ctrl is IStencil)
				{
					var nestedStencil = StencilProvider?.GetStencilModelObject(ctrl?.StencilMaster);
					if (nestedStencil is Canvas nestedCanvas)
					{
						var currPrefix = (prevPrefix + "_" + ctrl.Name).TrimStart('_');
						var nestedOverridables = GetNestedOverridables(nestedCanvas.OverrideableControls(), currPrefix);
						foreach ((string nestedId, string nestedPrefix, Control nestedCtrl) in nestedOverridables)
						{
							//This nestedCtrl should be mapped according to ctrl.ID
							yield return (ctrl.ID + "/" + nestedId, nestedPrefix, nestedCtrl);
						}
					}
					else
					{
						//external stencils can not be visited
						yield return (ctrl.ID, prevPrefix, nestedStencil);
					}
				}
				else
				{
					//not an stencil take ctrl
					yield return (ctrl.ID, prevPrefix, ctrl);
				}
			}
		}

		/// <summary>
		/// Builds the data provider for a grid under the key "&lt;outermost&gt;_&lt;grid&gt;".
		/// Items are ordered by X then Y for horizontal grids, or Y then X otherwise. Repeated
		/// stencil or canvas items are reduced to one kept layout each, and a row of field values
		/// is built per item. The field-type map and rows are stored, kept stencil layouts get
		/// SDT-bound overrides, and duplicate items are removed with their tap events moved. A
		/// "&lt;grid&gt;.Load" event then loops over the provider.
		/// </summary>
		public void AddDataProvider(Grid grid, IDesignFileObject skobj, bool changeLayout)
		{
			string stencilPrefix = this.PanelsAsStencils ? "MainTable_" : "";
			string controlKey = m_OutermostTable.Name + "_" + grid.Name;
			string sdtKey = controlKey + "_SDT";
			// Every SDT starts with a Layout field of type VARCHAR.
			Dictionary<string, HashSet<string>> sdtItems = new Dictionary<string, HashSet<string>>{ { "Layout", new HashSet<string> { "VARCHAR" } } };
			if (!m_DataProviders.TryGetValue(controlKey, out var dataItems))
			{
				dataItems = new List<Dictionary<string, string>>();
			}
			// Only ever receives the grid-wide Layout assignment; the per-item values go into
			// dpItem, which PopulateDataItems receives in the parameter named dpDataItems.
			var dpDataItems = new Dictionary<string, string>();
			var overrideFields = new Dictionary<string, HashSet<string>>();
			var usedLayouts = new Dictionary<string, Control>();
			var controlsToRemove = new Dictionary<string, Control>();

			foreach (var child in grid.IsHorizontal ?
				grid.Controls.OrderBy(c => c.Value?.X?.Value).ThenBy(c => c.Value?.Y?.Value)
				: grid.Controls.OrderBy(c => c.Value?.Y?.Value).ThenBy(c => c.Value?.X?.Value))
			{
				var dpItem = new Dictionary<string, string>();

				// Stencil items with the same master and static overrides share a key; the first
				// one is kept as the layout, and later ones are scheduled for removal while their
				// rows point at it.
				string gxml = GetStencilRef(child.Value);
				if (!string.IsNullOrEmpty(gxml))
				{
					child.Value.StencilProvider = this.StencilProvider;
					var usedLayout = child.Value;
					//webGrid exits the MemoryControl.GetByIdea and this workarround changes the usedLayout but the GridContainer name is not changed
					if (ImportForWeb && usedLayouts.Any()) usedLayout = usedLayouts.Values.First();
					else if (usedLayouts.TryGetValue(gxml, out Control existingControl)) usedLayout = existingControl;

					if (usedLayout != child.Value)
					{
						controlsToRemove[child.Key] = child.Value;
					}
					else
					{
						usedLayout = child.Value;
						usedLayouts[gxml] = child.Value;
					}
					dpItem["Layout"] = "\"" + usedLayout.Name + "\"";
					// On web, an item whose master differs from the reused layout's master adds no
					// fields that are new to the SDT.
					bool skipNewFields = ImportForWeb && child.Value.StencilMaster != usedLayout.StencilMaster;
					// Master values are read first and the item's own values second, so the item's
					// values replace the master defaults in the row.
					string usedLayoutGxml = (StencilProvider.GetStencilModelObject(child.Value.StencilMaster) as Canvas).ToGxml(ImportForWeb);
					PopulateDataItems(usedLayoutGxml, skipNewFields, ref overrideFields, ref sdtItems, ref dpItem, ref dpDataItems);
					string childGxml = child.Value.ToGxml(ImportForWeb);
					PopulateDataItems(childGxml, skipNewFields, ref overrideFields, ref sdtItems, ref dpItem, ref dpDataItems);
				}
				else if (child.Value is Canvas panel)
				{
					string panelProps = GetPanelProperties(panel);
					if (ImportForWeb && usedLayouts.Any())
					{
						controlsToRemove[panel.Name] = panel;
					}

					if (usedLayouts.TryGetValue(panelProps, out Control existingPanel))
					{
						controlsToRemove[panel.Name] = panel;
						panel = existingPanel as Canvas;
					}
					else
					{
						if (controlsToRemove.ContainsKey(panel.Name))
							continue;
						if (ImportForWeb && panel.Controls.Count == 0) //WebGrid with a Banner -> GridTemplate->SD [..]
						{
							controlsToRemove[panel.Name] = panel; 
							continue;
						}
						RemoveEventsAndRenameControls(grid, panel);
						usedLayouts[panelProps] = panel;
					}

					dpItem["Layout"] = "\"" + panel.Name + "\"";
				}
				// Web rows carry no Layout value.
				if(ImportForWeb) dpItem.Remove("Layout");
				dataItems.Add(dpItem);
			}

			// An SDT field that is an override name is replaced by the full field names recorded
			// for it, which receive its types. For example, if "button" is an override of
			// "panel_button", the types of "button" move to "panel_button".
			foreach (var prop in sdtItems.Keys.ToArray().Where(x => overrideFields.Keys.Contains(x)))
			{
				foreach (var item in overrideFields[prop])
				{
					if (!sdtItems.ContainsKey(item))
					{
						sdtItems[item] = new HashSet<string>();
					}
					sdtItems[item].UnionWith(sdtItems[prop]);
				}
				sdtItems.Remove(prop);
			}

			// Rows are rewritten the same way, and their "-class" and "-visible" keys follow;
			// values already present under the full name are kept.
			foreach (var dataItemSet in dataItems)
			{
				foreach (var prop in dataItemSet.Keys.ToArray().Where(x => overrideFields.Keys.Contains(x)))
				{
					foreach (var item in overrideFields[prop])
					{
						if (!dataItemSet.ContainsKey(item))
						{
							dataItemSet[item] = dataItemSet[prop];
						}

						foreach (var postfix in new[] { "class", "visible" })
						{
							string propKey = $"{prop}-{postfix}";
							if (dataItemSet.TryGetValue(propKey, out var value))
							{
								string itemKey = $"{item}-{postfix}";
								if (!dataItemSet.ContainsKey(itemKey))
								{
									dataItemSet[itemKey] = value;
								}
								dataItemSet.Remove(propKey);
							}
						}
					}
					dataItemSet.Remove(prop);
				}
			}

			if (!m_SDTs.TryGetValue(controlKey, out Dictionary<string, string> sdt))
			{
				sdt = new Dictionary<string, string>();
			}
			// A field with one type keeps it. A field with several becomes VARCHAR, and each row
			// value is quoted unless it starts with "Image:" or is already quoted, e.g. 42 becomes
			// "42".
			foreach (var item in sdtItems)
			{
				if (item.Value.Count == 1)
				{
					sdt[item.Key] = item.Value.First();
				}
				else
				{
					sdt[item.Key] = "VARCHAR";
					foreach (var dataItemSet in dataItems)
					{
						if (dataItemSet.TryGetValue(item.Key, out string value))
						{
							if (!value.StartsWith("Image:") && !(value.StartsWith("\"") && value.EndsWith("\"")))
							{
								value = "\"" + value + "\"";
								dataItemSet[item.Key] = value;
							}
						}
					}
				}
			}

			// Inverse grids get their rows reversed, except on web.
			if (!ImportForWeb && grid.IsInverse) dataItems.Reverse();

			m_SDTs.Add(controlKey, sdt);
			m_DataProviders.Add(controlKey, dataItems);
			var gridName = stencilPrefix + grid.Name;
			// When the layout can change, outside web, the Load loop also assigns
			// "<grid>.ItemLayout" from the row's Layout field.
			if (changeLayout && !ImportForWeb) dpDataItems["Layout"] = gridName + ".ItemLayout";

			// For each kept stencil layout, the row whose quoted Layout matches its name supplies
			// initial values. Rows have no Layout on web, so no row matches there.
			foreach (var usedLayout in usedLayouts.Values)
			{
				var dataItemProvider = dataItems.Where(dp => dp.TryGetValue("Layout", out string layout) && usedLayout.Name == layout.Trim('"')).ToList().FirstOrDefault();
				if (usedLayout is IStencil _)
				{
					//Add overrides to existing Master Overrides to match caption props
					usedLayout.Overrides = usedLayout.Overrides ?? new Dictionary<string, object>();
					if (this.StencilProvider?.GetStencilModelObject(usedLayout?.StencilMaster) is Canvas stencilGxTable)
					{
						var distinctOverrides = GetNestedOverridables(stencilGxTable.OverrideableControls()).Distinct();

						foreach (var item in distinctOverrides)
						{
							// Only overridable controls whose "<prefix>_<name>" is an SDT field
							// are bound.
							string sdtFieldSpecifier = (item.prefix + "_" + item.ctrl.Name).TrimStart('_');
							if (sdtItems.ContainsKey(sdtFieldSpecifier))
							{
								//this calculates the hierarchy for the sdt field.
								//Example:
								//Problem:
								//We have a master usedLayout with this structure: Master --> SubMaster --> panel --> button
								//panel and button are overridable control
								//Master usedLayout definition:
								//		overrideFields["panel_&_button"] = "button" 
								//		overrideFields["panel_&"] = "panel" 
								//Last call to process usedLayout definition: 
								//		processOverridableProperties(SubMaster, "panel")
								//		processOverridableProperties(panel, "button")
								//
								//Solution:
								//We need to calculate the usedLayout switch statement property
								//and calculate the overrideName for button
								var overrideName = overrideFields.FirstOrDefault(x => x.Value.Contains(sdtFieldSpecifier)).Key;
								// With no override key, the name is prefix + "_&amp;" + control.
								// Otherwise the path is cut before the override key, e.g.
								// "panel_button" with key "button" gives "panel_&amp;button".
								var controlNameForStencil = string.IsNullOrEmpty(overrideName) ? (item.prefix + "_&amp;" + item.ctrl.Name).TrimStart('_') :
									sdtFieldSpecifier.Substring(0, sdtFieldSpecifier.LastIndexOf(overrideName) - 1) + "_&amp;" + overrideName;

								string attName = QualifyName(sdtKey, Module);
								var overrideValue = new Dictionary<string, string>() {
									{"attribute", "&amp;" + sdtKey },
									{"type", "SDT:" + attName },
									{ "fieldSpecifier", sdtFieldSpecifier},
									{ "controlNameForStencil",  controlNameForStencil}
								};

								if (dataItemProvider != null)
								{
									if (dataItemProvider.TryGetValue(sdtFieldSpecifier, out string masterValue))
									{
										overrideValue["initialValue"] = GxmlUtils.EscapeValue(masterValue);
									}
									if (dataItemProvider.TryGetValue(sdtFieldSpecifier + "-class", out string classValue))
									{
										if (classValue != item.ctrl.ThemeClass)
										{
											overrideValue["class"] = classValue;
										}
									}
									if (dataItemProvider.TryGetValue(sdtFieldSpecifier + "-visible", out string visibleValue))
									{
										overrideValue["visible"] = visibleValue;
									}
								}
								// The first binding per id wins, and plain override values
								// starting with that id are dropped so they do not compete with
								// it.
								if (!usedLayout.Overrides.ContainsKey(item.id))
								{
									usedLayout.Overrides[item.id] = overrideValue;
									usedLayout.OverridesValues = usedLayout.OverridesValues?.Where(x => !x.OverrideName.StartsWith(item.id)).ToList();
								}
							}
						}
					}
				}
			}

			// Class values were needed only for the overrides above and are removed from the rows.
			foreach (var dataItemSet in dataItems)
			{
				foreach (var key in dataItemSet.Keys.ToArray().Where(x => x.EndsWith("-class")))
				{
					dataItemSet.Remove(key);
				}
			}

			// Tap events of removed duplicates move to the layout that replaced them before the
			// duplicates leave the grid.
			foreach (var controlName in controlsToRemove)
			{
				string usedLayout = GetStencilRef(controlName.Value) ?? GetPanelProperties(controlName.Value as Canvas);
				if (usedLayouts.TryGetValue(usedLayout, out var controlToMove))
				{
					MoveTapEventTo(controlName.Value.Name, controlToMove.Name);
				}
				grid.Controls.Remove(controlName.Key);
			}
			// For example, a QualifiedName of "Mod.Sub.Panel" gives "Mod.Sub.", and a name without
			// dots gives no prefix.
			var prefixNameSpace = m_OutermostTable.QualifiedName.Contains(".") ? m_OutermostTable.QualifiedName.Substring(0, m_OutermostTable.QualifiedName.LastIndexOf(".") + 1) : string.Empty;

			// For example, with outermost "Home" and grid "G", the event reads "For &Home_G_SDT in
			// Home_G_DP()", then "G.ItemLayout = &Home_G_SDT.Layout", then "load" and "EndFor".
			var dpEvent = new StringBuilder();
			dpEvent.AppendLine($"For &{sdtKey} in {prefixNameSpace}{controlKey}_DP()");
			foreach (var item in dpDataItems)
			{
				dpEvent.Append('\t').AppendLine(item.Value + " = &" + sdtKey + "." + item.Key);
			}
			dpEvent.Append('\t').AppendLine("load");
			dpEvent.AppendLine("EndFor");
			m_OutermostTable.Events.Add($"{stencilPrefix}{grid.Name}.Load", dpEvent.ToString());
		}

		/// <summary>
		/// Gives the grid-name prefix to controls in a kept canvas and renames their events. For
		/// example, in grid "G", "Img" becomes "G_Img" and its "&amp;Img.Tap" event becomes
		/// "&amp;G_Img.Tap". Buttons are matched by their quoted event names. Controls already
		/// carrying the prefix are skipped along with their contents.
		/// </summary>
		private void RemoveEventsAndRenameControls(Grid grid, Canvas canvas)
		{
			foreach (Control c in canvas.Controls.Values.Where(x => !x.Name.StartsWith(grid.Name)))
			{
				var oldName = c.Name;
				var newName = grid.Name + "_" + c.Name;
				c.Name = newName;
				if (c is Button)
				{
					oldName = $"'{oldName}'";
					newName = $"'{newName}'";
				}

				// Only the first event whose key, without '&' and the tap suffix, equals the old
				// name is renamed.
				var oldEventName = m_OutermostTable.Events.Keys.FirstOrDefault(curName => curName.Replace("&", "").Replace(TapEvent, "").Equals(oldName)) ?? string.Empty;
				if (m_OutermostTable.Events.TryGetValue(oldEventName, out var value))
				{
					m_OutermostTable.Events.Remove(oldEventName);
					oldEventName = oldEventName.Replace(oldName, newName);
					m_OutermostTable.Events[oldEventName] = value;
				}

				if (c is Canvas childCanvas)
				{
					RemoveEventsAndRenameControls(grid, childCanvas);
				}
			}
		}

		/// <summary>
		/// The key combines the master reference with the static override values, so two items are
		/// equal only if both match; non-stencils give null.
		/// </summary>
		private string GetStencilRef(Control control)
		{
			if (control is IStencil)
				return $"{control.GetStencilRef(StencilProvider)}{(control as Canvas).ExpandOverrideValues(Canvas.ExpandOverrideValuesConfig.Static)}";
			return null;
		}

		/// <summary>
		/// Markup without the controlName attribute, so canvases built the same way compare equal;
		/// controls that are not rectangle containers give null.
		/// </summary>
		private string GetPanelProperties(Control control)
		{
			if (control is IRectangleContainer)
			{
				return control.ToGxml(ImportForWeb).Replace($" controlName='{control.Name}'", "");
			}
			return null;
		}

		/// <summary>
		/// Parses control markup into SDT field types (sdtItems), override names (overrideFields)
		/// and row values (the dpDataItems parameter, a single row that must already hold Layout).
		/// Nested stencils other than the primary one are read recursively, with their control name
		/// added to the prefix. The gridProp parameter is only passed down.
		/// </summary>
		private void PopulateDataItems(string gxml, bool skipNewFields, ref Dictionary<string, HashSet<string>> overrideFields, ref Dictionary<string, HashSet<string>> sdtItems, ref Dictionary<string, string> dpDataItems, ref Dictionary<string, string> gridProp, string stencilPrefix = "")
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(gxml);
			// A root element with a stencilId means the markup is a stencil block, whose data
			// fields are named by controlNameForStencil.
			string stencilId = doc.FirstChild.Attributes["stencilId"]?.Value;
			bool importedAsStencilBlock = stencilId?.Length > 0;
			foreach (XmlElement table in doc.SelectNodes(".//stencil"))
			{
				string control = table.GetAttribute("controlName");
				if (string.IsNullOrEmpty(control))
				{
					continue;
				}
				string subStencilId = table.GetAttribute("stencilId");
				if (subStencilId.Equals(stencilId))
				{
					//dont process the primary table only subtables that belong to the overview
					continue;
				}
				var stencil = StencilProvider.GetStencilModelObject(subStencilId);

				if (stencil == null)
				{
					//dont process the stencil if we are unable to retrieve it
					continue;
				}
				string subDoc = stencil.ToGxml(ImportForWeb);
				PopulateDataItems(subDoc, skipNewFields, ref overrideFields, ref sdtItems, ref dpDataItems, ref gridProp, (stencilPrefix + "_" + control).TrimStart('_'));
			}

			// Data fields with no type or no initial value are ignored.
			foreach (XmlElement data in doc.SelectNodes(".//data"))
			{
				string type = data.GetAttribute("type").Replace("SDT:", "");
				if (string.IsNullOrEmpty(type)) continue; //don't process unknown types

				var initialValue = data.GetAttribute("initialValue");
				if (string.IsNullOrEmpty(initialValue)) continue; //don't process empty DP fields

				var controlName = data.GetAttribute("controlNameForStencil");

				if (string.IsNullOrEmpty(controlName) || !importedAsStencilBlock)
				{
					controlName = data.GetAttribute("attribute");
				}
				controlName = (stencilPrefix + "_" + controlName).TrimStart('_');
				controlName = controlName.TrimStart('&');

				// An '&' marks an override. For example, "panel_&button" records override name
				// "button" and field name "panel_button".
				if (controlName.Contains('&'))
				{
					//this is an Override
					string overrideName = controlName.Substring(controlName.IndexOf('&') + 1);
					controlName = controlName.Replace("&", ""); //don't remove the underscore!
					if (!overrideFields.ContainsKey(overrideName))
					{
						overrideFields[overrideName] = new HashSet<string>();
					}
					overrideFields[overrideName].Add(controlName);
				}
				else
				{
					//this is an master attribute or a bitmap
					var stencilRef = data.GetAttribute("stencilRef");
					// A bitmap field with a stencil reference takes its name from that stencil,
					// and a dotted name keeps only its last segment, e.g. "Mod.Image1" gives
					// "Image1".
					if (!string.IsNullOrEmpty(stencilRef) && type == "BITMAP")
					{
						controlName = StencilProvider.GetStencil(stencilRef);
					}
					if (controlName.Contains('.'))
					{
						controlName = controlName.Substring(controlName.LastIndexOf('.') + 1);
					}
				}

				// A field new to the SDT is skipped when skipNewFields is set.
				if (!sdtItems.ContainsKey(controlName))
				{
					if (skipNewFields)
						continue;

					sdtItems[controlName] = new HashSet<string>();
				}

				sdtItems[controlName].Add(type);
				dpDataItems[controlName] = initialValue;

				// Class and visibility values are kept only outside web.
				string classValue = data.GetAttribute("class");
				if (!ImportForWeb && !string.IsNullOrEmpty(classValue))
				{
					dpDataItems[controlName + "-class"] = classValue;
				}
				string visibleValue = data.GetAttribute("visible");
				if (!ImportForWeb && !string.IsNullOrEmpty(visibleValue))
				{
					dpDataItems[controlName + "-visible"] = visibleValue;
				}
			}

			/* If a control is invisible in Layout, remove from the dp
			 * Interesting to remove controls from Layout instead of the grid,
			 * bc the dp can contain other images not exported as images, like shapes and such.
			 * */
			string layout = dpDataItems["Layout"].Trim('"');
			// For each nested table or stencil with a visible attribute, row keys starting with
			// "<name>_" are removed. Elements at the root or directly in a grid, elements without
			// a name, and the layout itself are skipped.
			foreach (XmlElement table in doc.SelectNodes(".//table | .//stencil"))
			{
				if (table.ParentNode.Name.Equals("#document") ||
					table.ParentNode.Name.Equals("grid"))
				{
					continue;
				}
				var controlName = table.GetAttribute("controlName");
				if (string.IsNullOrEmpty(controlName))
				{
					continue;
				}
				if (controlName.Equals(layout))
				{
					continue;
				}
				controlName = (stencilPrefix + "_" + controlName).TrimStart('_');
				string visibility = table.GetAttribute("visible");
				if (!string.IsNullOrEmpty(visibility))
				{
					string dpKeyPrefix = controlName + "_";
					string[] keys = dpDataItems.Keys.Where(x => x.StartsWith(dpKeyPrefix)).ToArray();
					foreach (string key in keys)
					{
						dpDataItems.Remove(key);
					}
				}
			}
		}

		/// <summary>
		/// Runs only in a panel visitor whose panels include the outermost table. Panels that show
		/// the same tab set share one Tab: the first builds pages from the tab items, ordered left
		/// to right, and later ones grow it and leave Panels. The page whose item name ends the
		/// panel name gets this panel's overlay, visited into a new contents canvas.
		/// </summary>
		private void HandleTabControl(Tab tab)
		{
			PanelVisitor panelV = this as PanelVisitor;
			if (panelV == null || !panelV.Panels.TryGetValue(m_OutermostTable.ID, out Canvas panel))
				return;
			var symbolInstance = tab.Tag as IDesignFileSymbolInstance;
			var tabContainer = (symbolInstance != null ? MasterIdDictionary.GetContainer(symbolInstance.SymbolID) : tab.Tag) as IDesignFileContainer;
			var style = m_ThemeFactory.GetStyle(tab.ThemeClass);
			// Selected and unselected classes take the first style property found, in the listed
			// order; the last fallback pops gx-tab-item-class out of the style.
			tab.ThemeSelectedClass = style.GetProperty("ThemeSelectedTabPageClassReference", null) ?? style.GetProperty("ThemeTabItemClass", null) ?? style.GetProperty("gx-selected-tab-page-class", null) ?? style?.PopProperty("gx-tab-item-class", null);
			tab.ThemeUnselectedClass = style.GetProperty("ThemeUnselectedTabPageClassReference", null) ?? style.GetProperty("ThemeTabItemClass", null) ?? style.GetProperty("gx-unselected-tab-page-class", null) ?? style?.PopProperty("gx-tab-item-class", null);

			var (container, overlay, _) = ControlFactory.GetTabElements(tabContainer, StencilProvider);
			if (container == null)
				return;

			var tabItems = (container as IDesignContainer).GetChildren().OrderBy(x => x.FrameX);
			// For example, panel "Home_Settings" with items "Home" and "Settings" selects
			// "Settings", matching ignoring case; with no match nothing is built.
			string selTabPageLabel = tabItems
				.Select(tabItem => SerializeAssets.GetValidName((tabItem as IDesignPath).Name.Replace(" ", "")))
				.FirstOrDefault(tabName => panel.Name.EndsWith(tabName, StringComparison.InvariantCultureIgnoreCase));
			if (string.IsNullOrEmpty(selTabPageLabel))
				return;

			string tabPageKey = string.Join(";", tabItems.Select(tp => (tp as IDesignPath).Name));
			if (m_Tabs.TryGetValue(tabPageKey, out Tab tabControl))
			{
				// Styles that differ from the kept tab's are removed; for a shared class, null is
				// passed instead.
				m_ThemeFactory.RemoveStyle(tabControl.ThemeClass == tab.ThemeClass ? null : tab.ThemeClass);
				m_ThemeFactory.RemoveStyle(tabControl.ThemeSelectedClass == tab.ThemeSelectedClass ? null : tab.ThemeSelectedClass);
				m_ThemeFactory.RemoveStyle(tabControl.ThemeUnselectedClass == tab.ThemeUnselectedClass ? null : tab.ThemeUnselectedClass);
				IRectangleContainer outerCanvas = tabControl.Parent;
				while (((IRectangle)outerCanvas).Parent != null) { outerCanvas = ((IRectangle)outerCanvas).Parent; }
				// The kept tab and its outermost canvas grow by the difference, e.g. a 300-high
				// tab meeting a 360-high one grows both by 60.
				if (tabControl.Height.Value < tab.Height.Value)
				{
					((IRectangle)outerCanvas).Height.Value += tab.Height.Value - tabControl.Height.Value;
					tabControl.Height = tab.Height;
				}
				if (tabControl.Width.Value < tab.Width.Value)
				{
					((IRectangle)outerCanvas).Width.Value += tab.Width.Value - tabControl.Width.Value;
					tabControl.Width = tab.Width;
				}
				panelV.Panels.Remove(panel.ID);
			}
			else
			{
				// The new tab is anchored left-top only, and gets one page per item, named
				// TabPage0, TabPage1 and so on, each with a button named after the item.
				tabControl = tab;
				tabControl.Constraints &= ~Constraints.RightBottom;
				tabControl.Constraints |= Constraints.LeftTop;
				foreach (var (tabItem, index) in tabItems.Select((x, i) => (x, i)))
				{
					TabPage page = ControlFactory.CreateTabPage($"TabPage{index}", tabContainer, tabControl);
					page.Button = ControlFactory.CreateButton(MasterIdDictionary, SerializeAssets.GetValidName((tabItem as IDesignPath).Name.Replace(" ", "")), tabItem);
					tabControl.AddControl(page);
				}
				m_Tabs[tabPageKey] = tabControl;
				// The selected label is cut off the panel name along with trailing underscores,
				// e.g. "Home_Settings" becomes "Home".
				panel.Name = panel.Name.Substring(0, panel.Name.Length - selTabPageLabel.Length).TrimEnd('_');
			}

			TabPage tabPage = tabControl.Controls.Values.Cast<TabPage>().FirstOrDefault(x => x?.Button?.Name == selTabPageLabel);
			if (tabPage == null)
				return;

			if (overlay != null)
			{
				// The overlay is shifted by any positive offset of the tab container from the tab,
				// and the container is then moved to 0,0 and grown to at least the tab's size.
				overlay.FrameX += Math.Max(0d, tabContainer.FrameX - tabControl.X.Value);
				overlay.FrameY += Math.Max(0d, tabContainer.FrameY - tabControl.Y.Value);
			}
			tabContainer.FrameX = 0;
			tabContainer.FrameY = 0;
			tabContainer.FrameWidth += Math.Max(0d, tabControl.Width.Value - tabContainer.FrameWidth);
			tabContainer.FrameHeight += Math.Max(0d, tabControl.Height.Value - tabContainer.FrameHeight);
			// An overlay below the items container moves up by that container's height, and the
			// tab container loses the same height.
			if (overlay != null && container.FrameY < overlay.FrameY)
			{
				overlay.FrameY -= container.FrameHeight;
			}
			tabContainer.FrameHeight -= container.FrameHeight;

			var tabButton = tabPage.Button;
			// A fresh page replaces the found one, keeping its name and button and anchored
			// left-top with width.
			tabPage = ControlFactory.CreateTabPage(tabPage.Name, tabContainer, tabControl);
			tabPage.Constraints = Constraints.LeftTop | Constraints.Width;
			tabPage.Button = tabButton;
			// We need to add the panel as a tabpage, then move the tabPage contents to the tabpage
			Canvas tabPageContents = ControlFactory.Create(tabPage.Name + "Table", tabContainer, tabControl);
			tabPageContents.Constraints = Constraints.None;
			// The contents canvas is pushed so that visiting the overlay adds its controls there;
			// it is popped right after.
			m_Tables.Push(tabPageContents);
			if (overlay != null)
			{
				overlay.Accept(this);
			}
			tabPageContents = m_Tables.Pop();
			// Controls in the contents get the page name as a prefix unless they already start
			// with it.
			foreach (Control ctrl in tabPageContents.TraverseControls().Where(c => !c.Name.StartsWith(tabPage.Name)))
				ctrl.Name = tabPage.Name + ctrl.Name;
			tabPage.AddControl(tabPageContents);
			tabControl.AddControl(tabPage);
			tab.AddControl(tabPage);
		}
	}
}
