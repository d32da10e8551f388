/*
 * Writes Platform.info into the target directory. It has three key=value lines: the model's
 * workflow environment type, its data store type and the default data store DBMS version.
 */
using System.Text;
using System.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Common.Helpers;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Entities;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using System.Xml.Schema;
using System.Xml.Serialization;
using Jalnora.Common.Framework.Commands;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Common.Helpers;

namespace Jalnora.Aldanix.Interop.Deploy
{
	using Architecture.Common.Services;

	using Aldanix.Common.Helpers;

	internal class CreateFileInfoCommand : CancelableCommand
	{
		private readonly KBModel m_TargetModel;
		private readonly string m_TargetDir;

		public CreateFileInfoCommand(KBModel targetModel, string targetDir)
		{
			m_TargetModel = targetModel;
			m_TargetDir = targetDir;
		}

		#region ICommand Members

		public override bool Do()
		{
			StringBuilder builder = new StringBuilder();

			// The two enum values are written as their integer codes, not their names.
			builder.AppendLine(string.Format("generator={0}", (int)KBModelHelper.GetWorkflowEnvironmentType(m_TargetModel)));
			builder.AppendLine(string.Format("dbms={0}", (int) KBModelHelper.GetWorkflowDataStoreType(m_TargetModel)));
			builder.AppendLine(string.Format("dbmsversion={0}", KBModelHelper.GetDefaultDataStoreDbmsVersion(m_TargetModel)));
			// WriteAllText overwrites any existing Platform.info. This step never checks
			// CancelPending, and the target directory must already exist.
			File.WriteAllText(Path.Combine(m_TargetDir, "Platform.info"), builder.ToString());
			return true;
		}

		#endregion
	}
}
