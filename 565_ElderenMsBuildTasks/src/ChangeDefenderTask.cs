using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.MsBuild.Common;
using Microsoft.Build.Framework;


namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// Abstract Defender Task
	/// </summary>
	public abstract class ChangeDefenderTask : JalnoraTask
	{
		/// <summary>
		/// File to copy the ChangeDefender Data
		/// </summary>
		private string m_File;

		/// <summary>
		/// Gets or sets the file to copy the ChangeDefender data.
		/// </summary>
		/// <value>The file path.</value>
		[Required]
		public string File
		{
			get
			{
				return m_File;
			}
			set
			{
				// The path is resolved when assigned, so File always holds the resolved form.
				m_File = ResolveFilePath(value);
			}
		}

		/// <summary>
		/// Freezing new name
		/// </summary>
		public string FreezeName
		{
			get;
			set;
		}

		/// <summary>
		/// Freeze description
		/// </summary>
		public string FreezeDescription
		{
			get;
			set;
		}

		/// <summary>
		/// Version to which to change
		/// </summary>
		public string ToVersionName
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the version.
		/// </summary>
		/// <param name="versionName">Name of the version.</param>
		/// <returns>the KB version.</returns>
		protected KBVersion GetVersion(string versionName)
		{
			return GetVersion(KB, versionName);
		}

		/// <summary>
		/// Gets the version.
		/// </summary>
		/// <param name="kb">The kb.</param>
		/// <param name="versionName">Name of the version.</param>
		/// <returns>the KB version.</returns>
		internal static KBVersion GetVersion(KnowledgeBase kb, string versionName)
		{
			// An empty or null name selects the active version; any other name must match an
			// existing version.
			KBVersion version = string.IsNullOrEmpty(versionName) ? KBVersion.GetActive(kb) : KBVersion.Get(kb, versionName);

			if (version == null)
			{
				// A missing version throws instead of returning null, so callers never need a null
				// check. With an empty name the message shows an empty version name.
				throw new GxException(Resources.Messages.FormatVersion_X_DoesNotExist(versionName));
			}

			return version;
		}
	}
}
