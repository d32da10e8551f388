/*
 * Looks up attributes by name for the parser, first through Attribute.Get on the model and then
 * through the parser info's resolver in the current module. Each answer is remembered per finder
 * instance in a dictionary whose keys ignore case.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;

using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.Language.ComponentModel
{
	public class SavedAttributeFinder : AttributeFinder
	{
		public SavedAttributeFinder(ParserInfo info) : base(info) { }

		private Dictionary<string, KBObjectWeakReference<Attribute>> m_AttCache = new Dictionary<string,KBObjectWeakReference<Attribute>>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Returns null when Info or its Model is null; in that case nothing is cached, so the next
		/// call tries again.
		/// </summary>
		public override KBObject GetByName(string name)
		{
            KBObjectWeakReference<Attribute> att;
            if (!m_AttCache.TryGetValue(name, out att))
            {
                if (Info?.Model != null)
                {
                    Attribute attribute = Attribute.Get(Info.Model, name) ?? Info.ResolveObject(Info.CurrentModule, ObjClass.Attribute, name) as Attribute;
                    if (attribute != null)
                        att = new KBObjectWeakReference<Attribute>(attribute);

                    // The entry is added even when nothing was found, so a name that failed once
                    // keeps returning null from this finder.
                    m_AttCache.Add(name, att);
                }
            }

            return att?.Instance;
		}

	}
}
