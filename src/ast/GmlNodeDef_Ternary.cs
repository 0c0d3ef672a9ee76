/*
 * A GmlNodeDef case holding d with cond, then and not child nodes. Its fields and their order
 * match IfThen exactly; the differences are the tag "Ternary", the constant 102 and the class
 * itself, so the two kinds never compare equal.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_Ternary : GmlNodeDef {
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl cond;
		
		public readonly _GmlNode.GmlNodeImpl then;
		
		public readonly _GmlNode.GmlNodeImpl not;
		
		/// <summary>
		/// 102 is passed to the base and reused in GetHashCode; keep both in step.
		/// </summary>
		public GmlNodeDef_Ternary(ast.GmlPos d, ast._GmlNode.GmlNodeImpl cond, ast._GmlNode.GmlNodeImpl then, ast._GmlNode.GmlNodeImpl not) : base(((int) (102) )) {
			this.d = d;
			this.cond = cond;
			this.then = then;
			this.not = not;
		}
		
		
		/// <summary>
		/// Returns d, cond, then and not at indexes 0 to 3.
		/// </summary>
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d, this.cond, this.then, this.not});
		}
		
		
		public override string getTag() {
			return "Ternary";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (102) ), new global::Array<object>(new object[]{this.d, this.cond, this.then, this.not}));
		}
		
		
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			ast.GmlNodeDef_Ternary __temp___o58 = __o as ast.GmlNodeDef_Ternary;
			if (__temp___o58 == null) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.d, __temp___o58.d)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.cond, __temp___o58.cond)) {
				return false;
			}
			// A mismatch in then stops the comparison before not is checked.
			if (!global::Type.enumEq<object>(this.then, __temp___o58.then)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.not, __temp___o58.not)) {
				return false;
			}
			return true;
		}
		
		
		 /// <summary>
		 /// Prints "Ternary" followed by the four params, which is what separates it from an IfThen
		 /// print with the same fields.
		 /// </summary>
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("Ternary") ), new global::Array<object>(new object[]{this.d, this.cond, this.then, this.not}));}
		
	}
}
