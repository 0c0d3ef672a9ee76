using System;
using haxe.lang;

namespace sf.gml {
	/// <summary>
	/// One element of a GameMaker XML file (.project.gmx, .object.gmx, .room.gmx, ...): its tag
	/// name, attributes, text and child elements in document order. parse reads a whole file and
	/// gives its root element.
	/// </summary>
	public class SfGmx : haxe.lang.HxObject {
		public SfGmx(haxe.lang.EmptyObject empty) {
		}
		
		public SfGmx(string name) {
			sf.gml.SfGmx.__hx_ctor_sf_gml_SfGmx(this, name);
		}
		
		
		protected static void __hx_ctor_sf_gml_SfGmx(sf.gml.SfGmx __hx_this, string name) {
			__hx_this.name = name;
			__hx_this.text = "";
			__hx_this.attrMap = new haxe.ds.StringMap<string>();
			__hx_this.children = new global::Array<object>(new object[]{});
		}
		
		
		public string name;
		
		/// <summary>
		/// The element's own character data (text and CDATA, not that of child elements) with
		/// entities decoded. Empty for an element with no text.
		/// </summary>
		public string text;
		
		public haxe.ds.StringMap<string> attrMap;
		
		public global::Array<object> children;
		
		
		/// <summary>
		/// The first direct child element named `name`, or null.
		/// </summary>
		public sf.gml.SfGmx find(string name) {
			int i = 0;
			while (i < this.children.length) {
				sf.gml.SfGmx child = ((sf.gml.SfGmx) (this.children[i]) );
				i = (i + 1);
				if (child.name == name) {
					return child;
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Every direct child element named `name`, in document order; empty when there is none.
		/// </summary>
		public global::Array<object> findAll(string name) {
			global::Array<object> r = new global::Array<object>(new object[]{});
			int i = 0;
			while (i < this.children.length) {
				sf.gml.SfGmx child = ((sf.gml.SfGmx) (this.children[i]) );
				i = (i + 1);
				if (child.name == name) {
					r.push(child);
				}
				
			}
			
			return r;
		}
		
		
		/// <summary>
		/// Every element named `name` below this one at any depth, in document order, so that
		/// resources inside nested groups are found too. Every caller passes null for the second
		/// argument, and it is not used.
		/// </summary>
		public global::Array<object> findRec(string name, string groupName) {
			global::Array<object> r = new global::Array<object>(new object[]{});
			sf.gml.SfGmx.findRecTo(this, name, r);
			return r;
		}
		
		
		static void findRecTo(sf.gml.SfGmx el, string name, global::Array<object> r) {
			int i = 0;
			while (i < el.children.length) {
				sf.gml.SfGmx child = ((sf.gml.SfGmx) (el.children[i]) );
				i = (i + 1);
				if (child.name == name) {
					r.push(child);
				}
				
				sf.gml.SfGmx.findRecTo(child, name, r);
			}
			
		}
		
		
		/// <summary>
		/// The text of the first direct child named `name`, or null when there is no such child.
		/// </summary>
		public string findText(string name) {
			sf.gml.SfGmx child = this.find(name);
			if (child == null) {
				return null;
			}
			
			return child.text;
		}
		
		
		/// <summary>
		/// The child's text as an integer; no value when the child is missing or not numeric.
		/// </summary>
		public global::haxe.lang.Null<int> findInt(string name) {
			string s = this.findText(name);
			if (s == null) {
				return default(global::haxe.lang.Null<int>);
			}
			
			return global::Std.parseInt(s);
		}
		
		
		/// <summary>
		/// The child's text as a number; no value when the child is missing or not numeric.
		/// </summary>
		public global::haxe.lang.Null<double> findFloat(string name) {
			string s = this.findText(name);
			if (s == null) {
				return default(global::haxe.lang.Null<double>);
			}
			
			double f = global::Std.parseFloat(s);
			if (double.IsNaN(f)) {
				return default(global::haxe.lang.Null<double>);
			}
			
			return new global::haxe.lang.Null<double>(f, true);
		}
		
		
		/// <summary>
		/// Reads XML text and returns its root element. The declaration, comments and a doctype
		/// before the root are skipped.
		/// </summary>
		public static sf.gml.SfGmx parse(string src) {
			sf.io.StringReader q = new sf.io.StringReader(src);
			while (q.get_loop()) {
				if (q.read() != 60) {
					continue;
				}
				
				int c = q.peek();
				if (c == 63) {
					sf.gml.SfGmx.skipPast(q, "?>");
				}
				else if (c == 33) {
					sf.gml.SfGmx.skipPast(q, ( sf.gml.SfGmx.startsAt(q, "!--") ? "-->" : ">" ));
				}
				else {
					return sf.gml.SfGmx.readElement(q);
				}
				
			}
			
			throw ((global::System.Exception) (global::haxe.Exception.thrown("No XML element found.")) );
		}
		
		
		/// <summary>
		/// Reads one element; the reader is just past its "&lt;" and ends up past its end tag.
		/// Throws when the text ends before that end tag.
		/// </summary>
		static sf.gml.SfGmx readElement(sf.io.StringReader q) {
			int start = q.pos;
			while (sf.gml.SfGmx.isNameChar(q.peek())) {
				q.skip();
			}
			
			sf.gml.SfGmx el = new sf.gml.SfGmx(q.substring(start, q.pos));
			// Attributes, up to ">" or a self-closing "/>":
			while (true) {
				while (q.get_loop() && q.peek() <= 32) {
					q.skip();
				}
				
				int c = q.read();
				if (c == -1) {
					break;
				}
				
				if (c == 47) {
					sf.gml.SfGmx.skipPast(q, ">");
					return el;
				}
				
				if (c == 62) {
					break;
				}
				
				int nameStart = ( q.pos - 1 );
				while (sf.gml.SfGmx.isNameChar(q.peek())) {
					q.skip();
				}
				
				string attr = q.substring(nameStart, q.pos);
				while (q.get_loop() && q.peek() <= 32) {
					q.skip();
				}
				
				if (q.peek() != 61) {
					continue;
				}
				
				q.skip();
				while (q.get_loop() && q.peek() <= 32) {
					q.skip();
				}
				
				int quote = q.peek();
				if (quote == 34 || quote == 39) {
					q.skip();
					int valStart = q.pos;
					while (q.get_loop() && q.peek() != quote) {
						q.skip();
					}
					
					el.attrMap.@set(attr, sf.gml.SfGmx.decode(q.substring(valStart, q.pos)));
					q.skip();
				}
				
			}
			
			// Content, up to the end tag:
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			while (q.get_loop()) {
				int lt = q.source.IndexOf('<', q.pos);
				if (lt < 0) {
					lt = q.length;
				}
				
				if (lt > q.pos) {
					sb.Append(sf.gml.SfGmx.decode(q.substring(q.pos, lt)));
				}
				
				q.seek(lt);
				if (!q.get_loop()) {
					break;
				}
				
				q.skip();
				int c = q.peek();
				if (c == 47) {
					sf.gml.SfGmx.skipPast(q, ">");
					el.text = sb.ToString();
					return el;
				}
				
				if (c == 33) {
					if (sf.gml.SfGmx.startsAt(q, "![CDATA[")) {
						int cdStart = ( q.pos + 8 );
						int cdEnd = q.source.IndexOf("]]>", cdStart, StringComparison.Ordinal);
						if (cdEnd < 0) {
							cdEnd = q.length;
						}
						
						sb.Append(q.substring(cdStart, cdEnd));
						q.seek(( cdEnd + 3 ));
					}
					else {
						sf.gml.SfGmx.skipPast(q, ( sf.gml.SfGmx.startsAt(q, "!--") ? "-->" : ">" ));
					}
					
				}
				else if (c == 63) {
					sf.gml.SfGmx.skipPast(q, "?>");
				}
				else {
					el.children.push(sf.gml.SfGmx.readElement(q));
				}
				
			}
			
			throw ((global::System.Exception) (global::haxe.Exception.thrown(( ( "Element <" + el.name ) + "> is not closed." ))) );
		}
		
		
		static bool isNameChar(int c) {
			return ( c == 95 || c == 45 || c == 46 || c == 58 || ( c > 0 && char.IsLetterOrDigit(((char) (c) )) ) );
		}
		
		
		static bool startsAt(sf.io.StringReader q, string s) {
			return string.CompareOrdinal(q.source, q.pos, s, 0, s.Length) == 0;
		}
		
		
		/// <summary>
		/// Moves the reader past the next `end`, or to the end of the text when there is none.
		/// </summary>
		static void skipPast(sf.io.StringReader q, string end) {
			int i = q.source.IndexOf(end, q.pos, StringComparison.Ordinal);
			q.seek(( ( i < 0 ) ? q.length : ( i + end.Length ) ));
		}
		
		
		/// <summary>
		/// Decodes the five named entities and numeric references (&amp;#60; and &amp;#x3C;). An
		/// unknown entity is kept as written.
		/// </summary>
		static string decode(string s) {
			int amp = s.IndexOf('&');
			if (amp < 0) {
				return s;
			}
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			int start = 0;
			while (amp >= 0) {
				sb.Append(s, start, ( amp - start ));
				int semi = s.IndexOf(';', amp);
				string ent = ( ( semi > amp ) ? s.Substring(( amp + 1 ), ( ( semi - amp ) - 1 )) : "" );
				string val = null;
				switch (ent) {
					case "lt": val = "<"; break;
					case "gt": val = ">"; break;
					case "amp": val = "&"; break;
					case "quot": val = "\""; break;
					case "apos": val = "'"; break;
					default:
					{
						if (ent.Length > 1 && ent[0] == '#') {
							int code = 0;
							bool ok = ( ( ent[1] == 'x' || ent[1] == 'X' ) ? int.TryParse(ent.Substring(2), System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out code) : int.TryParse(ent.Substring(1), System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out code) );
							if (ok && code >= 0 && code <= 0x10FFFF && ( code < 0xD800 || code > 0xDFFF )) {
								val = char.ConvertFromUtf32(code);
							}
							
						}
						
						break;
					}
					
				}
				
				if (val == null) {
					sb.Append('&');
					start = ( amp + 1 );
				}
				else {
					sb.Append(val);
					start = ( semi + 1 );
				}
				
				amp = s.IndexOf('&', start);
			}
			
			sb.Append(s, start, ( s.Length - start ));
			return sb.ToString();
		}
		
		
	}
}
