/*
 * A GmlNodeDef case holding a GmlPos d and an array of nodes; the constructor fixes both, and
 * getParams, GetHashCode, Equals and toString all read them in the order d, nodes.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_Block : GmlNodeDef {
		public readonly GmlPos d;
		
		public readonly global::Array<object> nodes;
		
		/// <summary>
		/// Passes the constant 100 to the base, the same value GetHashCode mixes in, so the two
		/// must be changed together.
		/// </summary>
		public GmlNodeDef_Block(ast.GmlPos d, global::Array<object> nodes) : base(((int) (100) )) {
			this.d = d;
			this.nodes = nodes;
		}
		
		
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d, this.nodes});
		}
		
		
		public override string getTag() {
			return "Block";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (100) ), new global::Array<object>(new object[]{this.d, this.nodes}));
		}
		
		
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			ast.GmlNodeDef_Block __temp___o56 = __o as ast.GmlNodeDef_Block;
			if (__temp___o56 == null) {
				return false;
			}
			// Any difference in d makes two blocks unequal even when their nodes match.
			if (!global::Type.enumEq<object>(this.d, __temp___o56.d)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.nodes, __temp___o56.nodes)) {
				return false;
			}
			return true;
		}
		
		
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("Block") ), new global::Array<object>(new object[]{this.d, this.nodes}));}
		
	}
}
