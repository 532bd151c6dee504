using Xunit;

// The engine stand-in, the framework and the bridge keep static state: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
