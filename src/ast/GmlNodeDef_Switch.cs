/*
 * Stores d, an expr node, an array of cases and a def node for a GmlNodeDef case tagged "Switch".
 * The cases array is the only collection field; its element type is object, so nothing here fixes
 * what each case entry holds.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_Switch : GmlNodeDef {
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl expr;
		
		/// <summary>
		/// readonly fixes the reference, not the contents; the constructor stores the caller's
		/// array itself, so later edits to it are seen by getParams, Equals and GetHashCode.
		/// </summary>
		public readonly global::Array<object> cases;
		
		public readonly _GmlNode.GmlNodeImpl def;
		
		/// <summary>
		/// The constant 103 goes to the base and into GetHashCode.
		/// </summary>
		public GmlNodeDef_Switch(ast.GmlPos d, ast._GmlNode.GmlNodeImpl expr, global::Array<object> cases, ast._GmlNode.GmlNodeImpl def) : base(((int) (103) )) {
			this.d = d;
			this.expr = expr;
			this.cases = cases;
			this.def = def;
		}
		
		
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d, this.expr, this.cases, this.def});
		}
		
		
		public override string getTag() {
			return "Switch";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (103) ), new global::Array<object>(new object[]{this.d, this.expr, this.cases, this.def}));
		}
		
		
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			ast.GmlNodeDef_Switch __temp___o59 = __o as ast.GmlNodeDef_Switch;
			if (__temp___o59 == null) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.d, __temp___o59.d)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.expr, __temp___o59.expr)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.cases, __temp___o59.cases)) {
				return false;
			}
			// def is checked last; a null def is handed to enumEq like any other value.
			if (!global::Type.enumEq<object>(this.def, __temp___o59.def)) {
				return false;
			}
			return true;
		}
		
		
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("Switch") ), new global::Array<object>(new object[]{this.d, this.expr, this.cases, this.def}));}
		
	}
}
