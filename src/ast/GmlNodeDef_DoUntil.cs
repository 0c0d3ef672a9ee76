/*
 * A GmlNodeDef case holding d plus two child nodes, loop then cond; every member lists them in
 * that order, which callers reading getParams by position rely on. Equality and hashing cover all
 * three fields.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_DoUntil : GmlNodeDef {
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl loop;
		
		public readonly _GmlNode.GmlNodeImpl cond;
		
		/// <summary>
		/// The base gets the constant 107, which GetHashCode repeats; the fields are readonly, so a
		/// changed node means building a new instance.
		/// </summary>
		public GmlNodeDef_DoUntil(ast.GmlPos d, ast._GmlNode.GmlNodeImpl loop, ast._GmlNode.GmlNodeImpl cond) : base(((int) (107) )) {
			this.d = d;
			this.loop = loop;
			this.cond = cond;
		}
		
		
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d, this.loop, this.cond});
		}
		
		
		public override string getTag() {
			return "DoUntil";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (107) ), new global::Array<object>(new object[]{this.d, this.loop, this.cond}));
		}
		
		
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			// A DoWhile with identical fields still fails this cast and compares unequal, since
			// the check is by exact class.
			ast.GmlNodeDef_DoUntil __temp___o63 = __o as ast.GmlNodeDef_DoUntil;
			if (__temp___o63 == null) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.d, __temp___o63.d)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.loop, __temp___o63.loop)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.cond, __temp___o63.cond)) {
				return false;
			}
			return true;
		}
		
		
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("DoUntil") ), new global::Array<object>(new object[]{this.d, this.loop, this.cond}));}
		
	}
}
