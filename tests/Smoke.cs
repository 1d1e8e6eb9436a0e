using Xunit;
namespace Tests { public class Smoke { [Fact] public void Runs() { Assert.True(true); } } }
