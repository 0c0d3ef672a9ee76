using haxe.lang;

namespace live.yy {
	/// <summary>
	/// Reads the JSON dialect of GMS 2.3 resource files: plain JSON, plus a trailing comma
	/// after the last item of an object or an array. Objects become dynamic objects, arrays
	/// Array&lt;object&gt;, and numbers a boxed int when integral and within int32, otherwise a
	/// boxed double (so 4294967295 and other values above 2^31 stay exact).
	/// </summary>
	public class YyJsonParser : haxe.lang.HxObject {
		public YyJsonParser(haxe.lang.EmptyObject empty) {
		}
		
		public YyJsonParser(string str) {
			live.yy.YyJsonParser.__hx_ctor_live_yy_YyJsonParser(this, str);
		}
		
		protected static void __hx_ctor_live_yy_YyJsonParser(live.yy.YyJsonParser __hx_this, string str) {
			__hx_this.str = str;
			__hx_this.pos = 0;
		}
		
		
		public string str;
		
		public int pos;
		
		
		/// <summary>
		/// Parses one value; anything but whitespace after it is an error.
		/// </summary>
		public object doParse() {
			object result = this.parseRec();
			this.skipSpaces();
			if (this.pos < this.str.Length) {
				this.invalid();
			}
			
			return result;
		}
		
		
		public void skipSpaces() {
			while (this.pos < this.str.Length) {
				char c = this.str[this.pos];
				if (c != ' ' && c != '\t' && c != '\r' && c != '\n') {
					break;
				}
				
				this.pos++;
			}
			
		}
		
		
		public void invalid() {
			string what = ( (this.pos < this.str.Length) ? ( ( "Invalid char " + this.str[this.pos] ) ) : ( "Unexpected end of file" ) );
			throw ((global::System.Exception) (global::haxe.Exception.thrown(( ( what + " at position " ) + this.pos ))) );
		}
		
		
		public object parseRec() {
			this.skipSpaces();
			if (this.pos >= this.str.Length) {
				this.invalid();
			}
			
			char c = this.str[this.pos];
			switch (c) {
				case '{':
				{
					this.pos++;
					object obj = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
					while (true) {
						this.skipSpaces();
						// A closing brace right after "{" or after a comma ends the object; the
						// latter is the trailing comma that 2.3 files carry.
						if (this.pos < this.str.Length && this.str[this.pos] == '}') {
							this.pos++;
							return obj;
						}
						
						if (this.pos >= this.str.Length || this.str[this.pos] != '"') {
							this.invalid();
						}
						
						string field = this.parseString();
						this.skipSpaces();
						if (this.pos >= this.str.Length || this.str[this.pos] != ':') {
							this.invalid();
						}
						
						this.pos++;
						object val = this.parseRec();
						global::haxe.lang.Runtime.setField(obj, field, global::haxe.lang.FieldLookup.hash(field), val);
						this.skipSpaces();
						if (this.pos < this.str.Length && this.str[this.pos] == ',') {
							this.pos++;
						}
						else if (this.pos < this.str.Length && this.str[this.pos] == '}') {
							this.pos++;
							return obj;
						}
						else {
							this.invalid();
						}
						
					}
					
				}
				
				
				case '[':
				{
					this.pos++;
					global::Array<object> arr = new global::Array<object>(new object[]{});
					while (true) {
						this.skipSpaces();
						if (this.pos < this.str.Length && this.str[this.pos] == ']') {
							this.pos++;
							return arr;
						}
						
						arr.push(this.parseRec());
						this.skipSpaces();
						if (this.pos < this.str.Length && this.str[this.pos] == ',') {
							this.pos++;
						}
						else if (this.pos < this.str.Length && this.str[this.pos] == ']') {
							this.pos++;
							return arr;
						}
						else {
							this.invalid();
						}
						
					}
					
				}
				
				
				case '"':
				{
					return this.parseString();
				}
				
				
				case 't':
				{
					this.expect("true");
					return true;
				}
				
				
				case 'f':
				{
					this.expect("false");
					return false;
				}
				
				
				case 'n':
				{
					this.expect("null");
					return null;
				}
				
				
				default:
				{
					if (c == '-' || ( c >= '0' && c <= '9' )) {
						return this.parseNumber();
					}
					
					this.invalid();
					return null;
				}
				
			}
			
		}
		
		
		public void expect(string word) {
			if (string.CompareOrdinal(this.str, this.pos, word, 0, word.Length) != 0) {
				this.invalid();
			}
			
			this.pos += word.Length;
		}
		
		
		public object parseNumber() {
			int start = this.pos;
			if (this.str[this.pos] == '-') {
				this.pos++;
			}
			
			while (this.pos < this.str.Length) {
				char c = this.str[this.pos];
				if (( c >= '0' && c <= '9' ) || c == '.' || c == 'e' || c == 'E' || c == '+' || c == '-') {
					this.pos++;
				}
				else {
					break;
				}
				
			}
			
			double f = default(double);
			if (!double.TryParse(this.str.Substring(start, ( this.pos - start )), global::System.Globalization.NumberStyles.Float, global::System.Globalization.CultureInfo.InvariantCulture, out f)) {
				this.pos = start;
				this.invalid();
			}
			
			// Integral values within int32 are boxed as int, as the Haxe JSON parser gives them.
			if (f == global::System.Math.Floor(f) && f >= -2147483648.0 && f <= 2147483647.0) {
				return ((int) (f) );
			}
			
			return f;
		}
		
		
		/// <summary>
		/// Reads a quoted string starting at the opening quote, decoding the JSON escapes.
		/// </summary>
		public string parseString() {
			this.pos++;
			global::System.Text.StringBuilder buf = new global::System.Text.StringBuilder();
			while (true) {
				if (this.pos >= this.str.Length) {
					this.invalid();
				}
				
				char c = this.str[this.pos++];
				if (c == '"') {
					break;
				}
				
				if (c != '\\') {
					buf.Append(c);
					continue;
				}
				
				if (this.pos >= this.str.Length) {
					this.invalid();
				}
				
				char e = this.str[this.pos++];
				switch (e) {
					case 'n':
					{
						buf.Append('\n');
						break;
					}
					
					
					case 'r':
					{
						buf.Append('\r');
						break;
					}
					
					
					case 't':
					{
						buf.Append('\t');
						break;
					}
					
					
					case 'b':
					{
						buf.Append('\b');
						break;
					}
					
					
					case 'f':
					{
						buf.Append('\f');
						break;
					}
					
					
					case 'u':
					{
						if (( this.pos + 4 ) > this.str.Length) {
							this.invalid();
						}
						
						buf.Append(((char) (global::System.Convert.ToInt32(this.str.Substring(this.pos, 4), 16)) ));
						this.pos += 4;
						break;
					}
					
					
					default:
					{
						// \" \\ \/ stand for the character itself.
						buf.Append(e);
						break;
					}
					
				}
				
			}
			
			return buf.ToString();
		}
		
		
	}
}
