/*
 * A float wrapper that never holds a value below zero: the constructor clamps negatives to 0, and
 * every operator computes on the raw floats and then rewraps the result through that constructor.
 * Explicit casts in and implicit casts out let it mix with float and double.
 */
using System;

namespace Wiz.Core.Definitions {
    public struct ufloat {
        private float _value;

        public ufloat(float value) {
            if (value < 0) {
                value = 0;
            }

            _value = value;
        }

        public static ufloat operator +(ufloat a, ufloat b) {
            return new ufloat(a._value + b._value);
        }

        public static ufloat operator -(ufloat a, ufloat b) {
            // For example, 2 - 5 yields -3 as a float, which the constructor turns into 0.
            return new ufloat(a._value - b._value);
        }

        public static ufloat operator /(ufloat a, ufloat b) {
            return new ufloat(a._value / b._value);
        }

        public static ufloat operator *(ufloat a, ufloat b) {
            return new ufloat(a._value * b._value);
        }

        public static ufloat operator %(ufloat a, ufloat b) {
            return new ufloat(a._value % b._value);
        }

        public static explicit operator ufloat(float a) {
            return new ufloat(a);
        }

        /// <summary>
        /// The double is narrowed to float before clamping.
        /// </summary>
        public static explicit operator ufloat(double a) {
            return new ufloat((float)a);
        }

        public static implicit operator float(ufloat a) {
            return a._value;
        }

        public static implicit operator double(ufloat a) {
            return a._value;
        }

        public static bool operator ==(ufloat a, ufloat b) {
            return a._value == b._value;
        }

        public static bool operator !=(ufloat a, ufloat b) {
            return !(a == b);
        }

        public override bool Equals(object obj) {
            // Other objects go to float.Equals(object), so a boxed float with the same value also
            // counts as equal.
            return obj is ufloat other ? _value.Equals(other._value) : _value.Equals(obj);
        }

        public override string ToString() {
            return _value.ToString();
        }

        public override int GetHashCode() {
            return _value.GetHashCode();
        }

        public static ufloat cast(float a) {
            return new ufloat(a);
        }
    }
}
