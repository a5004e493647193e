using Xunit;

// The forms tests answer modal windows from timers on the UI thread: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
