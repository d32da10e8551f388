/*
 * Wraps a deployment unit definition part so its member objects can be read as GxKBObject
 * wrappers, rebuilt into a fresh list on each read of Definitions.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{

    public class GxDeploymentUnitDefinitionPart : GxKBObjectPart
    {

        internal DeploymentUnitDefinitionPart m_innerPart;

		internal GxDeploymentUnitDefinitionPart(DeploymentUnitDefinitionPart part)
			: base(part)
		{
			m_innerPart = part;
		}

        /// <summary>
        /// Definitions reads m_innerPart, which only the internal constructor sets.
        /// </summary>
        public GxDeploymentUnitDefinitionPart()
            : base(null)
        {
        }

		public List<GxKBObject> Definitions
		{
			get
			{
				List<GxKBObject> list = new List<GxKBObject>();
				foreach (DefinitionMember member in m_innerPart.Members)
				{
					list.Add(new GxKBObject(member.Object));
				}

				return list;
			}
		}
	}
}
