/*
 * Holds the criteria for which knowledge-base objects an object browser shows, and tests an object
 * against them in MatchesFilters. Each list or option only narrows the result when it is non-empty
 * or switched on, so a new instance lets everything through. MatchesFilters checks the criteria
 * one after another and returns false at the first one that fails. Callers fill the lists through
 * the getters, since the collections themselves are never replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;

namespace Jalnora.Core.UI.ToolWindows
{
	internal class ObjectBrowserFilter : IObjectBrowserFilter
	{
		/// <summary>
		/// Empty strings and DateFilter.None leave the text and date filters inactive and keep the
		/// Length checks from meeting null.
		/// </summary>
		public ObjectBrowserFilter()
		{
			this.Pattern = string.Empty;
			this.DateFilter = DateFilter.None;
			DateTime = DateTime.Now;
			UserName = string.Empty;
			Search = string.Empty;
		}

		public string Pattern
		{
			get;
			set;
		}

		private readonly List<string> m_Namespaces = new List<string>();
		public List<string> Namespaces
		{
			get { return m_Namespaces; }
		}

		private readonly List<KBObjectDescriptor> m_ObjectTypes =
			new List<KBObjectDescriptor>();
		public List<KBObjectDescriptor> Types
		{
			get { return m_ObjectTypes; }
		}

		private readonly List<KBCategory> m_Categories = new List<KBCategory>();
		public List<KBCategory> Categories
		{
			get { return m_Categories; }
		}

		private readonly List<Folder> m_Folders = new List<Folder>();
		public List<Folder> Folders
		{
			get { return m_Folders; }
		}

		private readonly List<Predicate<IKBObject>> m_CustomFilters =
			new List<Predicate<IKBObject>>();
		public List<System.Predicate<IKBObject>> CustomFilters
		{
			get
			{
				return m_CustomFilters;
			}
		}

		private readonly List<Module> m_Modules = new List<Module>();
		public List<Module> Modules
		{
			get { return m_Modules; }
		}

		public bool IncludeSubmodules
		{
			get;
			set;
		}

		public bool ShowOnlyRootModule
		{
			get;
			set;
		}

		public bool HideInterfaceObjects
		{
			get;
			set;
		}

		public bool ShowModuleInterfaces
		{
			get;
			set;
		}

		public DateFilter DateFilter
		{
			get;
			set;
		}

		public DateTime DateTime
		{
			get;
			set;
		}

		public string UserName
		{
			get;
			set;
		}

		public string Search
		{
			get;
			set;
		}

		public bool MatchesFilters(IKBObject kbObject)
		{
			// The pattern is tried against both the name and the description.
			if (!string.IsNullOrWhiteSpace(Pattern) &&
				!StringPatternHelper.MatchPattern(kbObject.Name, kbObject.Description, Pattern))
			{
				return false;
			}
			if (Types.Count > 0 && !ContainsType(kbObject.Type))
			{
				return false;
			}
			if (Namespaces.Count > 0 && !Namespaces.Contains(((KBComposableEntityDescriptor) kbObject.TypeDescriptor).Namespace))
			{
				return false;
			}
			// Objects with no ParentKey pass whatever folders are selected.
			if (Folders.Count > 0 && kbObject.ParentKey != null &&
				!Folders.Any(folder => folder.Key == kbObject.ParentKey))
			{
				return false;
			}
			if (Modules.Count > 0)
			{
				// With submodules, an object passes if any selected module key appears anywhere in
				// its ModulePath, and an empty path fails; otherwise its direct ModuleKey must
				// match, and a null ModuleKey passes.
				if (IncludeSubmodules)
				{
					if ((kbObject.ModulePath.Count == 0) ||
						Modules.Find(m => kbObject.ModulePath.Contains(m.Key)) == null)
					{
						return false;
					}
				}
				else if (kbObject.ModuleKey != null && Modules.Find(m => m.Key == kbObject.ModuleKey) == null)
				{
					return false;
				}
			}
			// A module at the root has an empty path, while other root objects have a path of
			// length 1, so a procedure with path [root] passes and one with path [root, sub]
			// fails.
			if (ShowOnlyRootModule &&
				kbObject.ModulePath.Count != (kbObject.Type == KBObjectClasses.Module ? 0 : 1))
			{
				return false;
			}
			if (HideInterfaceObjects && kbObject.IsInterface)
			{
				// Interface objects are hidden unless they are modules and ShowModuleInterfaces is
				// set.
				if (!(kbObject.Type == KBObjectClasses.Module && ShowModuleInterfaces))
				{
					return false;
				}
			}
            // Along with the type id, at least one descriptor's IsObject must accept the object.
            if (Types.Count > 0 && (Types.Exists(descriptor =>descriptor.IsObject(kbObject)) == false))
            {
                return false;
            }
			// Every custom predicate must return true.
			if (CustomFilters.Count > 0 && CustomFilters.Any(customFilter => !customFilter(kbObject)))
			{
				return false;
			}
            // The last update, converted to local time, must be strictly later than DateTime.
            if ((DateFilter == DateFilter.AfterDate) && (DateTime >= kbObject.LastUpdate.ToLocalTime()))
            {
                return false;
            }
			// Case-insensitive substring match on the object's user name.
			if (UserName.Length > 0 && !kbObject.UserName.ToLower().Contains(UserName.ToLower()))
			{
				return false;
			}

			if ((DateFilter == DateFilter.AfterSpecification) &&
				((IPropertyBag)kbObject).GetPropertyValue<DateTime>("Specified Date") >= kbObject.LastUpdate)
			{
				return false;
			}
			if (DateFilter == DateFilter.AfterConsolidation)
			{
				DateTime importedDate = ((IPropertyBag)kbObject).GetPropertyValue<DateTime>("Date Imported");
				// MinValue means no import date is stored, and such objects are rejected.
				if (importedDate == DateTime.MinValue || importedDate >= kbObject.LastUpdate)
				{
					return false;
				}
			}
			return true;
		}

		private bool ContainsType(Guid type)
		{
			return Types.Any(descriptor => descriptor.Id == type);
		}
	}
}
