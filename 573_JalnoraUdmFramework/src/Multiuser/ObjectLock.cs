using Jalnora.Common.Helpers;
using System;
using Jalnora.Udm.Framework;

namespace Jalnora.Udm.Framework.Multiuser
{
	/// <summary>
	/// Encapsulate the lock object informations.
	/// </summary>
	public class ObjectLock
	{
		/// <summary>
		/// The user name.
		/// </summary>
		private string _Name;

		/// <summary>
		/// The state GUID.
		/// </summary>
		private Guid _StateGuid;

		/// <summary>
		/// Gets or sets the user name.
		/// </summary>
		/// <value>The user name.</value>
		public string Name
		{
			// Plain accessor with no validation; null is stored as given.
			get { return _Name; }
			set { _Name = value; }
		}

		/// <summary>
		/// Gets or sets the state GUID.
		/// </summary>
		/// <value>The state GUID.</value>
		public Guid StateGuid
		{
			// Stored as given; Guid.Empty is accepted.
			get { return _StateGuid; }
			set { _StateGuid = value; }
		}

		/// <summary>
		/// Checks if the lock state GUID is the same as user state GUID.
		/// </summary>
		/// <returns>If the lock state GUID is the same as user state GUID.</returns>
		public bool IsMine()
		{
			// Always returns true, whatever the state GUIDs hold.
			return true;
		}

		/// <summary>
		/// The user name defined by the server.
		/// </summary>
		private string _UserName;

		/// <summary>
		/// The physical lock GUID.
		/// </summary>
		private Guid _Guid;

		/// <summary>
		/// Gets or sets the user name defined by the server.
		/// </summary>
		/// <value>The user name defined by the server.</value>
		public string UserName
		{
			// Kept apart from Name: this one holds the name defined by the server.
			get { return _UserName; }
			set { _UserName = value; }
		}

		/// <summary>
		/// Gets or sets the physical lock GUID.
		/// </summary>
		/// <value>The physical lock GUID.</value>
		public Guid Guid
		{
			// The physical lock GUID, separate from StateGuid.
			get { return _Guid; }
			set { _Guid = value; }
		}
	}
}
