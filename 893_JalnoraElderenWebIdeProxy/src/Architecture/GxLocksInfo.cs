/*
 * Holds a flat copy of one LockInfo entry: who holds a lock on which KB object, from which path
 * and since when, with the lock key rewrapped as a GxEntityKey.
 */
using System;
using Jalnora.Architecture.Common.Services.TeamDevData.Server;

namespace Jalnora.Elderen.WebIdeProxy.Architecture
{
    public class GxLocksInfo
    {
        /// <summary>
        /// Leaves every property at its default value.
        /// </summary>
        public GxLocksInfo()
        {
        }

        public GxLocksInfo(LockInfo obj)
        {
            Key = new GxEntityKey(obj.Key);
            UserName = obj.UserName;
            UserUNCPath = obj.UserUNCPath;
            KBObjectName = obj.KBObjectName;
            KBObjectTypeName = obj.KBObjectTypeName;
            LockTime = obj.LockTime;
        }

        public string UserName { get; set; }
        public string UserUNCPath { get; set; }
        public string KBObjectName { get; set; }
        public string KBObjectTypeName { get; set; }
        public DateTime LockTime { get; set; }
        public GxEntityKey Key { get; set; }
    }
}
