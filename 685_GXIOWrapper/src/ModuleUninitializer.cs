using System;
using System.Collections;
using System.Security;
using System.Security.Permissions;

// This is the Singleton helper class -- used from the Module classes
// in this assembly to associate some cleanup for when the appdomain unloads.
class ModuleUninitializer : Stack
{
    static System.Object @lock = new Object();
    [SecurityCritical]
    static ModuleUninitializer()
    {
        // This constructor is guaranteed to run only once.
        _ModuleUninitializer = new ModuleUninitializer();
    }
    [SecuritySafeCritical]
    private ModuleUninitializer()
    {
        // One handler serves both events, so registered cleanups may run twice if both events
        // fire.
        EventHandler handler = new EventHandler(SingletonDomainUnload);

        AppDomain.CurrentDomain.DomainUnload += handler;
        AppDomain.CurrentDomain.ProcessExit += handler;
    }
    [SecurityCritical]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    private void SingletonDomainUnload(Object source,
                    EventArgs arguments)
    {
        // Same lock as AddHandler, so no handler is pushed while the stack is being walked.
        lock (@lock)
        {
            // Stack enumeration is last in, first out, so handlers run in reverse order of
            // registration.
            foreach (EventHandler exiter in this)
                exiter(source, arguments);
        }
    }
    [SecuritySafeCritical]
    internal void AddHandler(EventHandler handler)
    {
        // This work needs to occur in a lock for now, since the
        //  client can come through multiple threads.
        lock (@lock)
        {
            // Preparing the delegate when it is added means it need not be compiled during unload
            // or exit.
            System.Runtime.CompilerServices.RuntimeHelpers.
                   PrepareDelegate(handler);
            Push(handler);
        }
    }
    internal static ModuleUninitializer _ModuleUninitializer;
}
