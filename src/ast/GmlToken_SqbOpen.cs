/*
 * Holds one token case that carries a GmlPos and an int accessorChar, with the enum contract.
 * getParams, GetHashCode, Equals and toString all list d first and accessorChar second.
 */
namespace ast {
    public sealed class GmlToken_SqbOpen : GmlToken {
        public readonly GmlPos d;
        public readonly int accessorChar;
        /// <summary>
        /// Slot 23 serves as the base index and as the hash seed, so the two numbers must change
        /// together.
        /// </summary>
        public GmlToken_SqbOpen(GmlPos d, int accessorChar) : base(23) {
            this.d = d;
            this.accessorChar = accessorChar;
        }
        public override Array<object> getParams() { object[] __temp_arr34 = new object[2] {this.d, ((object) (this.accessorChar) )}; return new Array<object>(__temp_arr34); }
        public override string getTag() { return "SqbOpen"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 23;
                object[] __temp_arr35 = new object[2] {this.d, ((object) (this.accessorChar) )};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr35)) ) );
            }
        }
        /// <summary>
        /// A shared reference is equal, and null or another case is not. Otherwise d and then
        /// accessorChar are each checked with Type.enumEq, stopping at the first difference. Two
        /// tokens with the same d but accessorChar values 0 and 1 are unequal.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_SqbOpen _hx_tmp = (other as GmlToken_SqbOpen);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_SqbOpen _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.accessorChar) ), ((object) (_hx_tmp1.accessorChar) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Repeats the tag text from getTag, so both strings must match.
        /// </summary>
        public override string toString() { object[] __temp_arr36 = new object[2] {this.d, ((object) (this.accessorChar) )}; return haxe.lang.Enum.paramsToString("SqbOpen", new Array<object>(__temp_arr36)); }
    }
}
