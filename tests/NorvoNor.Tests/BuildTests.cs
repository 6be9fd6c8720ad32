using Xunit;

namespace NorvoNor.Tests
{
    public class BuildTests
    {
        [Fact]
        public void ProgramAssemblyLoads()
        {
            Assert.Equal("NorvoNor", typeof(TransferStockInTransit).Assembly.GetName().Name);
        }
    }
}
