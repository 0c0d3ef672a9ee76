/*
 * Holds one token case that carries a GmlPos, a double nu and a string src, with the enum
 * contract. All members that list parameters take them in the order d, nu, src, so hashing,
 * equality and text form agree.
 */
namespace ast {
    public sealed class GmlToken_Number : GmlToken {
        public readonly GmlPos d;
        public readonly double nu;
        public readonly string src;
        /// <summary>
        /// Slot 14 is both the base index and the GetHashCode seed. Keep them equal.
        /// </summary>
        public GmlToken_Number(GmlPos d, double nu, string src) : base(14) {
            this.d = d;
            this.nu = nu;
            this.src = src;
        }
        public override Array<object> getParams() { object[] __temp_arr7 = new object[3] {this.d, this.nu, ((object) (this.src) )}; return new Array<object>(__temp_arr7); }
        public override string getTag() { return "Number"; }
        /// <summary>
        /// Rebuilds the three-value array in getParams order, so nu and src both feed the hash
        /// along with d.
        /// </summary>
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 14;
                object[] __temp_arr8 = new object[3] {this.d, this.nu, ((object) (this.src) )};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr8)) ) );
            }
        }
        /// <summary>
        /// The same reference is equal, and null or another case is not. Otherwise d, nu and src
        /// must each pass Type.enumEq in turn. Tokens with equal d and nu but different src strings
        /// are unequal.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_Number _hx_tmp = (other as GmlToken_Number);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_Number _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) ((this.nu)) ), ((object) (_hx_tmp1.nu) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.src) ), ((object) (_hx_tmp1.src) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Repeats getTag's text. Both strings must change together.
        /// </summary>
        public override string toString() { object[] __temp_arr9 = new object[3] {this.d, this.nu, ((object) (this.src) )}; return haxe.lang.Enum.paramsToString("Number", new Array<object>(__temp_arr9)); }
    }
}
