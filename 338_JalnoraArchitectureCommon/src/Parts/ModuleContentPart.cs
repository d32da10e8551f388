/*
 * Defines a hidden knowledge-base object part that holds a module's content, packaged items and
 * dependency sets, registered through its descriptor attribute and a fixed GUID. Apart from the
 * constructor, each method body does no work. Every iterator and enumerable getter yields an empty
 * sequence. The dependency check and the stream deserializer report true, the byte serializer
 * returns null, and the void methods return at once. The two nested KMW element serializers report
 * success for any input without writing anything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.InteropServices;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Security.AccessControl;
using System.Security.Principal;
using Jalnora.Common;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Parts
{
	[KBObjectPartDescriptor("ModuleContent", Description = "Content", Visible = false, HasInterface = true)]
	[Guid("ED1B7B1C-2AAF-46EB-9EC5-DB348F6FA3FC")]
	public class ModuleContentPart : KBObjectPart
	{
		/// <summary>
		/// Passes this part type's own GUID, the one given in its Guid attribute, to the base
		/// constructor together with the owning object, so every instance carries the same part
		/// type id.
		/// </summary>
		public ModuleContentPart(KBObject kbObject)
			: base(typeof(ModuleContentPart).GUID, kbObject)
		{
		}

		/// <summary>
		/// Only code inside this class can set it, and no method here does, so it keeps its default
		/// null.
		/// </summary>
		internal string Content {get;private set;}

		private IEnumerable<PackagedModuleItem> PackagableContent
		{get;}
		private IEnumerable<PackagedModuleItem> FilterPackagableItems(IEnumerable<PackagedModuleItem> items)
		{
			yield break;
		}
		public IEnumerable<PackagedModuleDependency> ModuleDependencies
		{get;set;}
		public IEnumerable<PackagedModuleDependency> GetMergedReferencesFromPackagableObjects()
		{
			yield break;
		}
		private static IEnumerable<PackagedModuleDependency> GetModuleDependencies(Module module)
		{
			yield break;
		}
		private static IEnumerable<PackagedModuleDependency> MergeDependencies(IEnumerable<PackagedModuleDependency> dependencies, IEnumerable<PackagedModuleDependency> otherDependencies)
		{
			yield break;
		}
		/// <summary>
		/// Returns true for any arguments, including null or empty ones, so a caller treats every
		/// module as already contained.
		/// </summary>
		private static bool ContainsModule(IEnumerable<PackagedModuleDependency> dependencies, Module module)
		{
			return true;
		}
		/// <summary>
		/// Returns null, not an empty array, on every call.
		/// </summary>
		protected override byte[] SerializeData()
		{
			return null;
		}
		protected override void DeserializeData(byte[] data)
		{
		}
		/// <summary>
		/// Reports success for any stream, including null, without reading from it.
		/// </summary>
		protected override bool DeserializeData(Jalnora.Common.BinaryStream data)
		{
			return true;
		}
		private void DeserializeOld()
		{
		}
		private void ReadContent(XmlDocument document)
		{
		}
		public override IEnumerable<Jalnora.Udm.Framework.References.EntityReference> GetPartReferences()
		{
			yield break;
		}
		/// <summary>
		/// Each enumeration of this getter ends at once with no objects, so a foreach over it runs
		/// zero times.
		/// </summary>
		public IEnumerable<KBObject> Data
		{
			get
			{
				yield break;
			}
		}
		public IEnumerable<KBObject> GetPublicObjects()
		{
			yield break;
		}
		private static IEnumerable<KBObject> GetModelObjects(IKBModelObjects objects, KBObject obj)
		{
			yield break;
		}
		public IEnumerable<PackagedModuleDependency> ExportDependencies
		{
			get
			{
				yield break;
			}
		}
		/// <summary>
		/// Only code inside this class can set it, and nothing here does, so readers in the
		/// assembly always get false.
		/// </summary>
		internal bool IsDefiningInterface {get;private set;}
		public ImportOptions ImportOptions {get;}
		internal void KmwReadPart(XPathNavigator dataNavigator, ImportOptions options)
		{
		}
		protected internal override void AfterSaveKBObject()
		{
		}
		private void UpdateDependencies()
		{
		}
		internal void KmwDependencies(XPathNavigator nav)
		{
		}
		public class ModuleContentDataKmwSerializer : KmwElementSerializer
		{ 
			private bool IsRuntimeValid(object original)
			{
				return true;
			}
			/// <summary>
			/// Returns true for any container, property, type or value and writes nothing to the
			/// writer, so the element counts as handled with no output.
			/// </summary>
			public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
			{
				return true;
			}
		}
		public class ModuleContentDependenciesKmwSerializer : KmwElementSerializer
		{
			public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
			{
				return true;
			}
		}
	}
}
