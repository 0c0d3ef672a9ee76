using System;
using haxe.lang;

namespace live.server {
	public class GMLiveScanner_scan_47__Fun : Function {
		/// <summary>
		/// The one-element arrays are shared with the enclosing scan and read only when invoked, so
		/// they hold the final values.
		/// </summary>
		public GMLiveScanner_scan_47__Fun(string[] name1, bool isScript, bool[] hasFunctions, bool[] argVar, int[] argMax) : base(0, 0) {
			this.name1 = name1;
			this.isScript = isScript;
			this.hasFunctions = hasFunctions;
			this.argVar = argVar;
			this.argMax = argMax;
		}

		public override object __hx_invoke0_o() {
			if(!(isScript) || (name1[0] == "")) {
				return null;
			}
			// The count is the highest argument index plus one, so argMax 2 gives 3 and
			// ":name(_,_,_)". With no index seen, a set argVar gives -1 and is written as "(...)";
			// otherwise 0 gives "()".
			int argCount = ((argMax[0] >= 0) ? (argMax[0] + 1) : (argVar[0] ? -1 : 0));
			string sig = Runtime.concat(Runtime.concat(":", name1[0]), "(");
			// Any function inside the script also makes the signature "(...)".
			if((argCount >= 0) && !(hasFunctions[0])) {
				int i = 0;
				while((i < argCount)) {
					int arg = i++;
					if((arg > 0)) {
						sig = Runtime.concat(sig, ",");
					}
					sig = Runtime.concat(sig, "_");
				}
			} else {
				sig = Runtime.concat(sig, "...");
			}
			sig = Runtime.concat(sig, ")");
			// Name and signature are pushed as adjacent pairs; keep this order.
			GmlLiveData.scriptPairs.push(name1[0]);
			GmlLiveData.scriptPairs.push(sig);
			return null;
		}

		public string[] name1;
		public bool isScript;
		public bool[] hasFunctions;
		public bool[] argVar;
		public int[] argMax;
	}
	public class GMLiveScanner_scan_65__Fun : Function {
		public GMLiveScanner_scan_65__Fun(GmlSource src, string path, YyEventRef @event) : base(2, 0) {
			this.src = src;
			this.path = path;
			this.@event = @event;
		}

		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			// Each argument arrives in the float slot when its dynamic slot is undefined.
			bool isFunc = ((__fn_dyn2 == Runtime.undefined) ? Runtime.toBool((object) __fn_float2) : global::haxe.lang.Runtime.toBool(__fn_dyn2));
			GMLiveScanner_CurlyLayer layer = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((GMLiveScanner_CurlyLayer) ((object) __fn_float1) ) : ((GMLiveScanner_CurlyLayer) (__fn_dyn1) ));
			if((layer == null)) {
				return null;
			}
			if((layer.livePos == null)) {
				return null;
			}
			// A null or empty scope name only warns and registers nothing.
			if(((layer.name == null) || (layer.name == ""))) {
				Console.WriteLine(Runtime.concat(Runtime.concat(Runtime.concat("Warning: live_call outside of named scope in `", path), "` "), layer.livePos.toStringIn(src)));
				return null;
			}
			LiveFile file = new LiveFile(layer.name, layer.id, path, 0, @event);
			if(isFunc) {
				file.isFunction = true;
			}
			GmlLiveData.files.push(file);
			return null;
		}

		public GmlSource src;
		public string path;
		public YyEventRef @event;
	}
}
namespace live.server {
	/// <summary>
	/// Reads the code of one script or event and records its live scopes, signatures, macros,
	/// enums and globalvars into GmlLiveData.
	/// </summary>
	public class GMLiveScanner : haxe.lang.HxObject {
		public GMLiveScanner(haxe.lang.EmptyObject empty) {
		}
		
		public GMLiveScanner() {
			live.server.GMLiveScanner.__hx_ctor_live_server_GMLiveScanner(this);
		}
		
		protected static void __hx_ctor_live_server_GMLiveScanner(live.server.GMLiveScanner __hx_this) {
		}
		
		
		/// <summary>
		/// Identifiers that count as a live call: the API's own, plus the macros that load finds
		/// expanding to one of them.
		/// </summary>
		public static haxe.ds.StringMap<bool> identIsLiveCall_map;
		
