namespace ast {
    /// <summary>
    /// Token for a floating-point literal. The parsed value and the source text are both kept, so
    /// two spellings of the same value stay distinct tokens and compare unequal.
    /// </summary>
    public sealed class GmlToken_Number : GmlToken {
        public readonly GmlPos d;
        public readonly double nu;
        public readonly string src;
        /// <summary>
        /// The index passed to the base is this case's slot among the token kinds. GetHashCode
        /// repeats the same number, so the two must be changed together.
        /// </summary>
        public GmlToken_Number(GmlPos d, double nu, string src) : base(14) {
            this.d = d;
            this.nu = nu;
            this.src = src;
        }
        public override Array<object> getParams() { object[] __temp_arr7 = new object[3] {this.d, this.nu, ((object) (this.src) )}; return new Array<object>(__temp_arr7); }
        public override string getTag() { return "Number"; }
        /// <summary>
        /// The hash mixes the case index with every parameter, including the position. Equal tokens
        /// therefore hash alike only when they also sit at the same place.
        /// </summary>
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 14;
                object[] __temp_arr8 = new object[3] {this.d, this.nu, ((object) (this.src) )};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr8)) ) );
            }
        }
        /// <summary>
        /// Equality is by case and by every field, the position included. The same literal at two
        /// places in the source is not equal.
        /// </summary>
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_Number _hx_tmp = (other as GmlToken_Number);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_Number _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            // The double is boxed before comparing, so the comparison goes through the runtime's
            // value equality rather than reference identity.
            if (!Type.enumEq<object>(((object) ((this.nu)) ), ((object) (_hx_tmp1.nu) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.src) ), ((object) (_hx_tmp1.src) ))) {
                return false;
            }
            return true;
        }
        public override string toString() { object[] __temp_arr9 = new object[3] {this.d, this.nu, ((object) (this.src) )}; return haxe.lang.Enum.paramsToString("Number", new Array<object>(__temp_arr9)); }
    }
    /// <summary>
    /// Token for an integer literal, held as a 64-bit value next to its source spelling. The
    /// spelling keeps hex or other forms apart from their decimal equivalents.
    /// </summary>
    public sealed class GmlToken_Integer : GmlToken {
        public readonly GmlPos d;
        public readonly long ni;
        public readonly string src;
        public GmlToken_Integer(GmlPos d, long ni, string src) : base(15) {
            this.d = d;
            this.ni = ni;
            this.src = src;
        }
        public override Array<object> getParams() { object[] __temp_arr10 = new object[3] {this.d, this.ni, ((object) (this.src) )}; return new Array<object>(__temp_arr10); }
        public override string getTag() { return "Integer"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 15;
                object[] __temp_arr11 = new object[3] {this.d, this.ni, ((object) (this.src) )};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr11)) ) );
            }
        }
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
            // The long is boxed here too. Equal values compare equal even though each box is a
            // separate object.
            if (!Type.enumEq<object>(((object) (this.ni) ), ((object) (_hx_tmp1.ni) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.src) ), ((object) (_hx_tmp1.src) ))) {
                return false;
            }
            return true;
        }
        public override string toString() { object[] __temp_arr12 = new object[3] {this.d, this.ni, ((object) (this.src) )}; return haxe.lang.Enum.paramsToString("Integer", new Array<object>(__temp_arr12)); }
    }
    /// <summary>
    /// Token for a string literal. Only the decoded text and position take part in equality.
    /// </summary>
    public sealed class GmlToken_CString : GmlToken {
        public readonly GmlPos d;
        public readonly string st;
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
        public override string toString() { object[] __temp_arr15 = new object[2] {this.d, ((object) (this.st) )}; return haxe.lang.Enum.paramsToString("CString", new Array<object>(__temp_arr15)); }
    }
    /// <summary>
    /// Token for a unary operator. The operator is an int code shared with the other operator
    /// tokens.
    /// </summary>
    public sealed class GmlToken_UnOp : GmlToken {
        public readonly GmlPos d;
        public readonly int op;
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
        public override string toString() { object[] __temp_arr18 = new object[2] {this.d, ((object) (this.op) )}; return haxe.lang.Enum.paramsToString("UnOp", new Array<object>(__temp_arr18)); }
    }
    /// <summary>
    /// Token for an increment or decrement. The flag tells which one, and there is no separate
    /// prefix or postfix marker.
    /// </summary>
    public sealed class GmlToken_Adjfix : GmlToken {
        public readonly GmlPos d;
        public readonly bool inc;
        public GmlToken_Adjfix(GmlPos d, bool inc) : base(18) {
            this.d = d;
            this.inc = inc;
        }
        public override Array<object> getParams() { object[] __temp_arr19 = new object[2] {this.d, ((object) (this.inc) )}; return new Array<object>(__temp_arr19); }
        public override string getTag() { return "Adjfix"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 18;
                object[] __temp_arr20 = new object[2] {this.d, ((object) (this.inc) )};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr20)) ) );
            }
        }
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_Adjfix _hx_tmp = (other as GmlToken_Adjfix);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_Adjfix _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.inc) ), ((object) (_hx_tmp1.inc) ))) {
                return false;
            }
            return true;
        }
        public override string toString() { object[] __temp_arr21 = new object[2] {this.d, ((object) (this.inc) )}; return haxe.lang.Enum.paramsToString("Adjfix", new Array<object>(__temp_arr21)); }
    }
    /// <summary>
    /// Token for a binary operator. It uses the same int operator code space as the unary and
    /// assignment tokens.
    /// </summary>
    public sealed class GmlToken_BinOp : GmlToken {
        public readonly GmlPos d;
        public readonly int op;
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
        public override string toString() { object[] __temp_arr24 = new object[2] {this.d, ((object) (this.op) )}; return haxe.lang.Enum.paramsToString("BinOp", new Array<object>(__temp_arr24)); }
    }
    /// <summary>
    /// Token for a compound assignment. The op field carries the operator combined with the
    /// assignment.
    /// </summary>
    public sealed class GmlToken_SetOp : GmlToken {
        public readonly GmlPos d;
        public readonly int op;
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
        public override string toString() { object[] __temp_arr27 = new object[2] {this.d, ((object) (this.op) )}; return haxe.lang.Enum.paramsToString("SetOp", new Array<object>(__temp_arr27)); }
    }
    public sealed class GmlToken_ParOpen : GmlToken {
        public readonly GmlPos d;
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
        public override string toString() { object[] __temp_arr30 = new object[1] {this.d}; return haxe.lang.Enum.paramsToString("ParOpen", new Array<object>(__temp_arr30)); }
    }
    public sealed class GmlToken_ParClose : GmlToken {
        public readonly GmlPos d;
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
        public override string toString() { object[] __temp_arr33 = new object[1] {this.d}; return haxe.lang.Enum.paramsToString("ParClose", new Array<object>(__temp_arr33)); }
    }
    /// <summary>
    /// Token for an opening square bracket. The accessor character is kept so bracket forms that
    /// differ only by accessor are different tokens.
    /// </summary>
    public sealed class GmlToken_SqbOpen : GmlToken {
        public readonly GmlPos d;
        public readonly int accessorChar;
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
        public override string toString() { object[] __temp_arr36 = new object[2] {this.d, ((object) (this.accessorChar) )}; return haxe.lang.Enum.paramsToString("SqbOpen", new Array<object>(__temp_arr36)); }
    }
    public sealed class GmlToken_SqbClose : GmlToken {
        public readonly GmlPos d;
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
        public override string toString() { object[] __temp_arr39 = new object[1] {this.d}; return haxe.lang.Enum.paramsToString("SqbClose", new Array<object>(__temp_arr39)); }
    }
    public sealed class GmlToken_CubOpen : GmlToken {
        public readonly GmlPos d;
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
        public override string toString() { object[] __temp_arr42 = new object[1] {this.d}; return haxe.lang.Enum.paramsToString("CubOpen", new Array<object>(__temp_arr42)); }
    }
    public sealed class GmlToken_CubClose : GmlToken {
        public readonly GmlPos d;
        public GmlToken_CubClose(GmlPos d) : base(26) {
            this.d = d;
        }
        public override Array<object> getParams() { object[] __temp_arr43 = new object[1] {this.d}; return new Array<object>(__temp_arr43); }
        public override string getTag() { return "CubClose"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 26;
                object[] __temp_arr44 = new object[1] {this.d};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr44)) ) );
            }
        }
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_CubClose _hx_tmp = (other as GmlToken_CubClose);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_CubClose _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            return true;
        }
        public override string toString() { object[] __temp_arr45 = new object[1] {this.d}; return haxe.lang.Enum.paramsToString("CubClose", new Array<object>(__temp_arr45)); }
    }
    /// <summary>
    /// Token for an argument reference by constant index. Equality includes the index, so different
    /// argument slots never compare equal.
    /// </summary>
    public sealed class GmlToken_ArgConst : GmlToken {
        public readonly GmlPos d;
        public readonly int i;
        public GmlToken_ArgConst(GmlPos d, int i) : base(27) {
            this.d = d;
            this.i = i;
        }
        public override Array<object> getParams() { object[] __temp_arr46 = new object[2] {this.d, ((object) (this.i) )}; return new Array<object>(__temp_arr46); }
        public override string getTag() { return "ArgConst"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 27;
                object[] __temp_arr47 = new object[2] {this.d, ((object) (this.i) )};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr47)) ) );
            }
        }
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_ArgConst _hx_tmp = (other as GmlToken_ArgConst);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_ArgConst _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.i) ), ((object) (_hx_tmp1.i) ))) {
                return false;
            }
            return true;
        }
        public override string toString() { object[] __temp_arr48 = new object[2] {this.d, ((object) (this.i) )}; return haxe.lang.Enum.paramsToString("ArgConst", new Array<object>(__temp_arr48)); }
    }
    public sealed class GmlToken_NullCo : GmlToken {
        public readonly GmlPos d;
        public GmlToken_NullCo(GmlPos d) : base(28) {
            this.d = d;
        }
        public override Array<object> getParams() { object[] __temp_arr49 = new object[1] {this.d}; return new Array<object>(__temp_arr49); }
        public override string getTag() { return "NullCo"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 28;
                object[] __temp_arr50 = new object[1] {this.d};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr50)) ) );
            }
        }
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_NullCo _hx_tmp = (other as GmlToken_NullCo);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_NullCo _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            return true;
        }
        public override string toString() { object[] __temp_arr51 = new object[1] {this.d}; return haxe.lang.Enum.paramsToString("NullCo", new Array<object>(__temp_arr51)); }
    }
    public sealed class GmlToken_NullCoSet : GmlToken {
        public readonly GmlPos d;
        public GmlToken_NullCoSet(GmlPos d) : base(29) {
            this.d = d;
        }
        public override Array<object> getParams() { object[] __temp_arr52 = new object[1] {this.d}; return new Array<object>(__temp_arr52); }
        public override string getTag() { return "NullCoSet"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 29;
                object[] __temp_arr53 = new object[1] {this.d};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr53)) ) );
            }
        }
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_NullCoSet _hx_tmp = (other as GmlToken_NullCoSet);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_NullCoSet _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            return true;
        }
        public override string toString() { object[] __temp_arr54 = new object[1] {this.d}; return haxe.lang.Enum.paramsToString("NullCoSet", new Array<object>(__temp_arr54)); }
    }
    public sealed class GmlToken_Pragma : GmlToken {
        public readonly GmlPos d;
        public readonly string name;
        public readonly string value;
        public GmlToken_Pragma(GmlPos d, string name, string value) : base(30) {
            this.d = d;
            this.name = name;
            this.value = value;
        }
        public override Array<object> getParams() { object[] __temp_arr55 = new object[3] {this.d, ((object) (this.name) ), ((object) (this.value) )}; return new Array<object>(__temp_arr55); }
        public override string getTag() { return "Pragma"; }
        public override  int GetHashCode() {
            unchecked {
                int _hx_tmp = 30;
                object[] __temp_arr56 = new object[3] {this.d, ((object) (this.name) ), ((object) (this.value) )};
                return ((int) (haxe.lang.Enum.paramsGetHashCode(_hx_tmp, new Array<object>(__temp_arr56)) ) );
            }
        }
        public override bool Equals(object other) {
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            GmlToken_Pragma _hx_tmp = (other as GmlToken_Pragma);
            if (_hx_tmp == null) {
                return false;
            }
            GmlToken_Pragma _hx_tmp1 = _hx_tmp;
            if (!Type.enumEq<object>(((object) (this.d) ), ((object) (_hx_tmp1.d) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.name) ), ((object) (_hx_tmp1.name) ))) {
                return false;
            }
            if (!Type.enumEq<object>(((object) (this.value) ), ((object) (_hx_tmp1.value) ))) {
                return false;
            }
            return true;
        }
        public override string toString() { object[] __temp_arr57 = new object[3] {this.d, ((object) (this.name) ), ((object) (this.value) )}; return haxe.lang.Enum.paramsToString("Pragma", new Array<object>(__temp_arr57)); }
    }
}

