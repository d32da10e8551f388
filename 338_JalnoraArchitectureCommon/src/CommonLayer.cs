/*
 * Registers a package, held as one replaceable static instance, that also analyzes dependencies of
 * knowledge-base objects. For each object it reports one dependency per type listed in the
 * object's type descriptor. Type ids registered earlier through IgnoreDependencyCheck are left
 * out. Every reported dependency passes the check.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using Jalnora.Udm.Layers.Common;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Xml.XPath;
using Jalnora.Common.Collections;

namespace Jalnora.Architecture.Common
{
	[Guid("3EA7E1C6-B849-4df9-931A-070171A8A2F0")]
	public class CommonLayer : AbstractPackage, IDependencyAnalyzer
	{
		public const string DEPENDENCY_PROP_NAME = "Name";
		public const string DEPENDENCY_PROP_VERSION = "Version";
		public const string DEPENDENCY_PROP_MIN_VERSION = "MinimumVersion";
		public const string DEPENDENCY_PROP_MAX_VERSION = "MaximumVersion";

		/// <summary>
		/// Created eagerly with the private constructor; the public setter lets callers swap the
		/// shared instance.
		/// </summary>
		private static CommonLayer _package = new CommonLayer();
		private readonly MultiDictionary<DependencyType, Guid> _dependenciesToIgnore;

		// Constructors and destructors and finalizers

		private CommonLayer()
		{
			_dependenciesToIgnore = new MultiDictionary<DependencyType, Guid>();
		}

		public static CommonLayer Package
		{
			get { return _package; }
			set { _package = value; }
		}

		public override string Name { get { return CommonLayerStrings.PackageName; } }

		#region IDependencyAnalyzer Members

		IEnumerable<KBObjectDependency> IDependencyAnalyzer.GetDependencies(KBObject kbObject)
		{
			KBObjectDescriptor descriptor = kbObject.TypeDescriptor;
			foreach (Guid typeId in descriptor.ReferencedTypes)
			{
				// ContainsValue looks across every DependencyType key, so a type id registered
				// under any kind is suppressed here; the dependency carries the type id as text
				// and an empty Guid as its second value.
				if (!_dependenciesToIgnore.ContainsValue(typeId))
					yield return new KBObjectDependency(typeId.ToString(), Guid.Empty.ToString());
			}
		}

		/// <summary>
		/// Every dependency passes, with no message.
		/// </summary>
		bool IDependencyAnalyzer.Check(KBModel model, KBObjectDependency dependency, out string message)
		{
			message = null;
			return true;
		}

		public void IgnoreDependencyCheck(DependencyType type, Guid typeGuid)
		{
			_dependenciesToIgnore.Add(type, typeGuid);
		}

		#endregion

		public override void ReadPart(KBObjectPart part, XPathNavigator partData, ImportOptions options, IReferenceResolver resolver, OutputMessages output)
		{
		}

		public enum DependencyType
		{
			Object,
			Part,
			Module,
			// An object held by another (e.g. a pattern instance by its parent object).
			Containment,
		}
	}
}
