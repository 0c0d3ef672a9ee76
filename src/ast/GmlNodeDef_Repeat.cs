/*
 * A GmlNodeDef case holding d plus two child nodes, times and loop, in that order through every
 * member. Its shape matches While, d and two nodes, but the first node is times and the constant
 * is 109, and the exact-type cast in Equals keeps the two apart.
 */
using haxe.lang;
using System;
using System.Runtime.CompilerServices;
using ast;

namespace ast {
	public sealed class GmlNodeDef_Repeat : GmlNodeDef {
		public readonly GmlPos d;
		
		public readonly _GmlNode.GmlNodeImpl times;
		
		public readonly _GmlNode.GmlNodeImpl loop;
		
		/// <summary>
		/// 109 goes to the base and is reused by GetHashCode.
		/// </summary>
		public GmlNodeDef_Repeat(ast.GmlPos d, ast._GmlNode.GmlNodeImpl times, ast._GmlNode.GmlNodeImpl loop) : base(((int) (109) )) {
			this.d = d;
			this.times = times;
			this.loop = loop;
		}
		
		
		public override global::Array<object> getParams() {
			return new global::Array<object>(new object[]{this.d, this.times, this.loop});
		}
		
		
		public override string getTag() {
			return "Repeat";
		}
		
		
		public override int GetHashCode() {
			return haxe.lang.Enum.paramsGetHashCode(((int) (109) ), new global::Array<object>(new object[]{this.d, this.times, this.loop}));
		}
		
		
		public override bool Equals(object __o) {
			if (object.ReferenceEquals(null, __o)) {
				return false;
			}
			if (object.ReferenceEquals(this, __o)) {
				return true;
			}
			ast.GmlNodeDef_Repeat __temp___o65 = __o as ast.GmlNodeDef_Repeat;
			if (__temp___o65 == null) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.d, __temp___o65.d)) {
				return false;
			}
			// times is compared before loop, so a differing times ends the check before loop is
			// compared.
			if (!global::Type.enumEq<object>(this.times, __temp___o65.times)) {
				return false;
			}
			if (!global::Type.enumEq<object>(this.loop, __temp___o65.loop)) {
				return false;
			}
			return true;
		}
		
		
		 public override string toString() {
		return haxe.lang.Enum.paramsToString(((string) ("Repeat") ), new global::Array<object>(new object[]{this.d, this.times, this.loop}));}
		
	}
}
