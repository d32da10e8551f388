/*
 * An Exception subclass that only passes its message to the base constructor and adds no data of
 * its own.
 */
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Events;
using System;
using Jalnora.Elderen.Common;

namespace SolneTo.SmartDevices.Android
{
    class AndroidRunException: Exception
    {
        public AndroidRunException(string message) : base(message)
        {

        }
    }
}
