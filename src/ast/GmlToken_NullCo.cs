/*
 * Holds one token case that carries only a GmlPos, with the enum contract. Hashing, equality,
 * parameter listing and text form all use that one value d.
 */
namespace ast {
    public sealed class GmlToken_NullCo : GmlToken {
        public readonly GmlPos d;
        /// <summary>
        /// Slot 28 is passed to the base and repeated as the GetHashCode seed. Keep them in step.
        /// </summary>
        public GmlToken_NullCo(GmlPos d) : base(28) {
            this.d = d;
        }
        public override Array<object> getParams() { object[] __temp_arr49 = new object[1] {this.d}; return new Array<object>(__temp_arr49); }
        public override string getTag() { return "NullCo"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 28;
                object[] __temp_arr50 = new object[1] {this.d};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr50)) ) );
            }
        }
        /// <summary>
        /// The same reference returns true, and null or another case returns false. Otherwise the
        /// answer is Type.enumEq on the two d values.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_NullCo _hx_tmp = (other as GmlToken_NullCo);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_NullCo _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The tag text must match getTag's string.
        /// </summary>
        public override string toString() { object[] __temp_arr51 = new object[1] {this.d}; return haxe.lang.Enum.paramsToString("NullCo", new Array<object>(__temp_arr51)); }
    }
}
