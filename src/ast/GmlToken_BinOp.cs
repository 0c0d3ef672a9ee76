/*
 * Holds one token case that carries a GmlPos and an int op, with the enum contract built on them.
 * getParams, GetHashCode, Equals and toString all see d first and op second.
 */
namespace ast {
    public sealed class GmlToken_BinOp : GmlToken {
        public readonly GmlPos d;
        public readonly int op;
        /// <summary>
        /// Slot 19 is passed to the base and reused as the hash seed, so the two numbers must
        /// change together.
        /// </summary>
        public GmlToken_BinOp(GmlPos d, int op) : base(19) {
            this.d = d;
            this.op = op;
        }
        public override Array<object> getParams() { object[] __temp_arr22 = new object[2] {this.d, ((object) (this.op) )}; return new Array<object>(__temp_arr22); }
        public override string getTag() { return "BinOp"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 19;
                object[] __temp_arr23 = new object[2] {this.d, ((object) (this.op) )};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr23)) ) );
            }
        }
        /// <summary>
        /// The same reference is equal, and null or another case is not. Otherwise d and then op
        /// are checked with Type.enumEq, stopping at the first difference. Equal d with op values 3
        /// and 4 gives false.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_BinOp _hx_tmp = (other as GmlToken_BinOp);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_BinOp _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.op) ), ((object) (_hx_tmp1.op) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Repeats the tag text from getTag. Both strings must match.
        /// </summary>
        public override string toString() { object[] __temp_arr24 = new object[2] {this.d, ((object) (this.op) )}; return haxe.lang.Enum.paramsToString("BinOp", new Array<object>(__temp_arr24)); }
    }
}
