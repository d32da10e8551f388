/*
 * Wraps knowledge-base objects from the architecture layer in proxy types that the web IDE proxy
 * exposes. GxKBObjectPart holds one object part and exposes the key of the object that owns it.
 * GxKbVersion holds a version and the environment taken from it when it is built; it reads flags
 * and models straight from that version and runs freeze, branch and remove operations through
 * KBVersionHelper. Freeze and CreateVersion report failure through a bool and an out error message
 * instead of throwing. Install writes one icon file for each registered object descriptor.
 */
namespace Jalnora.Elderen.WebIdeProxy
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Remoting;
	using System.Runtime.Remoting.Channels;
	using System.IO;

	using Jalnora.Common.Collections;
	using Jalnora.Common.Properties;
	using Jalnora.Common.Helpers.Strings;
	using Jalnora.Common.Exceptions;
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Helpers.IO;
	using Jalnora.Common.Helpers.Reflection;

	using Jalnora.Architecture.Common;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Architecture.Common.Collections;
	using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Architecture.Common.Helpers;
	using Jalnora.Architecture.Common.Packages;
	using Jalnora.Architecture.UI.Framework;

	using Jalnora.Architecture.BL.Framework;
	using Jalnora.Architecture.BL.Framework.Services;

	using Jalnora.Udm.Architecture.Common;
	using Jalnora.Udm;
	using Jalnora.Udm.Architecture;
	using Jalnora.Udm.Framework;
	using Jalnora.Udm.Framework.References;
	using Jalnora.Udm.Framework.SQL;
	using Jalnora.Udm.Layers.Common;

	using Jalnora.Elderen;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Entities;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Helpers;
	using Jalnora.Elderen.Common.Services;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Elderen.Common.Types;

	using global::NormeTra.Common;
	using global::NormeTra.Common.Extensions;
	using WS = Jalnora.Elderen.WebIdeProxy;
	using WSHelpers = Jalnora.Elderen.WebIdeProxy.Helpers;
	using Jalnora.Elderen.WebIdeProxy.Helpers;
	using Jalnora.Elderen.WebIdeProxy.Architecture;

	public class GxKBObjectPart
	{
		/// <summary>
		/// Set only by the one-argument constructor; OwnerKey and InnerPart read it directly.
		/// </summary>
		private KBObjectPart m_part;

		public GxKBObjectPart(KBObjectPart part)
		{
			m_part = part;
		}

		public GxKBObjectPart()
		{
		}

		public string Name
		{
			get
			{
				return Name;
			}
		}

		public virtual GxEntityKey OwnerKey
		{
			get
			{
				// Each read builds a new GxEntityKey around the owning object's key, so two reads
				// give distinct wrapper instances.
				return new GxEntityKey(m_part.KBObject.Key);
			}
		}

		internal KBObjectPart InnerPart
		{
			get
			{
				return m_part;
			}
		}
	}

	public class GxKbVersion
	{
		KBVersion m_kbVersion;
		KBEnvironment m_environment;
		/// <summary>
		/// Cache for VersionInformation, created on its first read and reused afterwards.
		/// </summary>
		VersionInformation m_info;

		public GxKbVersion(KBVersion v)
		{
			// Both fields are set only for a non-null version. The environment is captured once
			// here, and WorkingModel and Children reuse it.
			if (v != null)
			{
				m_kbVersion = v;
				m_environment = v.Environment;
			}
		}

		public GxKbVersion()
		{

		}

		public string Name
		{
			get
			{
				return m_kbVersion.Name;
			}
			set
			{
				m_kbVersion.Name = value;
			}

		}

		public int Id
		{
			get
			{
				return m_kbVersion.Id;
			}
		}

		public int ParentId
		{
			get
			{
				// A version with no parent reports 0; for example, a branch whose parent has Id 3
				// reports 3.
				return (InnerKBVersion.Parent != null) ? InnerKBVersion.Parent.Id : 0;
			}
		}

		public bool IsBranch
		{
			get
			{
				return InnerKBVersion.IsBranch;
			}
		}

		public bool IsBackup
		{
			get
			{
				return InnerKBVersion.IsBackup;
			}
		}

		public bool IsFrozen
		{
			get
			{
				return InnerKBVersion.IsFrozen;
			}
		}

		public bool IsTrunk
		{
			get
			{
				return InnerKBVersion.IsTrunk;
			}
		}

		public bool ProtectedVersion
		{
			get
			{
				return InnerKBVersion.GetProtectedVersion();
			}
			set
			{
				InnerKBVersion.SetProtectedVersion(value);
			}
		}

		public GxKBModel DesignModel
		{
			get
			{
				// DesignModel wraps the version's own model, while WorkingModel wraps the
				// environment's target model; the two come from different sources.
				return new GxKBModel(m_kbVersion.Model);
			}
		}

		public GxKBModel WorkingModel
		{
			get
			{
				return new GxKBModel(m_environment.TargetModel);
			}
		}

		internal KBVersion InnerKBVersion
		{
			get
			{
				return m_kbVersion;
			}
		}

		public List<GxKbVersion> Children
		{
			get
			{
				List<GxKbVersion> Childs = new List<GxKbVersion>();
				// Scans every version in the KB and keeps the visible ones whose parent is this
				// version, compared by reference; the list is rebuilt on every read.
				foreach (KBVersion version in KBVersion.GetAll(m_environment.KB))
				{
					if ((version.Parent == this.InnerKBVersion) && (version.Visible))
					{
						Childs.Add(new GxKbVersion(version));
					}
				}
				return Childs;
			}
		}

		public VersionInformation VersionInformation
		{
			get
			{
				if (m_info == null)
				{
					m_info = new VersionInformation(this);
				}
				return m_info;
			}
		}

		public KBEnvironment InnerWorkingEnvironment
		{
			get
			{
				return m_environment;
			}
		}

		public bool Freeze(string name, string description, out string errorDescription, out int versionId)
		{
			// Both outputs get defined values before the try, so callers see them on every path. A
			// null result from FreezeModel gives false with an empty message, and an exception
			// gives false with its message.
			errorDescription = string.Empty;
			versionId = 0;
			try
			{
				KBVersion version = KBVersionHelper.FreezeModel(name, description, m_kbVersion);
				if (version != null)
				{
					versionId = version.Id;
					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				errorDescription = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Returns true if it is possible to perform the Remove Version operation with this version.
		/// </summary>
		public bool CanRemoveVersion()
		{
			return KBVersionHelper.CanRemoveVersion(m_kbVersion);
		}

		public void RemoveVersion()
		{
			KBVersionHelper.RemoveVersion(m_kbVersion);
		}

		/// <summary>
		/// Create a new branch model.
		/// </summary>
		/// <param name="name">Model name</param>
		/// <param name="description">Model description</param>
		/// <param name="errorDescription">out If any erro occurs, the description of the error.</param>
		/// <param name="versionId">out The Version Id.</param>
		/// <returns>True if the model was created, False if no.</returns>
		public bool CreateVersion(string name, string description, out string errorDescription, out int versionId)
		{
			// Same result contract as Freeze: true with the new Id, false with an empty message
			// when BranchModel returns null, and false with the exception text when it throws.
			errorDescription = string.Empty;
			versionId = 0;
			try
			{
				KBVersion version = KBVersionHelper.BranchModel(name, description, m_kbVersion, true);
				if (version != null)
				{
					versionId = version.Id;
					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				errorDescription = ex.Message;
				return false;
			}
		}

	}

	public class Install
	{
		public void GenerateKBObjectIcons(string TargetPath)
		{
			// Each descriptor's icon is saved to TargetPath as "<descriptor Id>.ico". An
			// IOException skips that descriptor and the loop goes on with the rest; any other
			// exception propagates.
			foreach (KBObjectDescriptor descriptor in PackageManager.Manager.GetKBObjectDescriptors())
			{
				try
				{
					descriptor.Icon.Save(System.IO.File.Create(
						Path.Combine(TargetPath, descriptor.Id.ToString() + ".ico")));
				}
				catch (IOException)
				{
					continue;
				}
			}
		}
	}
}
