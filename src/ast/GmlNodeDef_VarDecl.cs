/*
 * A GmlNodeDef case holding d, a string name and a val node. It is the only case among these whose
 * payload includes a plain string; name goes through getParams, hashing, equality and printing
 * alongside the others in constructor order.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_VarDecl : GmlNodeDef {
		public readonly GmlPos d;
		
		public readonly string name;
		
		public readonly _GmlNode.GmlNodeImpl val;
		
		/// <summary>
		/// The constant 99 goes to the base and into GetHashCode; name is stored as given, without
		/// checks.
		/// </summary>
		public GmlNodeDef_VarDecl(ast.GmlPos d, string name, ast._GmlNode.GmlNodeImpl val) : base(((int) (99) )) {
			this.d = d;
			this.name = name;
			this.val = val;
		}
		
		
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d, this.name, this.val});
		}
		
		
		public override string getTag() {
			return "VarDecl";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (99) ), new global::Array<object>(new object[]{this.d, this.name, this.val}));
		}
		
		
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			ast.GmlNodeDef_VarDecl __temp___o55 = __o as ast.GmlNodeDef_VarDecl;
			if (__temp___o55 == null) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.d, __temp___o55.d)) {
				return false;
			}
			// name is compared with enumEq like the node fields, so two declarations with equal d
			// and different names are unequal.
			if (!global::Type.enumEq<object>(this.name, __temp___o55.name)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.val, __temp___o55.val)) {
				return false;
			}
			return true;
		}
		
		
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("VarDecl") ), new global::Array<object>(new object[]{this.d, this.name, this.val}));}
		
	}
}
