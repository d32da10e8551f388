/*
 * Knowledge-base entity for design system classes, always bound to the KB's ModelNone model.
 * Static lookups find stored entities by name, by id or all at once, and load each one into a
 * fresh instance. GetOrCreate falls back to building an in-memory instance with the requested name
 * when no match exists, and saves it only on request.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Interface;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Entities
{
	[KBEntityDescriptor("DesignSystemClass")]
	[System.Runtime.InteropServices.GuidAttribute("D52F9833-90C9-4096-8E42-27485741F78A")]
	public class DesignSystemClass : Entity, IStyleClass
	{
		private static readonly Regex s_RegexValidateName = new Regex("^[A-Z0-9]$", RegexOptions.IgnoreCase); 

		private DesignSystemClass(KnowledgeBase kb)
			: base(kb.ModelNone, typeof(DesignSystemClass).GUID)
		{
		}

		protected override Regex RegexValidateName
		{
			get { return s_RegexValidateName; }
		}

		/// <summary>
		/// Returns the first entity of this type whose name equals the given one ignoring case, so
		/// "Button" finds a stored "button", or null when none matches.
		/// </summary>
		public static DesignSystemClass Get(KnowledgeBase kb, string name)
		{
			foreach (Entity entity in kb.GetEntitiesByModelTypeName(kb.ModelNone, typeof(DesignSystemClass).GUID, name))
			{
				if (entity.Name.ToLower() == name.ToLower())
				{
					return Entity.LoadFrom<DesignSystemClass>(new DesignSystemClass(kb), entity);
				}
			}
			return null;
		}

		/// <summary>
		/// Never saves, so a newly created class exists only in memory until the caller saves it.
		/// </summary>
		public static DesignSystemClass GetOrCreate(KnowledgeBase kb, string name)
		{
			return DesignSystemClass.GetOrCreate(kb, name, false);
		}

		/// <summary>
		/// A class found by Get is returned as loaded; saveIfNew affects only a newly built one.
		/// </summary>
		public static DesignSystemClass GetOrCreate(KnowledgeBase kb, string name, bool saveIfNew)
		{
			DesignSystemClass designClass = Get(kb, name);
			if (designClass == null)
			{
				designClass = new DesignSystemClass(kb) { Name = name };
				if (saveIfNew)
					designClass.Save();
			}
			return designClass;
		}

		/// <summary>
		/// Null when the KB has no entity of this type with that id.
		/// </summary>
		public static DesignSystemClass Get(KnowledgeBase kb, int id)
		{
			Entity entity = kb.GetEntity(typeof(DesignSystemClass).GUID, id);
			if (entity != null)
				return Entity.LoadFrom<DesignSystemClass>(new DesignSystemClass(kb), entity);
			return null;
		}

		/// <summary>
		/// Lazy: entities are fetched and loaded only as the caller enumerates.
		/// </summary>
		public static IEnumerable<DesignSystemClass> GetAll(KnowledgeBase kb)
		{
			foreach (Entity entity in kb.GetEntitiesByType(typeof(DesignSystemClass).GUID))
			{
				yield return Entity.LoadFrom<DesignSystemClass>(new DesignSystemClass(kb), entity);
			}
		}
	}
}
