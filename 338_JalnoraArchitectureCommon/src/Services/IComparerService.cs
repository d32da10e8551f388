/*
 * Comparison service that checks properties and object content for equality and diffs source text
 * into one DiffViewLines per side. It also keeps registries of named model components and of
 * helpers per part type and per object type.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.Comparer;

namespace Jalnora.Architecture.Common.Services
{
	public interface IComparerService: IGxService
	{
		/// <summary>
		/// The options parameter defaults to null, so callers may pass only the two property
		/// objects.
		/// </summary>
		bool AreEqualInProperties(PropertiesObject left, PropertiesObject right, ComparePropertiesOptions propertiesOptions=null);
		/// <summary>
		/// Tells whether two objects hold the same content (properties and compared parts).
		/// </summary>
		bool AreEqualInContent(KBObject left, KBObject right, CompareObjectOptions objectOptions);
		bool ShouldComparePart(Guid objType, Guid partType);

		/// <summary>
		/// Diff overloads work from ISource objects, from line lists, or from line lists with case
		/// and whitespace switches; both sides come back through out parameters.
		/// </summary>
		void CompareSource(ISource left, ISource right, out DiffViewLines leftDiffLines, out DiffViewLines rightDiffLines);
		void CompareSource(IList<string> left, IList<string> right, out DiffViewLines leftDiffLines, out DiffViewLines rightDiffLines);
		void CompareSource(IList<string> left, IList<string> right, out DiffViewLines leftDiffLines, out DiffViewLines rightDiffLines, bool ignoreCase, bool ignoreWhiteSpaces);

		void AddModelComponent(ModelComponent definition);
		void AddModelComponents(IEnumerable<ModelComponent> definitions);
		/// <summary>
		/// Model components are registered one at a time or in bulk, and read back by name or all
		/// together.
		/// </summary>
		ModelComponent this[string name] { get; }
		IEnumerable<ModelComponent> GetComponents();

		/// <summary>
		/// Part helpers are registered per part-type Guid and looked up by Guid or by part type; a
		/// default helper is also available.
		/// </summary>
		void RegisterPartHelper(Guid partType, IComparerPartHelper partHelper);
		IComparerPartHelper GetDefaultPartHelper();
		IComparerPartHelper GetPartHelper<TObjectPart>();
		IComparerPartHelper GetPartHelper(Guid partType);

		void RegisterObjectHelper(Guid objType, IComparerObjectHelper objectHelper);
	}
}
