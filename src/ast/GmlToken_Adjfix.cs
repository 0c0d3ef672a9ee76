/*
 * Holds one token case that carries a GmlPos and an inc flag, and gives it the enum contract.
 * getParams, toString, hashing and equality all build their parameter list the same way, d then
 * inc, so they always agree.
 */
namespace ast {
    public sealed class GmlToken_Adjfix : GmlToken {
        public readonly GmlPos d;
        public readonly bool inc;
        /// <summary>
        /// Slot 18 goes to the base as the case index and is repeated as the seed in GetHashCode.
        /// Changing one means changing the other.
        /// </summary>
        public GmlToken_Adjfix(GmlPos d, bool inc) : base(18) {
            this.d = d;
            this.inc = inc;
        }
        public override Array<object> getParams() { object[] __temp_arr19 = new object[2] {this.d, ((object) (this.inc) )}; return new Array<object>(__temp_arr19); }
        public override string getTag() { return "Adjfix"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 18;
                object[] __temp_arr20 = new object[2] {this.d, ((object) (this.inc) )};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr20)) ) );
            }
        }
        /// <summary>
        /// The same reference is equal at once. A null or a token of another case fails the as cast
        /// and is unequal. Otherwise d and inc are compared in turn with Type.enumEq, and the first
        /// mismatch returns false. For example, two Adjfix tokens with equal d but inc true and
        /// false are unequal.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_Adjfix _hx_tmp = (other as GmlToken_Adjfix);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_Adjfix _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.inc) ), ((object) (_hx_tmp1.inc) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses the same tag text as getTag, so renaming the case means editing both strings.
        /// </summary>
        public override string toString() { object[] __temp_arr21 = new object[2] {this.d, ((object) (this.inc) )}; return haxe.lang.Enum.paramsToString("Adjfix", new Array<object>(__temp_arr21)); }
    }
}
