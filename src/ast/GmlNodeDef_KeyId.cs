/*
 * A GmlNodeDef case pairing an obj node with a key node plus d. KeyIdSet, KeyIdAop, KeyIdPrefix
 * and KeyIdPostfix carry the same obj and key fields with extra values, but each is its own type,
 * so none of them compares equal to a KeyId.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_KeyId : GmlNodeDef {
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl obj;
		
		public readonly _GmlNode.GmlNodeImpl key;
		
		/// <summary>
		/// The base receives the constant 94, which GetHashCode also uses.
		/// </summary>
		public GmlNodeDef_KeyId(ast.GmlPos d, ast._GmlNode.GmlNodeImpl obj, ast._GmlNode.GmlNodeImpl key) : base(((int) (94) )) {
			this.d = d;
			this.obj = obj;
			this.key = key;
		}
		
		
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d, this.obj, this.key});
		}
		
		
		public override string getTag() {
			return "KeyId";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (94) ), new global::Array<object>(new object[]{this.d, this.obj, this.key}));
		}
		
		
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			ast.GmlNodeDef_KeyId __temp___o50 = __o as ast.GmlNodeDef_KeyId;
			if (__temp___o50 == null) {
				return false;
			}
			// d is compared before obj and key, so a mismatch there returns false without looking
			// at the children.
			if (!global::Type.enumEq<object>(this.d, __temp___o50.d)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.obj, __temp___o50.obj)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.key, __temp___o50.key)) {
				return false;
			}
			return true;
		}
		
		
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("KeyId") ), new global::Array<object>(new object[]{this.d, this.obj, this.key}));}
		
	}
}
