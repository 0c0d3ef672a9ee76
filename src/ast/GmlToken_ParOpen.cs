/*
 * Holds one token case that carries only a GmlPos, with the enum contract. Every parameter list
 * holds just d, so hash, equality and text form agree.
 */
namespace ast {
    public sealed class GmlToken_ParOpen : GmlToken {
        public readonly GmlPos d;
        /// <summary>
        /// Slot 21 goes to the base and is reused as the GetHashCode seed. Change both together.
        /// </summary>
        public GmlToken_ParOpen(GmlPos d) : base(21) {
            this.d = d;
        }
        public override Array<object> getParams() { object[] __temp_arr28 = new object[1] {this.d}; return new Array<object>(__temp_arr28); }
        public override string getTag() { return "ParOpen"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 21;
                object[] __temp_arr29 = new object[1] {this.d};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr29)) ) );
            }
        }
        /// <summary>
        /// A shared reference is equal, and null or another case is not. Otherwise the two d values
        /// decide through Type.enumEq.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_ParOpen _hx_tmp = (other as GmlToken_ParOpen);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_ParOpen _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses the same tag text as getTag, so a rename edits both.
        /// </summary>
        public override string toString() { object[] __temp_arr30 = new object[1] {this.d}; return haxe.lang.Enum.paramsToString("ParOpen", new Array<object>(__temp_arr30)); }
    }
}
