/*
 * Holds one token case that carries a GmlPos, a long ni and a string src, with the enum contract.
 * getParams, GetHashCode, Equals and toString all take the three values in the order d, ni, src.
 */
namespace ast {
    public sealed class GmlToken_Integer : GmlToken {
        public readonly GmlPos d;
        public readonly long ni;
        public readonly string src;
        /// <summary>
        /// Slot 15 is both the base index and the hash seed, so the two must stay equal.
        /// </summary>
        public GmlToken_Integer(GmlPos d, long ni, string src) : base(15) {
            this.d = d;
            this.ni = ni;
            this.src = src;
        }
        public override Array<object> getParams() { object[] __temp_arr10 = new object[3] {this.d, this.ni, ((object) (this.src) )}; return new Array<object>(__temp_arr10); }
        public override string getTag() { return "Integer"; }
        /// <summary>
        /// The params array is rebuilt here in getParams order. The hash therefore covers all three
        /// values, and ni is boxed as a long.
        /// </summary>
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 15;
                object[] __temp_arr11 = new object[3] {this.d, this.ni, ((object) (this.src) )};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr11)) ) );
            }
        }
        /// <summary>
        /// A shared reference is equal, and null or another case is not. Otherwise d, ni and src
        /// are checked in turn with Type.enumEq. Two tokens with equal d and ni but different src
        /// strings are still unequal.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_Integer _hx_tmp = (other as GmlToken_Integer);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_Integer _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.ni) ), ((object) (_hx_tmp1.ni) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.src) ), ((object) (_hx_tmp1.src) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Repeats getTag's text. Both must match.
        /// </summary>
        public override string toString() { object[] __temp_arr12 = new object[3] {this.d, this.ni, ((object) (this.src) )}; return haxe.lang.Enum.paramsToString("Integer", new Array<object>(__temp_arr12)); }
    }
}
