/*
 * Holds one token case that carries a GmlPos and an int op, with the enum contract. Every member
 * that lists parameters lists d then op, so hashing, equality and text form agree.
 */
namespace ast {
    public sealed class GmlToken_SetOp : GmlToken {
        public readonly GmlPos d;
        public readonly int op;
        /// <summary>
        /// Slot 20 is passed to the base and reused as the GetHashCode seed. The two must change
        /// together.
        /// </summary>
        public GmlToken_SetOp(GmlPos d, int op) : base(20) {
            this.d = d;
            this.op = op;
        }
        public override Array<object> getParams() { object[] __temp_arr25 = new object[2] {this.d, ((object) (this.op) )}; return new Array<object>(__temp_arr25); }
        public override string getTag() { return "SetOp"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 20;
                object[] __temp_arr26 = new object[2] {this.d, ((object) (this.op) )};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr26)) ) );
            }
        }
        /// <summary>
        /// A shared reference is equal, and null or another case is not. Otherwise d and then op
        /// must each pass Type.enumEq. Equal d with op values 0 and 1 makes the tokens unequal.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_SetOp _hx_tmp = (other as GmlToken_SetOp);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_SetOp _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.op) ), ((object) (_hx_tmp1.op) ))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses the same tag text as getTag. A rename needs both edited.
        /// </summary>
        public override string toString() { object[] __temp_arr27 = new object[2] {this.d, ((object) (this.op) )}; return haxe.lang.Enum.paramsToString("SetOp", new Array<object>(__temp_arr27)); }
    }
}
