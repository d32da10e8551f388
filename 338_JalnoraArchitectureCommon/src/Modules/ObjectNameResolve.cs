/*
 * Resolves a name, possibly qualified by a module, to model objects of the requested types or
 * namespace. A helper looks up candidates, gives their qualified names and modules, and builds the
 * result. Resolve collects candidates under two readings of the name: the whole name with no
 * module part, and the name split by QualifiedName.Partition into a module part and an object
 * part. It then narrows them in order: a lone candidate wins at once, then candidates in the
 * starting module, then candidates in each enclosing module up to the root. If nothing is found,
 * it returns false with an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Modules
{
	internal class ObjectNameResolve<TObject, TResult> where TResult : class, IResolveResult<TObject> where TObject : class
	{
		internal interface IResolverHelper
		{
			IEnumerable<TObject> ObjectsWithName(KBModel model, string @namespace, IEnumerable<Guid> type, string name);
			QualifiedName QualifiedNameOf(KBModel model, TObject kbObject);
			Module ModuleOf(KBModel model, TObject kbObject);
			TResult CreateResult(KBModel model, Guid? type, string name, IList<TObject> matches);
		}

		private readonly IResolverHelper m_Helper;
		private readonly KBModel m_Model;
		private readonly Module m_FromModule;
		private readonly string m_Namespace;
		private readonly IEnumerable<Guid> m_Types;
		private readonly string m_Name;

		/// <summary>
		/// A non-empty type sets the namespace from its descriptor (null if there is no descriptor)
		/// and limits the search to that type. A null or empty type leaves both null, so lookup is
		/// unfiltered and only the module-prefix reading is tried.
		/// </summary>
		public ObjectNameResolve(IResolverHelper helper, KBModel model, Module fromModule, Guid? type, string name) : this(helper, model, fromModule, name)
		{
			if (type != null && type != System.Guid.Empty)
			{
				m_Namespace = KBObjectDescriptor.Get(type.Value) != null ? KBObjectDescriptor.Get(type.Value).Namespace : null;
				m_Types = new[] { type.Value };
			}
		}

		public ObjectNameResolve(IResolverHelper helper, KBModel model, Module fromModule, IEnumerable<Guid> types, string name) : this(helper, model, fromModule, name)
		{
			m_Types = types;
		}

		public ObjectNameResolve(IResolverHelper helper, KBModel model, Module fromModule, string @namespace, string name) : this(helper, model, fromModule, name)
		{
			m_Namespace = @namespace;
		}

		/// <summary>
		/// A null helper or model throws. A null starting module falls back to the model's root
		/// module.
		/// </summary>
		private ObjectNameResolve(IResolverHelper helper, KBModel model, Module fromModule, String name)
		{
			if (helper == null)
			{
				throw new ArgumentNullException("helper");
			}
			if (model == null)
			{
				throw new ArgumentNullException("model");
			}
			if (fromModule == null)
			{
				fromModule = model.RootModule;
			}

			m_Model = model;
			m_Helper = helper;
			m_FromModule = fromModule;
			m_Name = name;
		}

		public bool Resolve(out TResult result)
		{
			String moduleName = String.Empty;
			String objectName = m_Name;

			// For mixed types both flags can be true, so candidates from both readings end up in
			// one list.
			bool usesModuleName = m_Types != null && m_Types.Any(t => !ObjectModuleHelper.UsesModule(t));
			bool usesModulePrefix = m_Types == null || m_Types.Any(t => ObjectModuleHelper.UsesModule(t));

			// first try creating the qualified name as if no module name is going to be used.
			// if the parts of the name represent objects in the model, resolve will succeed with that interpretation.
			List<TObject> possibles = new List<TObject>();
			if (usesModuleName)
			{
				possibles.AddRange(GetPossibleObjects(moduleName, objectName));
			}

			// if it uses modules, try to create the qualified name as if the last part 
			// were going to be used as module prefix for the next.
			if (usesModulePrefix)
			{
				QualifiedName.Partition(m_Name, out moduleName, out objectName);
				possibles.AddRange(GetPossibleObjects(moduleName, objectName));
			}

			if (possibles.Count > 0)
			{
				// IsMatchOrAmbiguous succeeds for any non-empty list, so a single candidate
				// returns true here without any module check.
				if (possibles.Count == 1 && IsMatchOrAmbiguous(possibles, out result))
				{
					return true;
				}

				// first look for a match in the current module
				if (IsMatchOrAmbiguous(possibles.FindAll(o => m_Helper.ModuleOf(m_Model, o) == m_FromModule), out result))
				{
					// Returns the helper's IsMatch verdict, which can be false when several
					// candidates share the module; result is still set in that case.
					return result.IsMatch;
				}

				// then look for it in the module tree
				Module searchModule = m_FromModule;
				while (searchModule != null)
				{
					if (IsMatchOrAmbiguous(possibles.FindAll(o => (IsObjectInModuleTree(o, searchModule))), out result))
					{
						return result.IsMatch;
					}
					// Moves to the enclosing module. IsObjectInModuleTree treats the root as
					// containing every object, so at the root all candidates are passed on.
					searchModule = searchModule.Module;
				}
			}
			// Reached when neither reading produced candidates. The result carries no matches.
			result = m_Helper.CreateResult(m_Model, GetResultType(), m_Name, new List<TObject>());
			return false;
		}

		private List<TObject> GetPossibleObjects(string moduleName, string objectName)
		{
			List<TObject> objectsWithThatName = ObjectsWithName(objectName);
			// An empty module part keeps every object with that name.
			return objectsWithThatName.FindAll(o => HasModuleName(o, moduleName));
		}

		private List<TObject> ObjectsWithName(String name)
		{
			return m_Helper.ObjectsWithName(m_Model, m_Namespace, m_Types, name).ToList();
		}

		private bool HasModuleName(TObject kbObject, String moduleName)
		{
			if (string.IsNullOrEmpty(moduleName))
			{
				return true;
			}
			QualifiedName qname = m_Helper.QualifiedNameOf(m_Model, kbObject);
			// Case-insensitive suffix test: for the name "B.X", an object in module "A.B" passes
			// because "A.B" ends with "B".
			return qname.ModuleName.EndsWith(moduleName, StringComparison.InvariantCultureIgnoreCase);
		}

		private bool IsObjectInModuleTree(TObject kbObject, Module module)
		{
			if (module.IsRoot)
			{
				return true;
			}
			if (kbObject == null)
			{
				return false;
			}
			QualifiedName objectModuleName = m_Helper.QualifiedNameOf(m_Model, kbObject);
			QualifiedName moduleName = module.QualifiedName;
			// Inside the tree means the object's qualified name starts with the module's qualified
			// name.
			return objectModuleName.StartsWith(moduleName);
		}

		private bool IsMatchOrAmbiguous(IList<TObject> possibles, out TResult result)
		{
			// Whether one or many candidates count as a match or as ambiguous is decided by the
			// helper's CreateResult.
			if (possibles.Count >= 1)
			{
				result = m_Helper.CreateResult(m_Model, GetResultType(), m_Name, possibles);
				return true;
			}
			result = null;
			return false;
		}

		private Guid? GetResultType()
		{
			// A result type is reported only when exactly one type was requested, otherwise null.
			if (m_Types != null && m_Types.Count() == 1)
			{
				return m_Types.ElementAt(0);
			}
			return null;
		}
	}
}
