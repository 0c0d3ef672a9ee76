/*
 * Holds d, cond and loop for a GmlNodeDef case tagged "While". Unlike DoWhile and DoUntil, which
 * store loop before cond, this class puts cond first, and getParams follows that order, so
 * positional readers must not assume one layout for all loop nodes.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_While : GmlNodeDef {
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl cond;
		
		public readonly _GmlNode.GmlNodeImpl loop;
		
		/// <summary>
		/// The constant 106 goes to the base and is repeated by GetHashCode.
		/// </summary>
		public GmlNodeDef_While(ast.GmlPos d, ast._GmlNode.GmlNodeImpl cond, ast._GmlNode.GmlNodeImpl loop) : base(((int) (106) )) {
			this.d = d;
			this.cond = cond;
			this.loop = loop;
		}
		
		
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d, this.cond, this.loop});
		}
		
		
		public override string getTag() {
			return "While";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (106) ), new global::Array<object>(new object[]{this.d, this.cond, this.loop}));
		}
		
		
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			ast.GmlNodeDef_While __temp___o62 = __o as ast.GmlNodeDef_While;
			if (__temp___o62 == null) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.d, __temp___o62.d)) {
				return false;
			}
			// cond is checked before loop here, the reverse of the DoWhile order.
			if (!global::Type.enumEq<object>(this.cond, __temp___o62.cond)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.loop, __temp___o62.loop)) {
				return false;
			}
			return true;
		}
		
		
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("While") ), new global::Array<object>(new object[]{this.d, this.cond, this.loop}));}
		
	}
}
