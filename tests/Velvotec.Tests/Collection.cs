// The forms share Mono's one WinForms thread and the program's static login: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
