// The program keeps its session in static classes and runs WinForms on the test's thread: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
