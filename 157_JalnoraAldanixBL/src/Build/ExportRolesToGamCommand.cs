/*
 * Writes every role of the design model to an XML file in the workflow temp directory, then runs
 * an external role-import program for the workflow environment's platform with that file's path as
 * its one argument. The inherited helpers in GamInteropBaseCommand copy the needed libraries and
 * configuration and launch the process. The file must be fully written and closed before the
 * program starts. The command runs only when integrated security is enabled and the KB setting
 * "DisableGamRolesSync" is not "true". Any exception is reported, logged and turned into a false
 * result.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;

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

namespace Jalnora.Aldanix.BL.Build
{
	internal class ExportRolesToGamCommand : GamInteropBaseCommand
	{
		#region Constants

		/// <summary>
		/// Element names of the exported XML. The per-role element name carries the root name
		/// followed by a dot, and is written exactly as given.
		/// </summary>
		private const string TAG_ROLES							= "WFSDTRoles";
		private const string TAG_ROLE							= "WFSDTRoles.WFSDTRole";
		private const string TAG_ROLE_ID						= "Id";
		private const string TAG_ROLE_NAME						= "Name";
		private const string TAG_ROLE_EMAIL						= "Email";
		private const string TAG_ROLE_PARENT					= "Parent";
		private const string TAG_ROLE_PARENT_NAME				= "ParentName";
		private const string TAG_ROLE_DESCRIPTION				= "Description";
		private const string TAG_ROLE_GUID						= "GUID";

		private const string ROLES_TO_GAM_FILE_NAME				= "RolesToGam.xml";

		#endregion

		public ExportRolesToGamCommand(KBModel targetModel, PlatformDescriptor descriptor)
			: base(targetModel, descriptor)
		{
		}

		/// <summary>
		/// Both conditions must hold. The config value is compared case-sensitively, so only the
		/// exact text "true" disables the sync.
		/// </summary>
		protected override bool GetExecutionRequired()
		{
			return DesignModel.GetPropertyValue<bool>("EnableIntegratedSecurity") &&
				!string.Equals(Genexus.Common.ConfigGx.ConfigGx.GetValue(TargetModel.KB, "DisableGamRolesSync"), "true");
		}

		protected override bool InternalDo()
		{
			bool result = false;

			OutputTarget.StartSection(Messages.ExportRolesToGam, Messages.ExportRolesToGam);

			try
			{
				string wfTemp = KBModelHelper.GetWorkflowTempFullPath(KBModelHelper.GetWorkflowEnvironment(TargetModel));
				string rolesToGamFilePath = Path.Combine(wfTemp, ROLES_TO_GAM_FILE_NAME);

				// The directory must exist before the writer opens the file. The call does nothing
				// if the directory is already there.
				Directory.CreateDirectory(wfTemp);

				// Creates or overwrites the file as UTF-8. The using block closes it before the
				// process is launched below.
				using (XmlTextWriter schemaWriter = new XmlTextWriter(rolesToGamFilePath, Encoding.UTF8))
				{
					schemaWriter.Indentation = 3;
					schemaWriter.WriteStartElement(TAG_ROLES);

					foreach (RoleObject gamRole in RoleObject.GetAll(DesignModel))
					{
						schemaWriter.WriteStartElement(TAG_ROLE);
						// XmlConvert gives culture-independent text for the integer id and the
						// GUID.
						schemaWriter.WriteElementString(TAG_ROLE_ID, XmlConvert.ToString(gamRole.Id));
						schemaWriter.WriteElementString(TAG_ROLE_NAME, gamRole.Name);
						schemaWriter.WriteElementString(TAG_ROLE_DESCRIPTION, gamRole.Description);
						schemaWriter.WriteElementString(TAG_ROLE_GUID, XmlConvert.ToString(gamRole.Guid));
						// Email, Parent and ParentName are always written as empty elements, so
						// every role element has the same seven children.
						schemaWriter.WriteElementString(TAG_ROLE_EMAIL, "");
						schemaWriter.WriteElementString(TAG_ROLE_PARENT, "");
						schemaWriter.WriteElementString(TAG_ROLE_PARENT_NAME, "");
						schemaWriter.WriteEndElement();
					}

					schemaWriter.WriteEndElement();
				}

				// Generator types that match no case leave result false, so the section ends as
				// failed without running anything.
				switch (KBModelHelper.GetWorkflowEnvironmentType(TargetModel))
				{
					case GeneratorType.NetFramework: case GeneratorType.NetFramework451:
						// The path is wrapped in double quotes so a temp directory containing
						// spaces still reaches the program as one argument.
						result = this.ExecGamInteropProcNetFramework("apwfimportgamroles.exe", String.Format("\"{0}\"", rolesToGamFilePath));
						break;
					case GeneratorType.NetCore:
						result = this.ExecGamInteropProcNetCore("apwfimportgamroles.dll", String.Format("\"{0}\"", rolesToGamFilePath));
						break;
					case GeneratorType.Java: case GeneratorType.JavaX86:
						result = this.ExecGamInteropProcJava("com.gxflow.apwfimportgamroles", String.Format("\"{0}\"", rolesToGamFilePath));
						break;
				}
			}
			catch (Exception ex)
			{
				result = false;
				OutputTarget.AddErrorLine(Messages.UnexpectedError);
				ExceptionManager.LogException(ex);
			}

			OutputTarget.EndSection(Messages.ExportRolesToGam, Messages.ExportRolesToGam, result);

			return result;
		}
	}
}
