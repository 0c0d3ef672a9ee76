/*
 * Holds d and four child nodes, pre, cond, post and loop, for a GmlNodeDef case tagged "For". The
 * constructor only stores them; the rest of the class reads them back in that order for positional
 * params, hashing, equality and printing.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_For : GmlNodeDef {
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl pre;
		
		public readonly _GmlNode.GmlNodeImpl cond;
		
		public readonly _GmlNode.GmlNodeImpl post;
		
		public readonly _GmlNode.GmlNodeImpl loop;
		
		/// <summary>
		/// The constant 110 goes to the base and is repeated in GetHashCode; nothing here checks
		/// any argument for null.
		/// </summary>
		public GmlNodeDef_For(ast.GmlPos d, ast._GmlNode.GmlNodeImpl pre, ast._GmlNode.GmlNodeImpl cond, ast._GmlNode.GmlNodeImpl post, ast._GmlNode.GmlNodeImpl loop) : base(((int) (110) )) {
			this.d = d;
			this.pre = pre;
			this.cond = cond;
			this.post = post;
			this.loop = loop;
		}
		
		
		/// <summary>
		/// Index 0 is d, then pre, cond, post and loop at 1 to 4; code reading params by position
		/// depends on this layout.
		/// </summary>
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d, this.pre, this.cond, this.post, this.loop});
		}
		
		
		public override string getTag() {
			return "For";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (110) ), new global::Array<object>(new object[]{this.d, this.pre, this.cond, this.post, this.loop}));
		}
		
		
		/// <summary>
		/// Two For nodes that differ only in loop pass the first four comparisons and fail at the
		/// fifth.
		/// </summary>
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			ast.GmlNodeDef_For __temp___o66 = __o as ast.GmlNodeDef_For;
			if (__temp___o66 == null) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.d, __temp___o66.d)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.pre, __temp___o66.pre)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.cond, __temp___o66.cond)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.post, __temp___o66.post)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.loop, __temp___o66.loop)) {
				return false;
			}
			return true;
		}
		
		
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("For") ), new global::Array<object>(new object[]{this.d, this.pre, this.cond, this.post, this.loop}));}
		
	}
}
