/*
 * Holds one token case that carries only a GmlPos, with the enum contract. Every member lists the
 * single value d, so hashing, equality and text form agree.
 */
namespace ast {
    public sealed class GmlToken_CubOpen : GmlToken {
        public readonly GmlPos d;
        /// <summary>
        /// Slot 25 goes to the base and is reused as the GetHashCode seed. Change both together.
        /// </summary>
        public GmlToken_CubOpen(GmlPos d) : base(25) {
            this.d = d;
        }
        public override Array<object> getParams() { object[] __temp_arr40 = new object[1] {this.d}; return new Array<object>(__temp_arr40); }
        public override string getTag() { return "CubOpen"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 25;
                object[] __temp_arr41 = new object[1] {this.d};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr41)) ) );
            }
        }
        /// <summary>
        /// Returns true for the same reference and false for null or another case. Otherwise it
        /// returns whether the two d values pass Type.enumEq.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_CubOpen _hx_tmp = (other as GmlToken_CubOpen);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_CubOpen _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses the same tag text as getTag, so renaming needs both strings edited.
        /// </summary>
        public override string toString() { object[] __temp_arr42 = new object[1] {this.d}; return haxe.lang.Enum.paramsToString("CubOpen", new Array<object>(__temp_arr42)); }
    }
}