		/// <summary>
		/// The config that `#macro Config:NAME value` must name to be kept.
		/// </summary>
		public static string config;
		
		public static haxe.ds.StringMap<bool> identIsLiveCall_init() {
			haxe.ds.StringMap<bool> m = new haxe.ds.StringMap<bool>();
			m.@set("live_call", true);
			m.@set("live_call_ext", true);
			m.@set("live_defcall", true);
			m.@set("live_defcall_ext", true);
			m.@set("live_auto_call", true);
			return m;
		}
		
		
		/// <summary>
		/// A named scope is the whole script or event when name is not empty, otherwise each
		/// `#define NAME` section and each top-level `function NAME(...)` (2.3). When one that holds a live call closes, it is
		/// handed to the _65 closure, which records a LiveFile; a live call outside any named
		/// scope only warns. Returns the number of LiveFiles added.
		/// </summary>
		public static int scan(string name, string path, string code, string fmt, live.server.YyEventRef @event) {
			if (code == null) {
				return 0;
			}
			
			if (name == null) {
				name = "";
			}
			
			int filesBefore = live.server.GmlLiveData.files.length;
			live.server.GmlSource src = new live.server.GmlSource(path, code);
			Function onClose = new live.server.GMLiveScanner_scan_65__Fun(src, path, @event);
			bool isScript = ( fmt != null && fmt.IndexOf('%') >= 0 );
			string[] name1 = new string[]{name};
			bool[] hasFunctions = new bool[]{false};
			bool[] argVar = new bool[]{false};
			int[] argMax = new int[]{-1};
			Function addSignature = new live.server.GMLiveScanner_scan_47__Fun(name1, isScript, hasFunctions, argVar, argMax);
			// GMS1 strings have no backslash escapes.
			bool escapes = ( live.server.GmlParser.defaultVersion != 14 );
			live.server.GMLiveScanner_CurlyLayer root = new live.server.GMLiveScanner_CurlyLayer(null, name, live.server.GMLiveScanner.idOf(fmt, name));
			live.server.GMLiveScanner_CurlyLayer layer = root;
			// After `function`: whether its body is the next "{", and the name it opens with
			// (null for a function that is not a named scope of its own).
			bool funcPending = false;
			string funcName = null;
			int funcArgs = 0;
			// The scope of the last `#define NAME`, if any.
			live.server.GMLiveScanner_CurlyLayer defined = null;
			sf.io.StringReader q = new sf.io.StringReader(code);
			while (q.get_loop()) {
				int start = q.pos;
				int c = q.read();
				switch (c) {
					case 47:
					{
						// "/"
						if (q.peek() == 47 || q.peek() == 42) {
							q.seek(start);
							live.server.GMLiveScanner.skipSpaces(q);
						}
						
						break;
					}
					
					
					case 34:
					case 39:
					{
						live.server.GMLiveScanner.skipString(q, c, escapes);
						break;
					}
					
					
					case 64:
					{
						// @"verbatim" and @'verbatim' strings
						int d = q.peek();
						if (d == 34 || d == 39) {
							q.skip();
							live.server.GMLiveScanner.skipString(q, d, false);
						}
						
						break;
					}
					
					
					case 35:
					{
						// "#"
						string dir = live.server.GMLiveScanner.readIdent(q);
						if (dir == "macro") {
							live.server.GMLiveScanner.readMacro(q);
						}
						else if (dir == "region" || dir == "endregion") {
							live.server.GMLiveScanner.skipLine(q);
						}
						else if (dir == "define" && name == "") {
							// `#define NAME` starts the next script of a multi-script file (GMS1,
							// extensions); whatever is open closes first.
							live.server.GMLiveScanner.closeOpen(layer, root, defined, onClose, addSignature);
							live.server.GMLiveScanner.skipSpaces(q);
							string dname = live.server.GMLiveScanner.readIdent(q);
							layer = new live.server.GMLiveScanner_CurlyLayer(root, dname, live.server.GMLiveScanner.idOf(fmt, dname));
							defined = layer;
							name1[0] = dname;
							hasFunctions[0] = false;
							argVar[0] = false;
							argMax[0] = -1;
						}
						
						break;
					}
					
					
					case 123:
					{
						// "{"
						if (funcPending && funcName != null) {
							layer = new live.server.GMLiveScanner_CurlyLayer(layer, funcName, live.server.GMLiveScanner.idOf(fmt, funcName));
							name1[0] = funcName;
							hasFunctions[0] = false;
							argVar[0] = false;
							argMax[0] = ( funcArgs - 1 );
						}
						else {
							layer = new live.server.GMLiveScanner_CurlyLayer(layer, null, null);
						}
						
						funcPending = false;
						break;
					}
					
					
					case 125:
					{
						// "}" (one too many is ignored)
						if (layer != root) {
							live.server.GMLiveScanner_CurlyLayer closing = layer;
							layer = layer.parent;
							if (closing.name != null) {
								onClose.__hx_invoke2_o(0.0, closing, 0.0, true);
								addSignature.__hx_invoke0_o();
							}
							
						}
						
						break;
					}
					
					
					default:
					{
						if (c >= 48 && c <= 57) {
							// a number, hex and exponent forms included
							while (live.server.GMLiveScanner.isIdentChar(q.peek()) || q.peek() == 46) {
								q.skip();
							}
							
						}
						else if (live.server.GMLiveScanner.isIdentChar(c)) {
							q.seek(start);
							string id = live.server.GMLiveScanner.readIdent(q);
							live.server.GMLiveScanner_CurlyLayer named = layer.getNamed();
							if (live.server.GMLiveScanner.identIsLiveCall_map.exists(id)) {
								if (named.livePos == null) {
									named.livePos = new ast.GmlPos(start);
								}
								
							}
							else if (id == "function") {
								live.server.GMLiveScanner.skipSpaces(q);
								string fname = live.server.GMLiveScanner.readIdent(q);
								funcArgs = live.server.GMLiveScanner.countParams(q);
								funcPending = true;
								// Only a named function outside every named scope is one of its
								// own; inside a script it makes the script's signature "(...)".
								if (named.name == "" && fname != "") {
									funcName = fname;
								}
								else {
									funcName = null;
									if (named.name != "") {
										hasFunctions[0] = true;
									}
									
								}
								
							}
							else if (id == "enum") {
								live.server.GMLiveScanner.readEnum(q, start);
							}
							else if (id == "globalvar") {
								live.server.GMLiveScanner.readGlobalvar(q);
							}
							else if (named.name != "") {
								live.server.GMLiveScanner.readArgument(q, id, argVar, argMax);
							}
							
						}
						
						break;
					}
					
				}
				
			}
			
			// Scopes left open at the end close here, the whole file last.
			live.server.GMLiveScanner.closeOpen(layer, root, defined, onClose, addSignature);
			onClose.__hx_invoke2_o(0.0, root, 0.0, false);
			if (name != "") {
				name1[0] = name;
				addSignature.__hx_invoke0_o();
			}
			
			return ( live.server.GmlLiveData.files.length - filesBefore );
		}
		
		
		/// <summary>
		/// Closes the scopes still open above root, innermost first. Each named one goes to
		/// onClose (as a function unless it is the `#define` scope) and gets its signature.
		/// </summary>
		public static void closeOpen(live.server.GMLiveScanner_CurlyLayer layer, live.server.GMLiveScanner_CurlyLayer root, live.server.GMLiveScanner_CurlyLayer defined, Function onClose, Function addSignature) {
			while (layer != root) {
				live.server.GMLiveScanner_CurlyLayer closing = layer;
				layer = layer.parent;
				if (closing.name != null) {
					onClose.__hx_invoke2_o(0.0, closing, 0.0, closing != defined);
					addSignature.__hx_invoke0_o();
				}
				
			}
			
		}
		
		
		/// <summary>
		/// fmt with "%" replaced by the scope name; fmt itself when it has no "%".
		/// </summary>
		public static string idOf(string fmt, string name) {
			if (fmt == null) {
				return null;
			}
			
			return fmt.Replace("%", name);
		}
		
		
		public static bool isIdentChar(int c) {
			return ( ( c >= 97 && c <= 122 ) || ( c >= 65 && c <= 90 ) || ( c >= 48 && c <= 57 ) || c == 95 );
		}
		
		
		/// <summary>
		/// Reads an identifier at the current position ("" when there is none).
		/// </summary>
		public static string readIdent(sf.io.StringReader q) {
			int start = q.pos;
			if (q.peek() >= 48 && q.peek() <= 57) {
				return "";
			}
			
			while (live.server.GMLiveScanner.isIdentChar(q.peek())) {
				q.skip();
			}
			
			return q.substring(start, q.pos);
		}
		
		
		/// <summary>
		/// Skips whitespace and comments.
		/// </summary>
		public static void skipSpaces(sf.io.StringReader q) {
			while (q.get_loop()) {
				int c = q.peek();
				if (c == 32 || c == 9 || c == 13 || c == 10) {
					q.skip();
				}
				else if (c == 47 && q.get(( q.pos + 1 )) == 47) {
					live.server.GMLiveScanner.skipLine(q);
				}
				else if (c == 47 && q.get(( q.pos + 1 )) == 42) {
					q.seek(( q.pos + 2 ));
					while (q.get_loop() && !(( q.peek() == 42 && q.get(( q.pos + 1 )) == 47 ))) {
						q.skip();
					}
					
					q.seek(global::System.Math.Min(( q.pos + 2 ), q.length));
				}
				else {
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Moves to the line break that ends the current line.
		/// </summary>
		public static void skipLine(sf.io.StringReader q) {
			while (q.get_loop() && q.peek() != 10 && q.peek() != 13) {
				q.skip();
			}
			
		}
		
		
		/// <summary>
		/// Skips the rest of a string whose opening quote was just read.
		/// </summary>
		public static void skipString(sf.io.StringReader q, int quote, bool escapes) {
			while (q.get_loop()) {
				int c = q.read();
				if (c == quote) {
					break;
				}
				
				if (c == 92 && escapes) {
					q.skip();
				}
				
			}
			
		}
		
		
		/// <summary>
		/// After `function NAME`: counts the parameters in "(...)" if they follow.
		/// </summary>
		public static int countParams(sf.io.StringReader q) {
			live.server.GMLiveScanner.skipSpaces(q);
			if (q.peek() != 40) {
				return 0;
			}
			
			q.skip();
			int depth = 1;
			int count = 0;
			bool seen = false;
			while (q.get_loop()) {
				int c = q.read();
				if (c == 40 || c == 91 || c == 123) {
					depth++;
				}
				else if (c == 41 || c == 93 || c == 125) {
					depth--;
					if (depth == 0) {
						break;
					}
					
				}
				else if (c == 44 && depth == 1) {
					count++;
				}
				else if (c != 32 && c != 9 && c != 13 && c != 10) {
					seen = true;
				}
				
			}
			
			return ( seen ? ( count + 1 ) : 0 );
		}
		
		
		/// <summary>
		/// Notes an `argumentN`, `argument[N]`, `argument[expr]` or `argument_count` read for the
		/// signature of the current script or function.
		/// </summary>
		public static void readArgument(sf.io.StringReader q, string id, bool[] argVar, int[] argMax) {
			if (id == "argument_count") {
				argVar[0] = true;
			}
			else if (id == "argument") {
				int p = q.pos;
				while (q.get(p) == 32 || q.get(p) == 9) {
					p++;
				}
				
				int i = -1;
				if (q.get(p) == 91) {
					p++;
					int n = 0;
					int digits = 0;
					while (q.get(p) >= 48 && q.get(p) <= 57) {
						n = ( ( n * 10 ) + ( q.get(p) - 48 ) );
						digits++;
						p++;
					}
					
					while (q.get(p) == 32 || q.get(p) == 9) {
						p++;
					}
					
					if (digits > 0 && q.get(p) == 93) {
						i = n;
					}
					
				}
				
				if (i >= 0) {
					if (i > argMax[0]) {
						argMax[0] = i;
					}
					
				}
				else {
					argVar[0] = true;
				}
				
			}
			else if (id.StartsWith("argument") && id.Length > 8) {
				int i1 = 0;
				if (int.TryParse(id.Substring(8), global::System.Globalization.NumberStyles.None, global::System.Globalization.CultureInfo.InvariantCulture, out i1) && i1 > argMax[0]) {
					argMax[0] = i1;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// `#macro [Config:]NAME value`, the value running to the end of the line and on over
		/// lines that end in a backslash (kept as line breaks). A prefixed macro is kept only
		/// for the current config and replaces a plain one, wherever either stands; otherwise the
		/// first definition of a name wins.
		/// </summary>
		public static void readMacro(sf.io.StringReader q) {
			live.server.GMLiveScanner.skipBlanks(q);
			string prefix = null;
			string name = live.server.GMLiveScanner.readIdent(q);
			if (q.peek() == 58) {
				q.skip();
				prefix = name;
				live.server.GMLiveScanner.skipBlanks(q);
				name = live.server.GMLiveScanner.readIdent(q);
			}
			
			live.server.GMLiveScanner.skipBlanks(q);
			global::System.Text.StringBuilder value = new global::System.Text.StringBuilder();
			while (true) {
				int start = q.pos;
				live.server.GMLiveScanner.skipLine(q);
				string line = q.substring(start, q.pos);
				if (!line.EndsWith("\\")) {
					value.Append(line);
					break;
				}
				
				value.Append(line.Substring(0, ( line.Length - 1 )));
				if (q.peek() == 13) {
					q.skip();
					value.Append('\r');
				}
				
				if (q.peek() == 10) {
					q.skip();
					value.Append('\n');
				}
				
			}
			
			string v = value.ToString().TrimEnd();
			if (name == "" || ( prefix != null && prefix != live.server.GMLiveScanner.config )) {
				return;
			}
			
			if (prefix != null || !live.server.GmlLiveData.macroMap.exists(name)) {
				live.server.GmlLiveData.setMacro(name, v);
			}
			
		}
		
		
		/// <summary>
		/// Skips spaces and tabs only.
		/// </summary>
		public static void skipBlanks(sf.io.StringReader q) {
			while (q.peek() == 32 || q.peek() == 9) {
				q.skip();
			}
			
		}
		
		
		/// <summary>
		/// `enum NAME { ... }` (start is where `enum` begins): records the declaration's text in
		/// enumList and enumMap and its name in enumNames, the first definition of a name
		/// winning.
		/// </summary>
		public static void readEnum(sf.io.StringReader q, int start) {
			live.server.GMLiveScanner.skipSpaces(q);
			string name = live.server.GMLiveScanner.readIdent(q);
			live.server.GMLiveScanner.skipSpaces(q);
			if (name == "" || q.peek() != 123) {
				return;
			}
			
			q.skip();
			while (q.get_loop()) {
				live.server.GMLiveScanner.skipSpaces(q);
				int c = q.read();
				if (c == 125) {
					break;
				}
				
				if (c == 34 || c == 39) {
					live.server.GMLiveScanner.skipString(q, c, ( live.server.GmlParser.defaultVersion != 14 ));
				}
				
			}
			
			string decl = q.substring(start, q.pos);
			if (!live.server.GmlLiveData.enumMap.exists(name)) {
				live.server.GmlLiveData.enumMap.@set(name, decl);
				live.server.GmlLiveData.enumList.push(decl);
				live.server.GmlLiveData.enumNames.push(name);
			}
			
		}
		
		
		/// <summary>
		/// `globalvar a, b;`: each new name goes into globalMap and globalList.
		/// </summary>
		public static void readGlobalvar(sf.io.StringReader q) {
			while (true) {
				live.server.GMLiveScanner.skipSpaces(q);
				string name = live.server.GMLiveScanner.readIdent(q);
				if (name == "") {
					break;
				}
				
				if (!live.server.GmlLiveData.globalMap.exists(name)) {
					live.server.GmlLiveData.globalMap.@set(name, true);
					live.server.GmlLiveData.globalList.push(name);
				}
				
				live.server.GMLiveScanner.skipSpaces(q);
				if (q.peek() != 44) {
					break;
				}
				
				q.skip();
			}
			
		}
		
		
	}
}
