/*
 * Holds one token case that carries a GmlPos and two strings, name and value, with the enum
 * contract. getParams, GetHashCode, Equals and toString all take them in the order d, name, value.
 */
namespace ast {
    public sealed class GmlToken_Pragma : GmlToken {
        public readonly GmlPos d;
        public readonly string name;
        public readonly string value;
        /// <summary>
        /// Slot 30 is both the base index and the hash seed, so the two must stay equal.
        /// </summary>
        public GmlToken_Pragma(GmlPos d, string name, string value) : base(30) {
            this.d = d;
            this.name = name;
            this.value = value;
        }
        public override Array<object> getParams() { object[] __temp_arr55 = new object[3] {this.d, ((object) (this.name) ), ((object) (this.value) )}; return new Array<object>(__temp_arr55); }
        public override string getTag() { return "Pragma"; }
        /// <summary>
        /// Rebuilds the three-value array in getParams order, so both strings feed the hash along
        /// with d.
        /// </summary>
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 30;
                object[] __temp_arr56 = new object[3] {this.d, ((object) (this.name) ), ((object) (this.value) )};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr56)) ) );
            }
        }
        /// <summary>
        /// The same reference is equal, and null or another case is not. Otherwise d, name and
        /// value are compared in turn with Type.enumEq, and the first mismatch returns false. Two
        /// tokens with equal d and name but different value strings are unequal.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_Pragma _hx_tmp = (other as GmlToken_Pragma);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_Pragma _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.name) ), ((object) (_hx_tmp1.name) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.value) ), ((object) (_hx_tmp1.value) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Repeats getTag's text. Keep both strings in step.
        /// </summary>
        public override string toString() { object[] __temp_arr57 = new object[3] {this.d, ((object) (this.name) ), ((object) (this.value) )}; return haxe.lang.Enum.paramsToString("Pragma", new Array<object>(__temp_arr57)); }
    }
}
