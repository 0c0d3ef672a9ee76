/*
 * Holds d, obj, key and a val node for a GmlNodeDef case tagged "KeyIdSet". It shares obj and key
 * with KeyId and adds val last; KeyIdAop uses the same fields with an int op inserted before val.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_KeyIdSet : GmlNodeDef {
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl obj;
		
		public readonly _GmlNode.GmlNodeImpl key;
		
		public readonly _GmlNode.GmlNodeImpl val;
		
		/// <summary>
		/// The base constant is 95, repeated in GetHashCode; the four arguments are stored as
		/// given, with no null checks.
		/// </summary>
		public GmlNodeDef_KeyIdSet(ast.GmlPos d, ast._GmlNode.GmlNodeImpl obj, ast._GmlNode.GmlNodeImpl key, ast._GmlNode.GmlNodeImpl val) : base(((int) (95) )) {
			this.d = d;
			this.obj = obj;
			this.key = key;
			this.val = val;
		}
		
		
		/// <summary>
		/// The array is built fresh on each call, so changing it does not touch the node's fields.
		/// </summary>
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d, this.obj, this.key, this.val});
		}
		
		
		public override string getTag() {
			return "KeyIdSet";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (95) ), new global::Array<object>(new object[]{this.d, this.obj, this.key, this.val}));
		}
		
		
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			ast.GmlNodeDef_KeyIdSet __temp___o51 = __o as ast.GmlNodeDef_KeyIdSet;
			if (__temp___o51 == null) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.d, __temp___o51.d)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.obj, __temp___o51.obj)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.key, __temp___o51.key)) {
				return false;
			}
			// val is compared last, only after d, obj and key all match.
			if (!global::Type.enumEq<object>(this.val, __temp___o51.val)) {
				return false;
			}
			return true;
		}
		
		
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("KeyIdSet") ), new global::Array<object>(new object[]{this.d, this.obj, this.key, this.val}));}
		
	}
}
