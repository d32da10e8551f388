/*
 * Collects shutdown callbacks in a stack held by one instance, created in the static constructor,
 * and runs them when the current AppDomain raises DomainUnload or ProcessExit. AddHandler and the
 * unload handler share one static lock, so registration and the run never overlap across threads.
 * Because a Stack enumerates from its top, handlers run in reverse order of registration. The
 * exception type carries nothing beyond what Exception provides.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;
namespace c
{
   internal class ModuleUninitializer : Stack
   {
      private static object @lock = new object();
      internal static ModuleUninitializer _ModuleUninitializer;

      [SecuritySafeCritical]
      internal void AddHandler(EventHandler handler)
      {
         bool lockTaken = false;
         RuntimeHelpers.PrepareConstrainedRegions();
         try
         {
            RuntimeHelpers.PrepareConstrainedRegions();
            Monitor.Enter(@lock, ref lockTaken);
            // Prepares the handler for use inside a constrained execution region, since the unload
            // path invokes it under one.
            RuntimeHelpers.PrepareDelegate(handler);
            Push(handler);
         }
         finally
         {
            if (lockTaken)
               Monitor.Exit(@lock);
         }
      }

      [SecurityCritical]
      static ModuleUninitializer()
      {
         _ModuleUninitializer = new ModuleUninitializer();
      }

      [SecuritySafeCritical]
      private ModuleUninitializer()
      {
         // One delegate is attached to both events, so the registered handlers run once for each
         // of those events that is raised.
         var handler = new EventHandler(SingletonDomainUnload);
         AppDomain.CurrentDomain.DomainUnload += handler;
         AppDomain.CurrentDomain.ProcessExit += handler;
      }

      [PrePrepareMethod]
      [SecurityCritical]
      private void SingletonDomainUnload(object source, EventArgs arguments)
      {
         bool lockTaken = false;
         RuntimeHelpers.PrepareConstrainedRegions();
         try
         {
            RuntimeHelpers.PrepareConstrainedRegions();
            Monitor.Enter(@lock, ref lockTaken);
            // The lock is held while the handlers run; a handler that calls AddHandler re-enters
            // the lock on the same thread, and its Push changes the stack during enumeration,
            // which makes the foreach throw.
            foreach (EventHandler current in this)
            {
               current.Invoke(source, arguments);
            }
         }
         finally
         {
            if (lockTaken)
               Monitor.Exit(@lock);
         }
      }
   }

   [Serializable]
   internal class OpenMPWithMultipleAppdomainsException : Exception
   {
      protected OpenMPWithMultipleAppdomainsException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
      {
      }

      public OpenMPWithMultipleAppdomainsException()
      {
      }
   }
}
