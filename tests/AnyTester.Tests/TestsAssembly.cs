/*
 * The tests share the runner's configuration singleton, browser sessions and servers, so they run one at a time.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
