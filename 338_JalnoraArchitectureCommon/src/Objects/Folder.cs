/*
 * Folder is the model object that groups other objects into a tree. The static helpers look
 * folders up through the model's Folder collection. The instance members read this folder's
 * children through Model.Objects. HasObjects differs: it checks for references that point at the
 * folder's key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using System.Runtime.InteropServices;

namespace Jalnora.Architecture.Common.Objects
{
	[KBObjectDescriptor("", "Folder",
		"fld",
		"Jalnora.Architecture.Common.Resources.Icons,Folder",
		ObjectTypeFlags.NoCreatable,
		Namespace = "Folders")]
	[Guid("00000000-0000-0000-0000-000000000008")]
	public class Folder : KBObject, IKBObjectParent, IKBObject
	{
		public Folder(KBModel model, string name)
			: base(model, EntityType.BuiltInType.Folder)
		{
			Name = name;
		}

		public Folder(KBModel model)
			: base(model, EntityType.BuiltInType.Folder)
		{
		}

		public static Folder Create(KBModel model)
		{
			return KBObject.Create<Folder>(model);
		}

		public static Folder Get(KBModel model, int id)
		{
			return model.GetObjects<Folder>().Get(id);
		}

		public static Folder Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<Folder>().Get(name);
		}

		public static IEnumerable<Folder> GetAll(KBModel model)
		{
			return model.GetObjects<Folder>();
		}

		/// <summary>
		/// The folder at the top of the folder tree, the one with no parent; null when the model
		/// holds none.
		/// </summary>
		public static Folder GetRoot(KBModel model)
		{
			// Linear scan that returns the first folder without a parent key, in the collection's
			// enumeration order.
			foreach (Folder folder in GetAll(model))
			{
				if (EntityKey.IsNullOrEmpty(folder.ParentKey))
					return folder;
			}
			return null;
		}

		public bool HasObjects
		{
			// Looks at incoming references of every type to this folder's key, not at its
			// children.
			get { return (Model.GetReferencesTo(Key, (int)Jalnora.Udm.Framework.References.ReferenceType.All).Any()); }
		}

		public IEnumerable<Folder> SubFolders
		{
			get
			{
				// Only direct children are examined, so folders nested deeper are not returned.
				foreach (KBObject obj in Objects)
				{
					if (obj is Folder)
					{
						yield return (Folder)obj;
					}
				}
			}
		}

		public IEnumerable<KBObject> Objects
		{
			get { return (Model.Objects.GetChildren(this)); }
		}

		public IEnumerable<KBObject> AllObjects
		{
			get { return (Model.Objects.GetAllChildren(this, false)); }
		}

		/// <summary>
		/// Walks AllObjects and recurses into nested folders. It returns true at the first
		/// non-folder object for which OnlyRootModule holds, or as soon as a nested folder reports
		/// such an object.
		/// </summary>
		internal bool HasNonModulesObjects()
		{
			bool HereAreNonModuleObjects = false;
			foreach (KBObject obj in AllObjects)
			{
				if (obj is Folder)
				{
					HereAreNonModuleObjects = ((Folder)obj).HasNonModulesObjects();
				}
				else if (Modules.ObjectModuleHelper.OnlyRootModule(obj))
				{
					return true;
				}

				if (HereAreNonModuleObjects)
				{
					return true;
				}
			}

			return false;
		}

		#region IKBObject members

		Guid IKBObject.Type
		{
			// Explicit IKBObject members forward to the base KBObject values.
			get { return base.Type; }
		}

		int IKBObject.Id
		{
			get { return base.Id; }
		}

		#endregion
	}
}
