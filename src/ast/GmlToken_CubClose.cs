/*
 * Holds one token case that carries only a GmlPos, with the enum contract. Parameters, hash,
 * equality and text form all rest on that single value d.
 */
namespace ast {
    public sealed class GmlToken_CubClose : GmlToken {
        public readonly GmlPos d;
        /// <summary>
        /// Slot 26 is both the base index and the hash seed, so the two must stay equal.
        /// </summary>
        public GmlToken_CubClose(GmlPos d) : base(26) {
            this.d = d;
        }
        public override Array<object> getParams() { object[] __temp_arr43 = new object[1] {this.d}; return new Array<object>(__temp_arr43); }
        public override string getTag() { return "CubClose"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 26;
                object[] __temp_arr44 = new object[1] {this.d};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr44)) ) );
            }
        }
        /// <summary>
        /// A shared reference is equal, and null or another case is not. Otherwise the result is
        /// simply Type.enumEq on the two d values.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_CubClose _hx_tmp = (other as GmlToken_CubClose);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_CubClose _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The tag string repeats getTag's. A rename must touch both.
        /// </summary>
        public override string toString() { object[] __temp_arr45 = new object[1] {this.d}; return haxe.lang.Enum.paramsToString("CubClose", new Array<object>(__temp_arr45)); }
    }
}
