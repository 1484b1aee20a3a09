using Xunit;

// The app's IoC container and the proxy setting are process-wide, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
