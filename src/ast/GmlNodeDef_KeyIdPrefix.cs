/*
 * A GmlNodeDef case built from d, obj, key and a bool inc, field for field the same as
 * KeyIdPostfix but tagged "KeyIdPrefix" and given the constant 97. Params, hashing, equality and
 * printing all read the four fields in constructor order.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_KeyIdPrefix : GmlNodeDef {
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl obj;
		
		public readonly _GmlNode.GmlNodeImpl key;
		
		public readonly bool inc;
		
		/// <summary>
		/// 97 here must match the value used in GetHashCode.
		/// </summary>
		public GmlNodeDef_KeyIdPrefix(ast.GmlPos d, ast._GmlNode.GmlNodeImpl obj, ast._GmlNode.GmlNodeImpl key, bool inc) : base(((int) (97) )) {
			this.d = d;
			this.obj = obj;
			this.key = key;
			this.inc = inc;
		}
		
		
		/// <summary>
		/// Index 3 of the returned array holds inc as a boxed bool.
		/// </summary>
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d, this.obj, this.key, this.inc});
		}
		
		
		public override string getTag() {
			return "KeyIdPrefix";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (97) ), new global::Array<object>(new object[]{this.d, this.obj, this.key, this.inc}));
		}
		
		
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			// A KeyIdPostfix with the same four fields is rejected here, since the cast needs this
			// exact class.
			ast.GmlNodeDef_KeyIdPrefix __temp___o53 = __o as ast.GmlNodeDef_KeyIdPrefix;
			if (__temp___o53 == null) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.d, __temp___o53.d)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.obj, __temp___o53.obj)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.key, __temp___o53.key)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.inc, __temp___o53.inc)) {
				return false;
			}
			return true;
		}
		
		
		 /// <summary>
		 /// The printed form starts with "KeyIdPrefix", so printed prefix and postfix nodes can be
		 /// told apart.
		 /// </summary>
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("KeyIdPrefix") ), new global::Array<object>(new object[]{this.d, this.obj, this.key, this.inc}));}
		
	}
}
