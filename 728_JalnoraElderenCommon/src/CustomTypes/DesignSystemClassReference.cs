/*
 * Refers to a design system class by entity key. The lookup uses only the key's Id within the
 * model's knowledge base, and names are compared ordinally, so matching is case-sensitive.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class DesignSystemClassReference : GxStylingReference<DesignSystemClass>, IStyleClassReference, IHasEntityReferences
	{
        public DesignSystemClassReference() {}
        public DesignSystemClassReference(Udm.Framework.EntityKey key) : base(key){ }
        internal DesignSystemClassReference(String missingEntityName) : base(missingEntityName) { }

        /// <summary>
        /// A null or empty key yields null without a lookup.
        /// </summary>
        public override DesignSystemClass GetEntity(KBModel model)
		{
			DesignSystemClass dsc = null;
			if (!Udm.Framework.EntityKey.IsNullOrEmpty(EntityKey))
			{
				dsc = DesignSystemClass.Get(model.KB, EntityKey.Id);
			}
			return dsc;
		}

        protected override int EntityLinkType => 4;
        protected override System.StringComparer EntityNameComparer => StringComparer.Ordinal;
    }
}
