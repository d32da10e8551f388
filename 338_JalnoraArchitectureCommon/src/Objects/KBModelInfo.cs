using System;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// The header of a model: its kind, version, dates, checksums, target path and state.
	/// </summary>
	public class KBModelInfo
	{
		public Guid Guid { get; set; }
		public ModelType Type { get; set; }
		public int Version { get; set; }
		public string UserName { get; set; }
		public string TargetPath { get; set; }
		public DateTime VersionDate { get; set; }
		public DateTime LastUpdateDate { get; set; }
		public DateTime LastCommitDate { get; set; }
		public DateTime LastObjectsVersionDate { get; set; }
		public DateTime CheckoutDate { get; set; }
		public string Checksum { get; set; }
		public string ServerChecksum { get; set; }
		public bool IsReadOnly { get; set; }
		public bool IsVirtual { get; set; }

		/// <summary>
		/// Takes every value of the other header.
		/// </summary>
		public void CopyFrom(KBModelInfo info)
		{
			Guid = info.Guid;
			Type = info.Type;
			Version = info.Version;
			UserName = info.UserName;
			TargetPath = info.TargetPath;
			VersionDate = info.VersionDate;
			LastUpdateDate = info.LastUpdateDate;
			LastCommitDate = info.LastCommitDate;
			LastObjectsVersionDate = info.LastObjectsVersionDate;
			CheckoutDate = info.CheckoutDate;
			Checksum = info.Checksum;
			ServerChecksum = info.ServerChecksum;
			IsReadOnly = info.IsReadOnly;
			IsVirtual = info.IsVirtual;
		}
	}
}
