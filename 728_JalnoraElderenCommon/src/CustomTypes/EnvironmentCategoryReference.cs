/*
 * Property value type that refers to an environment by its category. Name and Identifier come from
 * the referenced definition's environment category. GetReferences reports a single direct entity
 * reference to that category's key.
 */
using System.Collections.Generic;
using System.Drawing.Design;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System.ComponentModel;
using Jalnora.Architecture.Common.Converters;
using System.Windows.Forms;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(EnvironmentCategoryReferenceTypeConverter))]
	public class EnvironmentCategoryReference : ItemReference<GxEnvironment>, IHasEntityReferences
	{
		public override string Name
		{
			get { return m_Definition.EnvironmentCategory.Name; }
		}

		public override int Identifier
		{
			get { return m_Definition.EnvironmentCategory.Id; }
		}

		public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			yield return new EntityReferenceTo(m_Definition.EnvironmentCategory.Key, 1, ReferenceType.Direct);
		}
	}
}
