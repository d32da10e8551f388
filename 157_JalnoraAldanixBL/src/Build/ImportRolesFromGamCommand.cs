/*
 * Pulls roles in the opposite direction. It runs the platform's role-export program, which writes
 * RolesFromGam.xml into the workflow temp directory, then reads that file and creates or updates
 * role objects in the design model. Each role element is matched first by GUID, then by name in
 * the root module, and otherwise a new role is created. The file is read only when the program
 * reports success. Any exception, including a malformed GUID, is reported with its details and
 * logged, and makes the result false.
 */
using System;
using System.Xml;
using System.IO;

using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Query;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Services.Parser;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Strategies;
using Jalnora.Elderen.Common.Objects.Attributes;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.ProgramWriter;
using Jalnora.Aldanix.Utils;
using Jalnora.Aldanix.Diagram.Objects;
using Jalnora.Aldanix.Diagram.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Common.UI;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Aldanix.BL.Build
{
	internal class ImportRolesFromGamCommand : GamInteropBaseCommand
	{
		#region Constants

		/// <summary>
		/// Matched with EndsWith, so both a bare "WFSDTRole" element and a dotted name ending in it
		/// are treated as role entries.
		/// </summary>
		private const string TAG_ROLE							= "WFSDTRole";
		private const string TAG_ROLE_NAME						= "Name";
		private const string TAG_ROLE_DESCRIPTION				= "Description";
		private const string TAG_ROLE_GUID						= "GUID";

		private const string ROLES_FROM_GAM_FILE_NAME			= "RolesFromGam.xml";

		#endregion

		public ImportRolesFromGamCommand(KBModel targetModel, PlatformDescriptor descriptor)
			: base(targetModel, descriptor)
		{
		}

		protected override bool GetExecutionRequired()
		{
			return DesignModel.GetPropertyValue<bool>("EnableIntegratedSecurity") &&
				!string.Equals(Genexus.Common.ConfigGx.ConfigGx.GetValue(TargetModel.KB, "DisableGamRolesSync"), "true");
		}

		protected override bool InternalDo()
		{
			bool result = false;

			OutputTarget.StartSection(Messages.ImportRolesFromGam, Messages.ImportRolesFromGam);

			try
			{
				// Unlike the export command, this does not create the temp directory. The file is
				// produced by the external program.
				string rolesFromGamFilePath = Path.Combine(KBModelHelper.GetWorkflowTempFullPath(KBModelHelper.GetWorkflowEnvironment(TargetModel)), ROLES_FROM_GAM_FILE_NAME);

				// Unmatched generator types leave result false, so the file is never read.
				switch (KBModelHelper.GetWorkflowEnvironmentType(TargetModel))
				{
					case GeneratorType.NetFramework: case GeneratorType.NetFramework451:
						result = this.ExecGamInteropProcNetFramework("apwfexportgamroles.exe", String.Format("\"{0}\"", rolesFromGamFilePath));
						break;
					case GeneratorType.NetCore:
						result = this.ExecGamInteropProcNetCore("apwfexportgamroles.dll", String.Format("\"{0}\"", rolesFromGamFilePath));
						break;
					case GeneratorType.Java: case GeneratorType.JavaX86:
						result = this.ExecGamInteropProcJava("com.gxflow.apwfexportgamroles", String.Format("\"{0}\"", rolesFromGamFilePath));
						break;
				}

				if (result)
				{
					KBModel designModel = TargetModel.GetDesignModel();
					using (XmlTextReader reader = new XmlTextReader(rolesFromGamFilePath))
					{
						// With Significant handling, indentation-only whitespace is skipped, and
						// only real text nodes reach the value checks.
						reader.WhitespaceHandling = WhitespaceHandling.Significant;
						// A null resolver stops the reader from fetching external DTDs or entities
						// named in the file.
						reader.XmlResolver = null;

						while (reader.Read())
						{
							if (reader.NodeType == XmlNodeType.Element && reader.LocalName.EndsWith(TAG_ROLE))
							{
								string curElemName = null;
								string roleName = null;
								string roleDescription = null;
								Guid roleGuid = Guid.Empty;

								// Reads only the current role element, so its child values cannot
								// leak into the next role.
								XmlReader subTreeReader = reader.ReadSubtree();
								while (subTreeReader.Read())
								{
									if (subTreeReader.NodeType == XmlNodeType.Element)
									{
										// Tracks the most recent start tag, and a following text
										// node is assigned to it. An empty element such as
										// <Description/> has no text node, so its value stays
										// null.
										curElemName = subTreeReader.LocalName;
									}
									else if (subTreeReader.NodeType == XmlNodeType.Text)
									{
										if (curElemName == TAG_ROLE_NAME)
										{
											roleName = subTreeReader.Value.Trim();
										}
										else if (curElemName == TAG_ROLE_DESCRIPTION)
										{
											roleDescription = subTreeReader.Value.Trim();
										}
										else if (curElemName == TAG_ROLE_GUID)
										{
											// The Guid constructor throws FormatException on bad
											// text. Roles saved before that point stay saved, and
											// the whole import reports failure.
											roleGuid = new Guid(subTreeReader.Value.Trim());
										}
									}
								}

								// Entries without a name are skipped. An entry without a GUID
								// keeps Guid.Empty and is matched and saved with it.
								if (roleName != null)
								{
									KBObject role = designModel.Objects.Get(roleGuid);
									if (role == null)
									{
										// Falls back to a name lookup in the root module. A role
										// found this way takes the incoming GUID and description,
										// while a non-role object with that name is left
										// untouched.
										role = designModel.Objects.Get(String.Empty, new QualifiedName(designModel.RootModule, roleName));
										if (role != null)
										{
											if (role is RoleObject)
											{
												role.Description = roleDescription;
												role.Guid = roleGuid;
												role.Dirty = true;
												role.Save();
											}
										}
										else
										{
											// Neither lookup matched, so a new role is created
											// with the incoming name, description and GUID.
											RoleObject roleObj = RoleObject.Create(designModel);
											roleObj.Name = roleName;
											roleObj.Description = roleDescription;
											roleObj.Guid = roleGuid;
											roleObj.Save();
										}
									}
									else if (role is RoleObject)
									{
										// Saves only when the name or description differs. This
										// avoids rewriting unchanged roles, and an object found by
										// GUID that is not a role is ignored.
										if ((role.Name != roleName) || (role.Description != roleDescription))
										{
											role.Name = roleName;
											role.Description = roleDescription;
											role.Save();
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				result = false;
				OutputTarget.AddErrorLine(Messages.UnexpectedError);
				OutputTarget.AddErrorLine(ex);
				ExceptionManager.LogException(ex);
			}

			OutputTarget.EndSection(Messages.ImportRolesFromGam, Messages.ImportRolesFromGam, result);

			return result;
		}
	}
}
