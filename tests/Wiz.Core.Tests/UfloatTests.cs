/*
 * Checks ufloat on plain values: the five arithmetic operators, clamping of negatives to zero
 * through every way in, narrowing of doubles to float precision, subtraction saturating at zero,
 * division by zero giving positive infinity, and value equality.
 */
using Wiz.Core.Definitions;
using Xunit;

namespace Wiz.Core.Tests {
    public class UfloatTests {
        [Fact]
        public void ArithmeticOnTwoValues() {
            // 6 and 4 give results that floats hold exactly (6/4 = 1.5, 6%4 = 2), so Assert.Equal
            // needs no tolerance.
            ufloat a = (ufloat)6f, b = (ufloat)4f;
            Assert.Equal(10f, (float)(a + b));
            Assert.Equal(2f, (float)(a - b));
            Assert.Equal(24f, (float)(a * b));
            Assert.Equal(1.5f, (float)(a / b));
            Assert.Equal(2f, (float)(a % b));
        }

        [Fact]
        public void ConversionsClampNegativesAndNarrowDoubles() {
            Assert.Equal(0f, (float)new ufloat(-1f));
            Assert.Equal(0f, (float)(ufloat)(-1f));
            Assert.Equal(0f, (float)(ufloat)(-1.0));
            Assert.Equal(0f, (float)ufloat.cast(-1f));
            // Floats cannot hold 0.1 exactly, so casting it through ufloat yields (double)0.1f
            // rather than 0.1. This shows the value is narrowed to float.
            Assert.Equal((double)0.1f, (double)(ufloat)0.1);
        }

        [Fact]
        public void SubtractionSaturatesAtZero() {
            Assert.Equal(0f, (float)((ufloat)2f - (ufloat)5f));
        }

        [Fact]
        public void DivisionByZeroIsNotGuarded() {
            Assert.Equal(float.PositiveInfinity, (float)((ufloat)1f / (ufloat)0f));
        }

        [Fact]
        public void EqualityComparesValues() {
            ufloat a = (ufloat)1.5f;
            Assert.True(a == (ufloat)1.5f);
            Assert.False(a != (ufloat)1.5f);
            Assert.True(a != (ufloat)2f);
            Assert.True(a.Equals((object)(ufloat)1.5f));
            // Equals accepts a boxed float of the same value but not a boxed double, so 1.5 as a
            // double compares false.
            Assert.True(a.Equals((object)1.5f));
            Assert.False(a.Equals((object)1.5));
        }
    }
}
