using haxe.lang;

namespace live.yy {
	/// <summary>
	/// Reads the JSON dialect of GMS 2.3 resource files: plain JSON, plus a trailing comma
	/// after the last item of an object or an array. Only objects and arrays are read here;
	/// everything else (strings, numbers, literals, whitespace, errors) comes from the strict
	/// haxe.format.JsonParser. Objects become dynamic objects, arrays Array&lt;object&gt;, and
	/// numbers a boxed int when integral and within int32, otherwise a boxed double (so
	/// 4294967295 and other values above 2^31 stay exact).
	/// </summary>
	public class YyJsonParser : haxe.format.JsonParser {
		public YyJsonParser(haxe.lang.EmptyObject empty) : base(null) {
		}
		
		public YyJsonParser(string str) : base(str) {
			live.yy.YyJsonParser.__hx_ctor_live_yy_YyJsonParser(this, str);
		}
		
		/// <summary>
		/// The base constructor has taken str and set pos to 0; there is nothing more to set.
		/// </summary>
		protected static void __hx_ctor_live_yy_YyJsonParser(live.yy.YyJsonParser __hx_this, string str) {
		}
		
		
		/// <summary>
		/// Reads objects and arrays, which may end in a trailing comma; other values as the base does.
		/// </summary>
		protected override object parseRec() {
			this.skipSpace();
			if (this.pos >= this.str.Length) {
				this.invalidChar();
			}
			
			char c = this.str[this.pos];
			switch (c) {
				case '{':
				{
					this.pos++;
					object obj = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
					if (!this.closes('}')) {
						do {
							if (this.pos >= this.str.Length || this.str[this.pos] != '"') {
								this.invalidChar();
							}
							
							this.pos++;
							string field = this.parseString();
							this.skipSpace();
							this.expect(":");
							global::haxe.lang.Runtime.setField(obj, field, global::haxe.lang.FieldLookup.hash(field), this.parseRec());
						}
						while (this.next('}'));
					}
					
					return obj;
				}
				
				
				case '[':
				{
					this.pos++;
					global::Array<object> arr = new global::Array<object>(new object[]{});
					if (!this.closes(']')) {
						do {
							arr.push(this.parseRec());
						}
						while (this.next(']'));
					}
					
					return arr;
				}
				
				
				default:
				{
					return base.parseRec();
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Skips spaces; true (and the bracket read) when the closing bracket comes next.
		/// </summary>
		bool closes(char close) {
			this.skipSpace();
			if (this.pos < this.str.Length && this.str[this.pos] == close) {
				this.pos++;
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// After an item: reads the comma or the closing bracket; true when another item follows.
		/// A comma right before the closing bracket is the trailing comma that 2.3 files carry.
		/// </summary>
		bool next(char close) {
			this.skipSpace();
			if (this.pos < this.str.Length && this.str[this.pos] == ',') {
				this.pos++;
				return !this.closes(close);
			}
			
			this.expect(close.ToString());
			return false;
		}
		
		
	}
}
