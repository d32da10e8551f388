/*
 * Holds one lock record: the locked entity's key, the user name and UNC path, the object's name
 * and type name, and when the lock was taken. Every field can be replaced through its property
 * after construction, with no checks.
 */
using Jalnora.Udm.Framework;
using System;

namespace Jalnora.Architecture.Common.Services.TeamDevData.Server
{
	public class LockInfo
	{
		private string kbObjectTypeName;

		private string userName;

		private string userUncPath;

		private string kbObjectName;

		private DateTime lockTime;

		private EntityKey key;

		/// <summary>
		/// Arguments are matched by position as user, path, object name, then type name. Swapping
		/// any two of these strings still compiles and silently stores them in the wrong fields.
		/// </summary>
		public LockInfo(EntityKey key, string user, string path, string KBObjectName, string KBObjectTypeName, DateTime lockTime)
		{
			kbObjectTypeName = KBObjectTypeName;
			userName = user;
			userUncPath = path;
			kbObjectName = KBObjectName;
			this.lockTime = lockTime;
			this.key = key;
		}

		public string UserName
		{
			get
			{
				return userName;
			}
			set
			{
				userName = value;
			}
		}

		public string UserUNCPath
		{
			get
			{
				return userUncPath;
			}
			set
			{
				userUncPath = value;
			}
		}

		public string KBObjectName
		{
			get
			{
				return kbObjectName;
			}
			set
			{
				kbObjectName = value;
			}
		}

		public string KBObjectTypeName
		{
			get
			{
				return kbObjectTypeName;
			}
			set
			{
				kbObjectTypeName = value;
			}
		}

		public DateTime LockTime
		{
			get
			{
				return lockTime;
			}
			set
			{
				lockTime = value;
			}
		}

		public EntityKey Key
		{
			get
			{
				return key;
			}
			set
			{
				key = value;
			}
		}
	}
}
