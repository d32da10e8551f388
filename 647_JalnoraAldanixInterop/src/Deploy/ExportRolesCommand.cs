/*
 * Writes role definitions and their parent-child links under a Roles element. Do first writes two
 * fixed built-in roles and then one definition line per role entity. A second pass over the same
 * entities adds hierarchy lines for roles that have a parent. ExportRoleHierarchy relies on the
 * set of announced parents that Do resets, so it must be called after that reset.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Objects;
using System;
using System.Collections.Generic;
using System.Xml;
using Jalnora.Architecture.Common.Services;
using Jalnora.Aldanix.Diagram;

namespace Jalnora.Aldanix.Interop.Deploy
{
	internal class ExportRolesCommand : ExportEntityCommand<RoleObject>
	{
		const string TAG_ROLES = "Roles";

		const string TYPE_ROLE_DEFINTION = "RolDefinition";
		const string TYPE_ROLE_HIERARCHY = "RolHierarchy";
		const string TYPE_ROLE_HIERARCHY_1 = "RolHierarchy1";

		private class RoleDeployProperties
		{
			public const string ID = "PWFRolCod";
			public const string UID = "PWFRolUID";
			public const string NAME = "PWFRolDsc";
		}

		private class RoleHierarchyDeployProperties
		{
			public const string PARENT_ROLE_ID = "PWFParRolCod";
			public const string CHILD_ROLE_ID = "PWFChiRolCod";
		}

		/// <summary>
		/// Reset at the start of every Do; records each parent id whose RolHierarchy1 line has
		/// already been written, mapping the id to itself.
		/// </summary>
		Dictionary<int, int> m_ExportedParents;

		public ExportRolesCommand(KBModel targetModel, string deployPath, DeployExportOptions options, XmlWriter writer, IOutputTargetPlus output, object context)
			: base(targetModel, deployPath, options, writer, output, context)
		{
		}

		public ExportRolesCommand(KBModel targetModel, string deployPath, DeployExportOptions options, XmlWriter writer, IEnumerable<RoleObject> entities, IOutputTargetPlus output, object context)
			: base(targetModel, deployPath, options, writer, entities, output, context)
		{
		}

		public override bool Do()
		{
			m_ExportedParents = new Dictionary<int, int>();
			Writer.WriteStartElement(TAG_ROLES);

			// Export the default "Public" role
			ExportRole(0, new Guid("0052C515-3D6F-4aca-A237-6FEA92679131"), "Public");
			
			// Export the default "Prototyper" role
			ExportRole(9995, new Guid("0C36E227-7AD4-471c-820C-D2437A4EC704"), "Prototyper");

			// A pending cancel stops either pass early, but the Roles element is still closed and
			// Do still returns true.
			foreach (RoleObject r in Entities)
			{
				if (CancelPending)
					break;

				ExportRole(r.Id, r.Guid, r.Name);
			}

			// Export the roles relationship
			foreach (RoleObject r in Entities)
			{
				if (CancelPending)
					break;

				if (r.ParentRole != null)
				{
					ExportRoleHierarchy(r.Id, r.ParentRole.Id);
				}
			}
			
			Writer.WriteEndElement();

			return true;
		}

		public void ExportRole(int id, Guid guid, string name)
		{
			DataLines d = new DataLines { Type = TYPE_ROLE_DEFINTION };
			d.Add(RoleDeployProperties.ID, id.ToString());
			d.Add(RoleDeployProperties.NAME, name);
			d.Add(RoleDeployProperties.UID, guid.ToString());
			DataLines.Serialize(Writer, d);
		}

		/// <summary>
		/// The first time a parent id appears, a RolHierarchy1 line announces it; every call then
		/// writes a parent-child line. Children 5 and 6 of parent 2 yield RolHierarchy1(2),
		/// RolHierarchy(2,5) and RolHierarchy(2,6).
		/// </summary>
		public void ExportRoleHierarchy(int id, int parentId)
		{
			// If Parent has not been exported, deploy a new line referring to it.
			if (!m_ExportedParents.ContainsKey(parentId))
			{
				m_ExportedParents[parentId] = parentId;
				DataLines d = new DataLines { Type=TYPE_ROLE_HIERARCHY_1 };
				d.Add(RoleHierarchyDeployProperties.PARENT_ROLE_ID, parentId.ToString());
				DataLines.Serialize(Writer, d);
			}

			DataLines dl = new DataLines { Type=TYPE_ROLE_HIERARCHY };
			dl.Add(RoleHierarchyDeployProperties.PARENT_ROLE_ID, parentId.ToString());
			dl.Add(RoleHierarchyDeployProperties.CHILD_ROLE_ID, id.ToString());
			DataLines.Serialize(Writer, dl);
		}

		/// <summary>
		/// Roles come from the entity list, not from diagrams, so visiting a diagram adds nothing.
		/// </summary>
		public override void OnVisitBPD(BusinessProcessDiagramObject obj)
		{
		}
	}
}
