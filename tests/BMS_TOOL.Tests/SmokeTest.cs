using Xunit;

namespace BMS_TOOL.Tests
{
    public class SmokeTest
    {
        [Fact]
        public void Init_AllocatesPacks()
        {
            BmsData.Init();
            Assert.Equal(32, BmsData.Pack[16].Cell.Vol.Length);
        }
    }
}