namespace sf.io {
    /// <summary>
    /// Sequential character reader over one string. The position moves forward on read or skip and
    /// can be rewound with seek.
    /// </summary>
    public class StringReader : haxe.lang.HxObject {
        public StringReader(haxe.lang.EmptyObject empty) {
        }
        
        public StringReader(string src) {
            sf.io.StringReader.__hx_ctor_sf_io_StringReader(this, src);
        }
        
        /// <summary>
        /// Length is captured once here from the source. Replacing source later through the dynamic
        /// setter does not update it unless length is also set.
        /// </summary>
        protected static void __hx_ctor_sf_io_StringReader(sf.io.StringReader __hx_this, string src) {
            __hx_this.source = src;
            __hx_this.length = __hx_this.source.Length;
            __hx_this.pos = 0;
        }
        
        
        public string source;
        
        public int pos;
        
        public int length;
        
        
        /// <summary>
        /// The reader is finished only when the position reaches the captured length, because read
        /// and skip can move the position past the end.
        /// </summary>
        public bool get_loop() {
            return this.pos < this.length;
        }
        
        
        public int tell() {
            return this.pos;
        }
        
        
        /// <summary>
        /// No range check is made. Any position is accepted, and reads outside the string return
        /// -1.
        /// </summary>
        public void seek(int p) {
            this.pos = p;
        }
        
        
        /// <summary>
        /// After this, source is null. Read, peek and get dereference it, so they must not be
        /// called once the reader is closed.
        /// </summary>
        public void close() {
            this.source = null;
        }
        
        
        /// <summary>
        /// Returns the char code at the current position and always advances, even when it returns
        /// -1 at the end. For example, with source "ab" and pos 2, read returns -1 and pos becomes
        /// 3.
        /// </summary>
        public int read() {
            string s = this.source; int __temp_postincr77 = this.pos++; int c = __temp_postincr77;
            // Casting to uint makes a negative index wrap to a huge value. One comparison thus
            // rejects both negative positions and positions at or past the end.
            if (((uint) (c) ) < s.Length) {
                return ((int) (s[c]) );
            } else {
                return -1;
            }
        }
        
        
        /// <summary>
        /// Same bounds rule as read, but the position does not move.
        /// </summary>
        public int peek() {
            string s = this.source; int c = this.pos;
            if (((uint) (c) ) < s.Length) {
                return ((int) (s[c]) );
            } else {
                return -1;
            }
        }
        
        
        /// <summary>
        /// Advances without bounds checking, so it can step past the end just like read.
        /// </summary>
        public void skip() {
            this.pos++;
        }
        
        
        /// <summary>
        /// Random access by absolute index that leaves pos unchanged. The uint cast again turns
        /// negative indexes into -1.
        /// </summary>
        public int get(int p) {
            string s = this.source;
            if (((uint) (p) ) < s.Length) {
                return ((int) (s[p]) );
            } else {
                return -1;
            }
        }
        
        
        /// <summary>
        /// The second argument is an end index. For source "hello", substring(1, 3) gives "el".
        /// </summary>
        public string substring(int start, int till) {
            return haxe.lang.StringExt.substring(this.source, start, new haxe.lang.Null<int>(till, true));
        }
        
        
        /// <summary>
        /// The second argument is a count, unlike substring. For source "hello", substr(1, 3) gives
        /// "ell".
        /// </summary>
        public string substr(int start, int length) {
            return haxe.lang.StringExt.substr(this.source, start, new haxe.lang.Null<int>(length, true));
        }
        
        
        /// <summary>
        /// Numeric fast path for dynamic writes. Only the int fields are listed, and source goes
        /// through the object overload.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 5594516:
                    {
                        this.pos = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 520590566:
                    {
                        this.length = ((int) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Dynamic writes are dispatched by field-name hash. A renamed field needs its hash case
        /// updated, or writes fall through to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 5594516:
                    {
                        this.pos = haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 520590566:
                    {
                        this.length = haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 842117339:
                    {
                        this.source = haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 5594516:
                    {
                        return this.pos;
                    }
                    
                    
                    case 520590566:
                    {
                        return this.length;
                    }
                    
                    
                    case 842117339:
                    {
                        return this.source;
                    }
                    
                    
                    case 1203218020:
                    {
                        return this.get_loop();
                    }
                    
                    
                    case 1198678509:
                    {
                        return new haxe.lang.Closure(this, "get_loop", 1198678509);
                    }
                    
                    
                    case 1291436593:
                    {
                        return new haxe.lang.Closure(this, "tell", 1291436593);
                    }
                    
                    
                    case 1280345464:
                    {
                        return new haxe.lang.Closure(this, "seek", 1280345464);
                    }
                    
                    
                    case 1214453688:
                    {
                        return new haxe.lang.Closure(this, "close", 1214453688);
                    }
                    
                    
                    case 1269254998:
                    {
                        return new haxe.lang.Closure(this, "read", 1269254998);
                    }
                    
                    
                    case 1247076763:
                    {
                        return new haxe.lang.Closure(this, "peek", 1247076763);
                    }
                    
                    
                    case 1280644735:
                    {
                        return new haxe.lang.Closure(this, "skip", 1280644735);
                    }
                    
                    
                    case 5144726:
                    {
                        return new haxe.lang.Closure(this, "get", 5144726);
                    }
                    
                    
                    case 1659368017:
                    {
                        return new haxe.lang.Closure(this, "substring", 1659368017);
                    }
                    
                    
                    case 436924209:
                    {
                        return new haxe.lang.Closure(this, "substr", 436924209);
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 5594516:
                    {
                        return ((double) (this.pos) );
                    }
                    
                    
                    case 520590566:
                    {
                        return ((double) (this.length) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Dynamic calls by method-name hash. The void methods break out of the switch and so
        /// return null to the caller.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, object[] dynargs) {
            unchecked {
                switch (hash) {
                    case 1198678509:
                    {
                        return this.get_loop();
                    }
                    
                    
                    case 1291436593:
                    {
                        return this.tell();
                    }
                    
                    
                    case 1280345464:
                    {
                        this.seek(haxe.lang.Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    case 1214453688:
                    {
                        this.close();
                        break;
                    }
                    
                    
                    case 1269254998:
                    {
                        return this.read();
                    }
                    
                    
                    case 1247076763:
                    {
                        return this.peek();
                    }
                    
                    
                    case 1280644735:
                    {
                        this.skip();
                        break;
                    }
                    
                    
                    case 5144726:
                    {
                        return this.get(haxe.lang.Runtime.toInt(dynargs[0]));
                    }
                    
                    
                    case 1659368017:
                    {
                        return this.substring(haxe.lang.Runtime.toInt(dynargs[0]), haxe.lang.Runtime.toInt(dynargs[1]));
                    }
                    
                    
                    case 436924209:
                    {
                        return this.substr(haxe.lang.Runtime.toInt(dynargs[0]), haxe.lang.Runtime.toInt(dynargs[1]));
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
            }
            
            #pragma warning disable 0162
            return null;
        }
        
        
        /// <summary>
        /// The names listed here are the fields visible through reflection. Loop is exposed only as
        /// a read through get_loop.
        /// </summary>
        public override void __hx_getFields(Array<string> baseArr) {
            baseArr.push("loop");
            baseArr.push("length");
            baseArr.push("pos");
            baseArr.push("source");
            base.__hx_getFields(baseArr);
        }
        
        
    }
}


namespace live.server {
    /// <summary>
    /// Reference to one event of an object, given as type, number and name strings.
    /// </summary>
    public class YyEventRef : haxe.lang.HxObject {
        public YyEventRef(haxe.lang.EmptyObject empty) {
        }
        
        public YyEventRef(string type, string numb, string name) {
            live.server.YyEventRef.__hx_ctor_live_server_YyEventRef(this, type, numb, name);
        }
        
        protected static void __hx_ctor_live_server_YyEventRef(live.server.YyEventRef __hx_this, string type, string numb, string name) {
            __hx_this.type = type;
            __hx_this.numb = numb;
            __hx_this.name = name;
        }
        
        
        /// <summary>
        /// Joins the code of an event's actions into one script block. It returns whatever was
        /// collected, even when some actions were rejected.
        /// </summary>
        public static string readEvent(sf.gml.SfGmx @event, string eventName) {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            int nActions = 0;
            // The error is static and reset on every call. Callers must read it right after this
            // call and before the next one.
            live.server.YyEventRef.readError = null;
            int _g21 = 0;
            Array<object> _g2 = @event.findAll("action");
            while (_g21 < _g2.length) {
                sf.gml.SfGmx action = ((sf.gml.SfGmx) (_g2[_g21]) );
                    
                _g21++;
                // The counter is 1-based and counts every action, the rejected ones too, so the
                // reported number matches the action's place in the event.
                nActions++;
                // Only actions from library "1" are accepted. Any other library records an error
                // and adds no code.
                if (action.findText("libid") != "1") {
                    // Only the first problem of the event is kept. Later unsupported actions leave
                    // the message unchanged.
                    if (live.server.YyEventRef.readError == null) {
                        live.server.YyEventRef.readError = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Unsupported library ID", " in action "), haxe.lang.Runtime.toString(((object) (nActions) ))), " of "), eventName);
                    }
                } else if (action.findText("id") != "603") {
                    // Inside that library, only action id "603" is turned into code. Others are
                    // reported the same way as a foreign library.
                    if (live.server.YyEventRef.readError == null) {
                        live.server.YyEventRef.readError = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Unsupported action ID", " in action "), haxe.lang.Runtime.toString(((object) (nActions) ))), " of "), eventName);
                    }
                } else {
                    // The code is read from the first argument's string node. An action without
                    // that path would fail here, not be reported.
                    string code = action.find("arguments").find("argument").find("string").text;
                    System.Text.StringBuilder sb2 = new System.Text.StringBuilder();
                    sb2.Append(Std.@string(code));
                    // Actions with empty code add nothing, not even a separator, so blank actions
                    // leave no empty lines.
                    if (sb2.Length > 0) {
                        // A CRLF goes only between non-empty blocks, so the result has no leading
                        // or trailing separator.
                        if (sb.Length > 0) {
                            sb.Append("\r\n");
                        }
                        string who = action.findText("whoName");
                        // Code meant for an instance other than self is wrapped in a with block
                        // naming that instance. For example, "a" for self and then "b" for other
                        // give "a\r\nwith (other) {\r\nb\r\n}".
                        if (who != "self") {
                            sb.Append(Std.@string(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("with (", who), ") {\r\n")));
                        }
                        sb.Append(Std.@string(sb2.ToString()));
                        if (who != "self") {
                            sb.Append("\r\n}");
                        }
                    }
                }
                
            }
            
            // This is an empty string when the event has no actions or none of them produced code.
            // Check readError to tell those cases apart from a failure.
            return sb.ToString();
        }
        
        
        /// <summary>
        /// Dynamic writes are routed by name hash to the three string fields, and any other name
        /// goes to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1292432058:
                    {
                        this.type = haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    case 1225695068:
                    {
                        this.numb = haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    case 1224700491:
                    {
                        this.name = haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1292432058:
                    {
                        return this.type;
                    }
                    
                    
                    case 1225695068:
                    {
                        return this.numb;
                    }
                    
                    
                    case 1224700491:
                    {
                        return this.name;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override void __hx_getFields(Array<string> baseArr) {
            baseArr.push("name");
            baseArr.push("numb");
            baseArr.push("type");
            base.__hx_getFields(baseArr);
        }
        
        public static string readError;
        public string type;
        public string numb;
        public string name;
    }
}
