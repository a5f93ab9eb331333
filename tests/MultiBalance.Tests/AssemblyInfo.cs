// The tests share one database and the terminal stand-in, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
