// WinForms under Mono is not safe across test classes running at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
