using Xunit;

// Mono crashes natively when test classes create AppDomains, remoting channels and GDI+ drawings
// on several threads at once: the classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
