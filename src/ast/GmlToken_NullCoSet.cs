/*
 * Holds one token case that carries only a GmlPos, with the enum contract. Every member that lists
 * parameters lists just d, so they stay consistent.
 */
namespace ast {
    public sealed class GmlToken_NullCoSet : GmlToken {
        public readonly GmlPos d;
        /// <summary>
        /// Slot 29 serves as the base index and as the hash seed, so the two must change together.
        /// </summary>
        public GmlToken_NullCoSet(GmlPos d) : base(29) {
            this.d = d;
        }
        public override Array<object> getParams() { object[] __temp_arr52 = new object[1] {this.d}; return new Array<object>(__temp_arr52); }
        public override string getTag() { return "NullCoSet"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 29;
                object[] __temp_arr53 = new object[1] {this.d};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr53)) ) );
            }
        }
        /// <summary>
        /// A shared reference is equal, and null or another case is not. Otherwise the two d values
        /// decide via Type.enumEq.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_NullCoSet _hx_tmp = (other as GmlToken_NullCoSet);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_NullCoSet _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses the same tag text as getTag, so a rename touches both.
        /// </summary>
        public override string toString() { object[] __temp_arr54 = new object[1] {this.d}; return haxe.lang.Enum.paramsToString("NullCoSet", new Array<object>(__temp_arr54)); }
    }
}
