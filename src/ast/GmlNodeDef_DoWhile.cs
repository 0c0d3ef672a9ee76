/*
 * Stores d, loop and cond for a GmlNodeDef case tagged "DoWhile", exposing them through getParams
 * with loop before cond, the same layout as DoUntil but a separate type.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_DoWhile : GmlNodeDef {
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl loop;
		
		public readonly _GmlNode.GmlNodeImpl cond;
		
		/// <summary>
		/// The constant 108 handed to the base reappears in GetHashCode; keep them equal so hash
		/// and equality agree.
		/// </summary>
		public GmlNodeDef_DoWhile(ast.GmlPos d, ast._GmlNode.GmlNodeImpl loop, ast._GmlNode.GmlNodeImpl cond) : base(((int) (108) )) {
			this.d = d;
			this.loop = loop;
			this.cond = cond;
		}
		
		
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d, this.loop, this.cond});
		}
		
		
		public override string getTag() {
			return "DoWhile";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (108) ), new global::Array<object>(new object[]{this.d, this.loop, this.cond}));
		}
		
		
		/// <summary>
		/// Checks run null, same reference, type, then d, loop, cond; the first mismatch returns
		/// false, so later fields are never compared.
		/// </summary>
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			ast.GmlNodeDef_DoWhile __temp___o64 = __o as ast.GmlNodeDef_DoWhile;
			if (__temp___o64 == null) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.d, __temp___o64.d)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.loop, __temp___o64.loop)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.cond, __temp___o64.cond)) {
				return false;
			}
			return true;
		}
		
		
		 /// <summary>
		 /// Prints the tag "DoWhile" followed by the three params.
		 /// </summary>
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("DoWhile") ), new global::Array<object>(new object[]{this.d, this.loop, this.cond}));}
		
	}
}
