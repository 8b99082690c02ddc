using Xunit;

// The forms under test share one Mono Windows Forms driver and the user settings: run one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
