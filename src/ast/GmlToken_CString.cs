/*
 * Holds one token case that carries a GmlPos and a string st, with the enum contract. Every member
 * that lists parameters builds them as d then st, so hashing, equality and text form stay in step.
 */
namespace ast {
    public sealed class GmlToken_CString : GmlToken {
        public readonly GmlPos d;
        public readonly string st;
        /// <summary>
        /// Slot 16 is the base index and also the GetHashCode seed. Keep them equal.
        /// </summary>
        public GmlToken_CString(GmlPos d, string st) : base(16) {
            this.d = d;
            this.st = st;
        }
        public override Array<object> getParams() { object[] __temp_arr13 = new object[2] {this.d, ((object) (this.st) )}; return new Array<object>(__temp_arr13); }
        public override string getTag() { return "CString"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 16;
                object[] __temp_arr14 = new object[2] {this.d, ((object) (this.st) )};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr14)) ) );
            }
        }
        /// <summary>
        /// A shared reference is equal, and null or another case is not. Otherwise d and then st
        /// must each pass Type.enumEq. Two tokens with the same d but different st strings are
        /// unequal.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_CString _hx_tmp = (other as GmlToken_CString);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_CString _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.st) ), ((object) (_hx_tmp1.st) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses the same tag text as getTag, so both must change together.
        /// </summary>
        public override string toString() { object[] __temp_arr15 = new object[2] {this.d, ((object) (this.st) )}; return haxe.lang.Enum.paramsToString("CString", new Array<object>(__temp_arr15)); }
    }
}
