/*
 * A GmlNodeDef case carrying d, a grid node, two index nodes and a bool inc. All five values flow
 * in the same fixed order through the constructor, getParams, GetHashCode, Equals and toString, so
 * adding or reordering a field means touching every one of those members together.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_DsGridPostfix : GmlNodeDef {
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl grid;
		
		public readonly _GmlNode.GmlNodeImpl index1;
		
		public readonly _GmlNode.GmlNodeImpl index2;
		
		/// <summary>
		/// A plain bool; through getParams and enumEq it is handled as a boxed object like the node
		/// fields.
		/// </summary>
		public readonly bool inc;
		
		/// <summary>
		/// The base receives the constant 93, matched in GetHashCode.
		/// </summary>
		public GmlNodeDef_DsGridPostfix(ast.GmlPos d, ast._GmlNode.GmlNodeImpl grid, ast._GmlNode.GmlNodeImpl index1, ast._GmlNode.GmlNodeImpl index2, bool inc) : base(((int) (93) )) {
			this.d = d;
			this.grid = grid;
			this.index1 = index1;
			this.index2 = index2;
			this.inc = inc;
		}
		
		
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d, this.grid, this.index1, this.index2, this.inc});
		}
		
		
		public override string getTag() {
			return "DsGridPostfix";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (93) ), new global::Array<object>(new object[]{this.d, this.grid, this.index1, this.index2, this.inc}));
		}
		
		
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			ast.GmlNodeDef_DsGridPostfix __temp___o49 = __o as ast.GmlNodeDef_DsGridPostfix;
			if (__temp___o49 == null) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.d, __temp___o49.d)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.grid, __temp___o49.grid)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.index1, __temp___o49.index1)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.index2, __temp___o49.index2)) {
				return false;
			}
			// inc is compared last, so two nodes differing only in inc get through four field
			// checks before returning false.
			if (!global::Type.enumEq<object>(this.inc, __temp___o49.inc)) {
				return false;
			}
			return true;
		}
		
		
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("DsGridPostfix") ), new global::Array<object>(new object[]{this.d, this.grid, this.index1, this.index2, this.inc}));}
		
	}
}
