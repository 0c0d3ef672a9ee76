/*
 * Holds one token case that carries only a GmlPos, with the enum contract. Parameter listing,
 * hashing, equality and text form all rest on the one value d.
 */
namespace ast {
    public sealed class GmlToken_ParClose : GmlToken {
        public readonly GmlPos d;
        /// <summary>
        /// Slot 22 is the base index and also the hash seed. The two must stay equal.
        /// </summary>
        public GmlToken_ParClose(GmlPos d) : base(22) {
            this.d = d;
        }
        public override Array<object> getParams() { object[] __temp_arr31 = new object[1] {this.d}; return new Array<object>(__temp_arr31); }
        public override string getTag() { return "ParClose"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 22;
                object[] __temp_arr32 = new object[1] {this.d};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr32)) ) );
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
            GmlToken_ParClose _hx_tmp = (other as GmlToken_ParClose);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_ParClose _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The tag string here must match getTag's.
        /// </summary>
        public override string toString() { object[] __temp_arr33 = new object[1] {this.d}; return haxe.lang.Enum.paramsToString("ParClose", new Array<object>(__temp_arr33)); }
    }
}
