/*
 * A GmlNodeDef case storing d and a single time node, read back in that order by getParams,
 * GetHashCode, Equals and toString.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_Wait : GmlNodeDef {
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl time;
		
		/// <summary>
		/// Passes the constant 104 to the base; GetHashCode uses the same value.
		/// </summary>
		public GmlNodeDef_Wait(ast.GmlPos d, ast._GmlNode.GmlNodeImpl time) : base(((int) (104) )) {
			this.d = d;
			this.time = time;
		}
		
		
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d, this.time});
		}
		
		
		public override string getTag() {
			return "Wait";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (104) ), new global::Array<object>(new object[]{this.d, this.time}));
		}
		
		
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			// Any other GmlNodeDef subclass, Fork included, fails this cast and returns false.
			ast.GmlNodeDef_Wait __temp___o60 = __o as ast.GmlNodeDef_Wait;
			if (__temp___o60 == null) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.d, __temp___o60.d)) {
				return false;
			}
			// Once d is equal, the result rests on time alone.
			if (!global::Type.enumEq<object>(this.time, __temp___o60.time)) {
				return false;
			}
			return true;
		}
		
		
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("Wait") ), new global::Array<object>(new object[]{this.d, this.time}));}
		
	}
}
