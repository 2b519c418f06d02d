using Wiz.Core.Definitions;
using Xunit;

namespace Wiz.Core.Tests {
    public class UfloatTests {
        [Fact]
        public void ArithmeticOnTwoValues() {
            ufloat a = (ufloat)6f, b = (ufloat)4f;
            Assert.Equal(10f, (float)(a + b));
            Assert.Equal(2f, (float)(a - b));
            Assert.Equal(24f, (float)(a * b));
            Assert.Equal(1.5f, (float)(a / b));
            Assert.Equal(2f, (float)(a % b));
        }
    }
}
