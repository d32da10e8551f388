using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Architecture.UI.Framework.Resources
{
	public static class Messages
	{
		private static CachingResourceManager resourceMan;
		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					CachingResourceManager cachingResourceManager = new CachingResourceManager("Jalnora.Architecture.UI.Framework.Resources.Messages", typeof(Messages).Assembly);
					resourceMan = cachingResourceManager;
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		public static string MMModelConfiguration
		{
			get
			{
				return ResourceManager.GetString("MMModelConfiguration", resourceCulture);
			}
		}

		public static string MMRootTree
		{
			get
			{
				return ResourceManager.GetString("MMRootTree", resourceCulture);
			}
		}

		public static string DlgFilterAllFiles
		{
			get
			{
				return ResourceManager.GetString("DlgFilterAllFiles", resourceCulture);
			}
		}

		public static string MMDelete
		{
			get
			{
				return ResourceManager.GetString("MMDelete", resourceCulture);
			}
		}

		public static string MMRemove
		{
			get
			{
				return ResourceManager.GetString("MMRemove", resourceCulture);
			}
		}

		public static string HelpIndexNotFoundMsg
		{
			get
			{
				return ResourceManager.GetString("HelpIndexNotFoundMsg", resourceCulture);
			}
		}

		public static string Columns
		{
			get
			{
				return ResourceManager.GetString("Columns", resourceCulture);
			}
		}

		public static string InsertItem
		{
			get
			{
				return ResourceManager.GetString("InsertItem", resourceCulture);
			}
		}

		public static string Rows
		{
			get
			{
				return ResourceManager.GetString("Rows", resourceCulture);
			}
		}

		public static string Table
		{
			get
			{
				return ResourceManager.GetString("Table", resourceCulture);
			}
		}

		public static string AttRef
		{
			get
			{
				return ResourceManager.GetString("AttRef", resourceCulture);
			}
		}

		public static string Name
		{
			get
			{
				return ResourceManager.GetString("Name", resourceCulture);
			}
		}

		public static string Type
		{
			get
			{
				return ResourceManager.GetString("Type", resourceCulture);
			}
		}

		public static string WebCompRef
		{
			get
			{
				return ResourceManager.GetString("WebCompRef", resourceCulture);
			}
		}

		public static string ReadOnlyObject
		{
			get
			{
				return ResourceManager.GetString("ReadOnlyObject", resourceCulture);
			}
		}

		public static string FormatReadOnlyObject(object arg0)
		{
			return FormatReadOnlyObject(Culture, arg0);
		}

		public static string FormatReadOnlyObject(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ReadOnlyObject, arg0);
		}

		public static string FormatMMRootTree(object arg0)
		{
			return FormatMMRootTree(Culture, arg0);
		}

		public static string FormatMMRootTree(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, MMRootTree, arg0);
		}

		public static string FormatInsertItem(object arg0)
		{
			return FormatInsertItem(Culture, arg0);
		}

		public static string FormatInsertItem(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, InsertItem, arg0);
		}
	}
}
