using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalviTec.Tests
{
    /// <summary>All tests share the one settings object and working folder, so they run in turn.</summary>
    [CollectionDefinition("ui")]
    public class UiCollection { }
}
