/*
 * Holds one token case that carries only a GmlPos, with the enum contract. Parameter listing,
 * hashing, equality and text form all use that single value d.
 */
namespace ast {
    public sealed class GmlToken_SqbClose : GmlToken {
        public readonly GmlPos d;
        /// <summary>
        /// Slot 24 is both the base index and the hash seed. Keep them equal.
        /// </summary>
        public GmlToken_SqbClose(GmlPos d) : base(24) {
            this.d = d;
        }
        public override Array<object> getParams() { object[] __temp_arr37 = new object[1] {this.d}; return new Array<object>(__temp_arr37); }
        public override string getTag() { return "SqbClose"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 24;
                object[] __temp_arr38 = new object[1] {this.d};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr38)) ) );
            }
        }
        /// <summary>
        /// Returns true for the same reference and false for null or another case. Otherwise it
        /// returns Type.enumEq on the two d values.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_SqbClose _hx_tmp = (other as GmlToken_SqbClose);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_SqbClose _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The tag text must match getTag's string.
        /// </summary>
        public override string toString() { object[] __temp_arr39 = new object[1] {this.d}; return haxe.lang.Enum.paramsToString("SqbClose", new Array<object>(__temp_arr39)); }
    }
}
