using Xunit;

// The screens share ProClass, IMS.ini and the databases: their tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
