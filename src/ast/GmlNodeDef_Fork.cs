/*
 * The smallest GmlNodeDef case here: it stores only d, so getParams returns a one-element array
 * and equality, hashing and printing depend on d alone.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_Fork : GmlNodeDef {
		public readonly GmlPos d;
		
		/// <summary>
		/// Passes the constant 105 to the base; GetHashCode uses the same value.
		/// </summary>
		public GmlNodeDef_Fork(ast.GmlPos d) : base(((int) (105) )) {
			this.d = d;
		}
		
		
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d});
		}
		
		
		public override string getTag() {
			return "Fork";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (105) ), new global::Array<object>(new object[]{this.d}));
		}
		
		
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			// Any other node type, even one with an equal d, fails this cast and gives false.
			ast.GmlNodeDef_Fork __temp___o61 = __o as ast.GmlNodeDef_Fork;
			if (__temp___o61 == null) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.d, __temp___o61.d)) {
				return false;
			}
			return true;
		}
		
		
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("Fork") ), new global::Array<object>(new object[]{this.d}));}
		
	}
}
