// Stand-in for GeneXus.Utils.GXExternalCollection<T> of GxClasses.dll, the runtime library of the
// generated programs: a collection of wrappers (IGxExternalObject) over another module's objects,
// whose ExternalInstance is the list of those objects. Each item's wrapper is created by the type
// name and namespace the collection was made with.
using System;
using System.Collections;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public class GXExternalCollection<T> : GXBaseCollection<T>
	{
		private readonly IGxContext context;
		private readonly string itemTypeName;

		public GXExternalCollection()
		{
		}

		public GXExternalCollection(IGxContext context, string itemType, string itemNamespace) : base(context, itemType, itemNamespace)
		{
			this.context = context;
			itemTypeName = string.IsNullOrEmpty(itemNamespace) ? itemType : itemNamespace + "." + itemType;
		}

		/// <summary>
		/// The wrapped objects, in order; setting it replaces the items by new wrappers over the given objects.
		/// </summary>
		public IList ExternalInstance
		{
			get
			{
				ArrayList list = new ArrayList();
				foreach (T item in this)
					list.Add(((IGxExternalObject)item).ExternalInstance);
				return list;
			}
			set
			{
				Clear();
				if (value == null)
					return;
				Type itemType = ItemType();
				foreach (object external in value)
				{
					IGxExternalObject wrapper = (IGxExternalObject)(itemType.GetConstructor(new[] { typeof(IGxContext) }) != null
						? Activator.CreateInstance(itemType, context)
						: Activator.CreateInstance(itemType));
					wrapper.ExternalInstance = external;
					Add((T)wrapper);
				}
			}
		}

		private Type ItemType()
		{
			if (itemTypeName != null)
			{
				foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					Type named = assembly.GetType(itemTypeName);
					if (named != null)
						return named;
				}
				throw new TypeLoadException("No type " + itemTypeName + " for the collection's items");
			}
			return typeof(T);
		}
	}
}
