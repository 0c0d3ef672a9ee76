/*
 * Holds one token case that carries a GmlPos and an int i, with the enum contract on top.
 * Parameter listing, hashing, equality and text form all use the pair in the order d then i.
 */
namespace ast {
    public sealed class GmlToken_ArgConst : GmlToken {
        public readonly GmlPos d;
        public readonly int i;
        /// <summary>
        /// Slot 27 is both the base index and the GetHashCode seed. The two must stay equal.
        /// </summary>
        public GmlToken_ArgConst(GmlPos d, int i) : base(27) {
            this.d = d;
            this.i = i;
        }
        public override Array<object> getParams() { object[] __temp_arr46 = new object[2] {this.d, ((object) (this.i) )}; return new Array<object>(__temp_arr46); }
        public override string getTag() { return "ArgConst"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 27;
                object[] __temp_arr47 = new object[2] {this.d, ((object) (this.i) )};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr47)) ) );
            }
        }
        /// <summary>
        /// Returns true at once for the same reference and false for null or another case.
        /// Otherwise d, then i, must each pass Type.enumEq. Tokens with equal d but i values 1 and
        /// 2 are unequal.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_ArgConst _hx_tmp = (other as GmlToken_ArgConst);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_ArgConst _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.i) ), ((object) (_hx_tmp1.i) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The tag string here repeats getTag's, so a rename has to touch both.
        /// </summary>
        public override string toString() { object[] __temp_arr48 = new object[2] {this.d, ((object) (this.i) )}; return haxe.lang.Enum.paramsToString("ArgConst", new Array<object>(__temp_arr48)); }
    }
}
