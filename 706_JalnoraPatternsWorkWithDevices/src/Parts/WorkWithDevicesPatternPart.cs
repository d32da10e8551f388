/*
 * Stores the pattern instance behind a device panel as a hidden KB object part and keeps it in
 * step with the owner's save cycle. The constructor builds a default level/detail/layout tree and
 * marks the part dirty whenever the instance changes. SerializeData writes the tree at version 5,
 * and DeserializeData reads it and then upgrades older versions step by step. The virtual parts
 * reach their data through PanelElement, while signatures, references, indexing and variable
 * lookups delegate to the same PatternInstancePart. A conversion made while loading is recorded in
 * m_PendingSaveConversion, so Mode can report Dirty until Save clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.XPath;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Patterns.WorkWithDevices.Editor;
using Jalnora.Generators;
using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Collections;
using System.Collections;
using Jalnora.Common;
using Jalnora.Elderen.Common.Entities;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Parts
{
	[Guid("B4378A97-F9B2-4e05-B2F8-C610DE258402")]
	[KBObjectPartDescriptor("SDPatternPart", Visible=false)]
	public class WorkWithDevicesPatternPart : KBObjectPart, ICallableInfo, IIndexable, IHasVariableReferences
	{
		/// <summary>
		/// Owns the pattern instance; the accessors, the serializer and the save hooks all work on
		/// its PatternPart.
		/// </summary>
		private PatternInstance mPattern;
		/// <summary>
		/// Set when loading migrates values out of the owner's properties; it makes Mode report
		/// Dirty until the next Save.
		/// </summary>
		private bool m_PendingSaveConversion;
		/// <summary>
		/// Element name used both for the Kmw serialization of PatternPart and to recognize the
		/// element in Import.
		/// </summary>
		private const string k_PatternPart = "PatternPart";

		public WorkWithDevicesPatternPart(KBObject kbObject)
			: base(typeof(WorkWithDevicesPatternPart).GUID, kbObject)
		{
			// Builds the default tree root/level/detail/layout; the layout comes from the factory,
			// while level and detail are added directly.
			PatternElementFactory factory = new PatternElementFactory(new InstanceEditorHelper(null));

			mPattern = new PatternInstance(kbObject.Model, WorkWithDevicesPattern.Id);
			mPattern.Guid = new Guid("AF41B181-A166-4f00-AAD2-12560DD0E7D4");
			mPattern.OwnerObject = kbObject;

			PatternBasePart partInstance = mPattern.PatternPart;

			PatternInstanceElement level = partInstance.RootElement.Children.AddNewElement("level");
			level.Attributes.SetPropertyValue("name", "Level");
			PatternInstanceElement detail = level.Children.AddNewElement("detail");

			PatternInstanceElement layout = factory.AddNewElement(detail, "layout");
			layout.Attributes.SetPropertyValue("Type", "View");
			// The layout gets Type "View" and an id from LayoutReferenceHelper, the same two
			// values DeserializeData sets on version 0 data.
			layout.Attributes.SetPropertyValue("id", LayoutReferenceHelper.GetLayoutGuid(layout));

			// Any change to the instance sets Dirty, so edits are saved along with the owner.
			partInstance.InstanceChanged += new EventHandler<InstanceChangedEventArgs>(PatternPart_InstanceChanged);

		}

		/// <summary>
		/// Returns null when the owner is not an SDPanel, which IsSDPanel relies on.
		/// </summary>
		public static KBObject GetSDPanel(PatternBase instance)
		{
			return instance.OwnerObject as SDPanel;
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "<Pending>")]
		public static bool IsSDPanel(PatternInstanceElement elem)
		{
			return GetSDPanel(elem.Instance) != null;
		}

		/// <summary>
		/// Resolves which part holds an element's data. It uses the owning SDPanel's part of type T
		/// when that exists. For VirtualLayoutPart it otherwise tries the owner's WebFormPart, and
		/// in all other cases it returns the element's own instance part.
		/// </summary>
		internal static KBObjectPart GetPart<T>(PatternInstanceElement elem) where T : KBObjectPart
		{
			KBObject sdPanel = elem.Instance.OwnerObject as SDPanel;

			if (sdPanel != null)
			{
				T part = sdPanel.Parts.Get<T>();
				if (part != null)
					return part;
			}
			if (typeof(T) == typeof(VirtualLayoutPart))
			{
				// Here the owner is taken without the SDPanel cast, so an owner of any type can
				// supply the WebFormPart.
				sdPanel = elem.Instance.OwnerObject;
				if (sdPanel != null)
				{
					WebFormPart wfPart = sdPanel.Parts.Get<WebFormPart>();
					if (wfPart != null)
						return wfPart;
				}
			}
			return elem.InstancePart;
		}

		private void PatternPart_InstanceChanged(object sender, InstanceChangedEventArgs e)
		{
			Dirty = true;
		}

		/// <summary>
		/// Before the owner is saved, theme class references are made consistent and unused
		/// auto-defined variables are removed from the instance.
		/// </summary>
		protected internal override void BeforeSaveKBObject()
		{
			base.BeforeSaveKBObject();
			PatternInstancePart instancePart = mPattern.PatternPart;
			instancePart.EnsureThemeClassReferencesConsistency();
			WorkWithDevicesPattern.CleanUnusedAutoDefinedVariables(instancePart);
		}

		protected internal override void AfterSaveKBObject()
		{
			base.AfterSaveKBObject();

			mPattern.Mode = Common.Mode.Clean;
		}

		public override bool ValidateData(OutputMessages output)
		{
			return mPattern.PatternPart.ValidateData(output);
		}

		protected override byte[] SerializeData()
		{
			// Stamps the current data version; DeserializeData checks this value and upgrades
			// anything below 5.
			TypeVersionId = 5;
			return PatternInstancePartSerializer.SerializeData(mPattern.PatternPart);
		}

		protected override void DeserializeData(byte[] data)
		{
			using (new ScopedValuesCache(true))
			{
				PatternInstancePartSerializer.DeserializeData(mPattern.PatternPart, data);

				// Version 0 data gets the layout Type and id that the constructor sets on new
				// instances.
				if(TypeVersionId < 1)
				{
					PatternInstanceElement layout = LayoutElement;
					if(layout != null)
					{
						layout.Attributes.SetPropertyValue("Type",  "View");
						layout.Attributes.SetPropertyValue("id", LayoutReferenceHelper.GetLayoutGuid(layout));
					}
				}
				
				if (TypeVersionId < 2)
				{
					// Before version 2 the panel content sat under level/detail/sections/section;
					// its attributes and children are moved up onto detail.
					PatternInstanceElement secElem = mPattern.PatternPart.RootElement.SelectSingleElement(string.Format("/{0}/{1}/{2}/{3}", "level", "detail", "sections", "section"));
					if (secElem != null)
					{
						// The section's parent is sections, and the parent of sections is detail.
						PatternInstanceElement panelElem = secElem.Parent.Parent;
						string oldSecInner = secElem.Attributes.SerializeToXml();
						panelElem.Attributes.DeserializeFromXml(oldSecInner);
						// Clearing detail removes the old sections wrapper and any other existing
						// children before the section's children are moved in.
						panelElem.Children.Clear();
						// Copies the children first because MoveElement changes the collection
						// being enumerated.
						foreach (PatternInstanceElement child in new List<PatternInstanceElement>(secElem.Children))
							child.MoveElement(panelElem);
					}	
				}
				else if (TypeVersionId == 2)
				{
					PatternInstanceElement detailElem = mPattern.PatternPart.RootElement.SelectSingleElement(string.Format("/{0}/{1}", "level", "detail"));
					if (detailElem != null)
					{
						IList<PatternInstanceElement> toRemove = new List<PatternInstanceElement>();
						foreach (PatternInstanceElement childElement in detailElem.Children)
						{
							// Because && binds tighter than ||, every Sections child is removed,
							// and a Layout child is removed only when its Type is not "View".
							if (childElement.Type == "Sections" ||
								childElement.Type == "Layout" && childElement.Attributes.GetPropertyValue<String>("Type") != "View")
								toRemove.Add(childElement);
						}

						foreach (PatternInstanceElement ctrl in toRemove)
							detailElem.Children.RemoveElement(ctrl);
					}	
				}

				// Before version 4 the application bar settings were stored on the owner object.
				// They are copied onto an actionBar child of each layout and then reset on the
				// owner.
				if (TypeVersionId < 4)
				{
					KBObject obj = this.Pattern.OwnerObject;
					bool showAppBars = obj.GetPropertyValue<bool>("showApplicationBars");
					// A default class counts as null, so only a non-default class is copied.
					PatternThemeClassReference appBarsClass = obj.IsPropertyDefault("applicationBarsClass") ? null : obj.GetPropertyValue<PatternThemeClassReference>("applicationBarsClass");

					// Example: bars shown with the class left at default means nothing is copied,
					// but both owner properties are still reset below.
					if(!showAppBars || appBarsClass != null)
					{
						foreach(PatternInstanceElement layoutElem in this.mPattern.PatternPart.RootElement.SelectElements(string.Format("/{0}/{1}/{2}", "level", "detail", "layout")))
						{
							PatternInstanceElement actionBarElem = layoutElem.SelectSingleElement("actionBar");
							if (actionBarElem == null)
								actionBarElem = layoutElem.Children.AddNewElement("actionBar");

							if(!showAppBars)
								actionBarElem.Attributes.SetPropertyValue("showApplicationBars", showAppBars);
							if(appBarsClass != null)
								actionBarElem.Attributes.SetPropertyValue("applicationBarsClass", appBarsClass);
						}
					}

					obj.SilentResetProperty("showApplicationBars");
					obj.SilentResetProperty("applicationBarsClass");
					// The owner's properties were reset here, so the flag makes Mode report Dirty
					// and the conversion is saved.
					this.m_PendingSaveConversion = true;
				}

				if (TypeVersionId < 5)
				{
					PatternInstanceElement detailElem = mPattern.PatternPart.RootElement.SelectSingleElement(string.Format("/{0}/{1}", "level", "detail"));
					if (detailElem != null)
					{
						KBObject obj = this.Pattern.OwnerObject;
						string panelCaption = obj.GetPropertyValue<string>("caption");

						// InstanceVersionAdapter receives detail and the owner's caption and
						// returns the caption to keep; only a changed value is written back and
						// flagged.
						string convertedCaption = InstanceVersionAdapter.SetFormCaptionInStartEvent(detailElem, panelCaption);
						if (panelCaption != convertedCaption)
						{
							obj.SilentSetPropertyValue("caption", convertedCaption);
							this.m_PendingSaveConversion = true;
						}
					}
				}

				// Loading ends with the pattern marked Clean; pending owner changes are reported
				// through Mode instead.
				mPattern.Mode = Common.Mode.Clean;
			}
		}

		public override Mode Mode
		{
			get
			{
				// Example: after a version 3 load, if any of the four lowest bits of the owner's
				// Modifications is set, the part reports Dirty even when base.Mode does not.
				if (this.m_PendingSaveConversion && ((int)this.KBObject.Modifications & 15) != 0)
					return Common.Mode.Dirty;
				return base.Mode;
			}
			set
			{
				base.Mode = value;
			}
		}

		public override void Save()
		{
			base.Save();
			// The flag is cleared only after base.Save returns, so a save that throws leaves it
			// set.
			this.m_PendingSaveConversion = false;
		}

		public override IEnumerable<EntityReference> GetPartReferences()
		{
			return PatternPart.GetPartReferences();
		}

		public PatternInstance Pattern
		{
			get { return mPattern; }
		}

		public PatternInstanceElement PanelElement
		{
			get
			{
				// Returns null when the tree has no level/detail element; the virtual parts'
				// Source accessors read from this element.
				return mPattern.PatternPart.RootElement.SelectSingleElement(string.Format("/{0}/{1}", "level", "detail"));
			}
		}

		public PatternInstanceElement LayoutElement
		{
			get
			{
				// Selects the first layout under detail, which the version 0 upgrade in
				// DeserializeData uses.
				return mPattern.PatternPart.RootElement.SelectSingleElement(string.Format("/{0}/{1}/{2}", "level", "detail", "layout"));
			}
		}


		[KmwElement(Name = k_PatternPart)]
		public PatternInstancePart PatternPart
		{
			get { return mPattern.PatternPart; }
		}

		public IEnumerable<Signature> GetSignatures()
		{
			return Pattern.GetSignatures(this.PanelElement);
		}

		public IEnumerable<EntityKey> GetSignatureDependencies()
		{
			// Lazily flattens the dependencies of every signature, calling GetSignatures through
			// the interface.
			foreach (Signature signature in ((ICallableInfo)this).GetSignatures())
			{
				foreach (EntityKey dependency in signature.GetDependencies())
				{
					yield return dependency;
				}
			}
			
		}

		internal static void Import(WorkWithDevicesPatternPart part, XPathNavigator partData, Jalnora.Architecture.Common.Services.ImportOptions options, IReferenceResolver resolver, OutputMessages output)
		{
			// Reads imported data only when the first child element is named PatternPart and the
			// type descriptor provider implements ISupportKnowledgeManager; otherwise the import
			// does nothing.
			if (partData.MoveToChild(XPathNodeType.Element))
			{
				if (partData.Name == k_PatternPart)
				{
					ISupportKnowledgeManager instanceManager = part.PatternPart.TypeDescriptor.Provider as ISupportKnowledgeManager;
					if (instanceManager != null)
						instanceManager.ReadPart(part.PatternPart, partData.Clone(), options, resolver, output);
				}
			}
		}

		#region IIndexable Membres

		IndexableContent IIndexable.Content
		{
			// Indexing uses the PatternPart's content and analyzer, so search sees the instance
			// data.
			get { return ((IIndexable)PatternPart).Content; }
		}

		IContentAnalyzer IIndexable.Analyzer
		{
			get { return ((IIndexable)PatternPart).Analyzer; }
		}

		#endregion

		#region IHasVariableReferences Members

		public IEnumerable<VariableReference> GetReferencedVariables()
		{
			// Variable references come from the same PatternPart that holds the instance tree.
			return this.PatternPart.GetReferencedVariables();
		}

		#endregion
	}
}
