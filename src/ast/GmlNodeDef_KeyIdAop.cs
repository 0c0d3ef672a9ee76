/*
 * Holds d, obj, key, an int op and a val node for a GmlNodeDef case tagged "KeyIdAop". It extends
 * the KeyIdSet layout by placing op between key and val, and that five-field order runs through
 * every member from constructor to toString.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_KeyIdAop : GmlNodeDef {
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl obj;
		
		public readonly _GmlNode.GmlNodeImpl key;
		
		/// <summary>
		/// op is stored as given, with no range check; in getParams it sits at index 3, between key
		/// and val.
		/// </summary>
		public readonly int op;
		
		public readonly _GmlNode.GmlNodeImpl val;
		
		/// <summary>
		/// The constant 96 passed to the base is the one GetHashCode mixes in.
		/// </summary>
		public GmlNodeDef_KeyIdAop(ast.GmlPos d, ast._GmlNode.GmlNodeImpl obj, ast._GmlNode.GmlNodeImpl key, int op, ast._GmlNode.GmlNodeImpl val) : base(((int) (96) )) {
			this.d = d;
			this.obj = obj;
			this.key = key;
			this.op = op;
			this.val = val;
		}
		
		
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d, this.obj, this.key, this.op, this.val});
		}
		
		
		public override string getTag() {
			return "KeyIdAop";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (96) ), new global::Array<object>(new object[]{this.d, this.obj, this.key, this.op, this.val}));
		}
		
		
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			ast.GmlNodeDef_KeyIdAop __temp___o52 = __o as ast.GmlNodeDef_KeyIdAop;
			if (__temp___o52 == null) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.d, __temp___o52.d)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.obj, __temp___o52.obj)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.key, __temp___o52.key)) {
				return false;
			}
			// Two nodes with the same obj, key and val but different op values fail here, after d,
			// obj and key have matched.
			if (!global::Type.enumEq<object>(this.op, __temp___o52.op)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.val, __temp___o52.val)) {
				return false;
			}
			return true;
		}
		
		
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("KeyIdAop") ), new global::Array<object>(new object[]{this.d, this.obj, this.key, this.op, this.val}));}
		
	}
}
