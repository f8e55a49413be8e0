// The stand-in Java side is one process-wide VM, as on a phone: tests run one at a time.
[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]
