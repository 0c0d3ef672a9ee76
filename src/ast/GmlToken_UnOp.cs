/*
 * Holds one token case that carries a GmlPos and an int op, with the enum contract. Every member
 * that lists parameters uses the order d then op, keeping hash, equality and text form consistent.
 */
namespace ast {
    public sealed class GmlToken_UnOp : GmlToken {
        public readonly GmlPos d;
        public readonly int op;
        /// <summary>
        /// Slot 17 is the base index and also the GetHashCode seed. The two must stay equal.
        /// </summary>
        public GmlToken_UnOp(GmlPos d, int op) : base(17) {
            this.d = d;
            this.op = op;
        }
        public override Array<object> getParams() { object[] __temp_arr16 = new object[2] {this.d, ((object) (this.op) )}; return new Array<object>(__temp_arr16); }
        public override string getTag() { return "UnOp"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 17;
                object[] __temp_arr17 = new object[2] {this.d, ((object) (this.op) )};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr17)) ) );
            }
        }
        /// <summary>
        /// The same reference is equal, and null or another case is not. Otherwise d and then op
        /// must each pass Type.enumEq. Equal d with op values 2 and 5 gives false.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_UnOp _hx_tmp = (other as GmlToken_UnOp);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_UnOp _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.op) ), ((object) (_hx_tmp1.op) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses the same tag text as getTag, so a rename touches both strings.
        /// </summary>
        public override string toString() { object[] __temp_arr18 = new object[2] {this.d, ((object) (this.op) )}; return haxe.lang.Enum.paramsToString("UnOp", new Array<object>(__temp_arr18)); }
    }
}
