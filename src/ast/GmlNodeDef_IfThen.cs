/*
 * A GmlNodeDef case holding d and three child nodes named cond, then and not, with the same field
 * layout as Ternary but its own tag, constant and type. Every member keeps the order d, cond,
 * then, not.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_IfThen : GmlNodeDef {
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl cond;
		
		public readonly _GmlNode.GmlNodeImpl then;
		
		public readonly _GmlNode.GmlNodeImpl not;
		
		/// <summary>
		/// The base gets 101; GetHashCode repeats it, so an IfThen and a Ternary with equal fields
		/// still hash from different constants.
		/// </summary>
		public GmlNodeDef_IfThen(ast.GmlPos d, ast._GmlNode.GmlNodeImpl cond, ast._GmlNode.GmlNodeImpl then, ast._GmlNode.GmlNodeImpl not) : base(((int) (101) )) {
			this.d = d;
			this.cond = cond;
			this.then = then;
			this.not = not;
		}
		
		
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d, this.cond, this.then, this.not});
		}
		
		
		public override string getTag() {
			return "IfThen";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (101) ), new global::Array<object>(new object[]{this.d, this.cond, this.then, this.not}));
		}
		
		
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			// Because the cast is to IfThen exactly, a Ternary with the same four fields compares
			// unequal.
			ast.GmlNodeDef_IfThen __temp___o57 = __o as ast.GmlNodeDef_IfThen;
			if (__temp___o57 == null) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.d, __temp___o57.d)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.cond, __temp___o57.cond)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.then, __temp___o57.then)) {
				return false;
			}
			// A null not is handed to enumEq like any other value; nothing here treats it
			// specially.
			if (!global::Type.enumEq<object>(this.not, __temp___o57.not)) {
				return false;
			}
			return true;
		}
		
		
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("IfThen") ), new global::Array<object>(new object[]{this.d, this.cond, this.then, this.not}));}
		
	}
}
