using Xunit;

// The screens and the exchange read static settings (GlobalSettings, Settings.Default): run one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
