namespace live.server {
	public class LiveRoom_update2_209__Fun : global::haxe.lang.Function {
		
		public LiveRoom_update2_209__Fun(global::haxe.ds.StringMap<double> fileTimes, global::haxe.crypto.Crc32[] crc1, bool check, bool[] ccError, global::haxe.ds.StringMap<string> ccCache, global::live.server.LiveRoom _gthis) : base(1, 0) {
			this.fileTimes = fileTimes;
			this.crc1 = crc1;
			this.check = check;
			this.ccError = ccError;
			this.ccCache = ccCache;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::EReg v = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (global::EReg) ((object) (__fn_float1) ) ) : ((global::EReg) (__fn_dyn1) ) );
			// 2.3 names the file from the project folder; update2 reads it by name from the room folder.
			string fname = ( ( global::live.server.GmlParser.defaultVersion == global::api.ApiVersion.v23 ) ? global::haxe.io.Path.withoutDirectory(v.matched(1)) : v.matched(1) );
			{
				try {
					// Any failure while resolving, reading or hashing the file is caught below. It
					// is reported and flagged through ccError instead of aborting the whole room
					// update.
					string path = global::haxe.io.Path.join(new global::Array<string>(new string[]{((string) (((global::live.server.LiveRoom) (_gthis) ).dir) ), fname}));
					if (global::sys.FileSystem.exists(path)) {
						global::haxe.lang.Null<double> v1 = ( (global::haxe.ds.StringMap<double>) (fileTimes) ).@get(path);
						if ( ! (v1.hasValue) ) {
							// A file with no recorded time gets its modification time, converted
							// to UTC and then to milliseconds since the epoch. Dividing ticks by
							// 10000 turns 100-nanosecond units into milliseconds.
							global::System.DateTime tzt = global::System.TimeZone.CurrentTimeZone.ToUniversalTime(((global::Date) (global::haxe.lang.Runtime.getField(global::sys.FileSystem.stat(path), "mtime", 262801146, true)) ).date);
							v1 = new global::haxe.lang.Null<double>((tzt.Ticks - global::Date.epochTicks) / 10000.0, true);
						}
						
						((global::Array<object>) (((global::live.server.LiveRoom) (_gthis) ).extraFiles) ).push(new global::haxe.lang.DynamicObject(new int[]{1246881189, 1291635725}, new object[]{path, v1.toDynamic()}, new int[]{}, new double[]{}));
						if (check) {
							{
								global::haxe.io.Bytes bytes = global::sys.io.File.getBytes(path);
								{
									int _g = 0;
									int _g1 = bytes.length;
									while (( _g < _g1 )) {
										int i = _g++;
										// The shared Crc32 sits in a one-element array so every
										// invocation folds its file into the same running
										// checksum. Files are therefore hashed in call order, and
										// reordering them changes the result.
										int b__g = ((int) (( (( crc1[0].crc ^ ((int) (((int) (bytes.b[i]) )) ) )) & 255 )) );
										// Each of these eight identical steps shifts one bit out,
										// and XORs in the constant only when the low bit was 1,
										// because -(b & 1) is either all ones or zero. Together
										// they make up one table-free CRC-32 byte update; removing
										// or adding a step changes the checksum.
										b__g = ((int) (( (int) (( (uint) (b__g) >> (int) (1) )) ^ -( (( (b__g & 1) )) ) & -306674912 )) );
										b__g = ((int) (( (int) (( (uint) (b__g) >> (int) (1) )) ^ -( (( (b__g & 1) )) ) & -306674912 )) );
										b__g = ((int) (( (int) (( (uint) (b__g) >> (int) (1) )) ^ -( (( (b__g & 1) )) ) & -306674912 )) );
										b__g = ((int) (( (int) (( (uint) (b__g) >> (int) (1) )) ^ -( (( (b__g & 1) )) ) & -306674912 )) );
										b__g = ((int) (( (int) (( (uint) (b__g) >> (int) (1) )) ^ -( (( (b__g & 1) )) ) & -306674912 )) );
										b__g = ((int) (( (int) (( (uint) (b__g) >> (int) (1) )) ^ -( (( (b__g & 1) )) ) & -306674912 )) );
										b__g = ((int) (( (int) (( (uint) (b__g) >> (int) (1) )) ^ -( (( (b__g & 1) )) ) & -306674912 )) );
										b__g = ((int) (( (int) (( (uint) (b__g) >> (int) (1) )) ^ -( (( (b__g & 1) )) ) & -306674912 )) );
										// The unsigned shift keeps the high bits of the signed crc
										// from sign-extending into the next byte.
										crc1[0].crc = ((int) (( ((int) (( (int) (( (uint) (crc1[0].crc) >> (int) (8) )) ^ b__g )) )) )) ;
									}
								}
								
								((global::haxe.ds.StringMap<string>) (ccCache) ).@set(fname, bytes.toString());
							}
						}
						else {
							((global::haxe.ds.StringMap<string>) (ccCache) ).@set(fname, global::sys.io.File.getContent(path));
						}
						
					}
					else {
						((global::haxe.ds.StringMap<string>) (ccCache) ).@set(fname, "");
					}
					
				}
				catch (global::System.Exception ex) {
					global::haxe.NativeStackTrace.exception = ex;
					
					{
						global::System.Console.WriteLine(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Couldn\'t retrieve contents of ", ((string) (((global::live.server.LiveRoom) (_gthis) ).name) )), ":"), fname), "."));
						// ccError is a one-element array so the caller can see the flag after the
						// callback returns.
						ccError[0] = true;
					}
					
				}
				
			}
			
			return null;
		}
		
		
		public global::haxe.ds.StringMap<double> fileTimes;
		
		public global::haxe.crypto.Crc32[] crc1;
		
		public bool check;
		
		public bool[] ccError;
		
		public global::haxe.ds.StringMap<string> ccCache;
		
		public global::live.server.LiveRoom _gthis;
		
	}
	
	
	public class LiveRoom_update2_238__Fun : global::haxe.lang.Function {
		
		public LiveRoom_update2_238__Fun(global::haxe.ds.StringMap<string> ccCache, global::live.server.LiveRoom _gthis) : base(1, 0) {
			this.ccCache = ccCache;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			string fname = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(((object) (__fn_float1) )) : global::haxe.lang.Runtime.toString(__fn_dyn1) );
			{
				// An empty or null name yields empty text without touching the cache or the disk.
				if (((bool) ((((fname == null)) || (((string) (fname) ) == "")) )) ) {
					return "";
				}
				
				// A cache miss falls back to reading the file, and whatever is found, even empty
				// text for a missing file, is cached.
				string c = global::haxe.lang.Runtime.toString(( (global::haxe.ds.StringMap<string>) (ccCache) ).@get(fname).toDynamic());
				if (( c == null )) {
					string path = global::haxe.io.Path.join(new global::Array<string>(new string[]{((string) (((global::live.server.LiveRoom) (_gthis) ).dir) ), fname}));
					if (global::sys.FileSystem.exists(path)) {
						c = global::sys.io.File.getContent(path);
					}
					else {
						c = "";
					}
					
					((global::haxe.ds.StringMap<string>) (ccCache) ).@set(fname, c);
				}
				
				return c;
			}
			
		}
		
		
		public global::haxe.ds.StringMap<string> ccCache;
		
		public global::live.server.LiveRoom _gthis;
		
	}
	
	
	public class LiveRoom_update2_257__Fun : global::haxe.lang.Function {
		
		public LiveRoom_update2_257__Fun(bool[] v23) : base(1, 0) {
			this.v23 = v23;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object res = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (object) (__fn_float1) ) : __fn_dyn1 );
			{
				if (( res == null )) {
					return null;
				}
				
				// When v23[0] is set, the resource is either a name string or an object carrying a
				// name field. Otherwise it is an id that is looked up in resNames.
				if (v23[0]) {
					if ((res is string)) {
						return res;
					}
					
					return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(res, "name", 1224700491, true));
				}
				
				// The all-zero id counts as no resource and maps to null, not to a lookup.
				if (global::haxe.lang.Runtime.eq(res, "00000000-0000-0000-0000-000000000000")) {
					return null;
				}
				
				return global::haxe.lang.Runtime.toString(((global::haxe.ds.StringMap<string>) (global::haxe.ds.StringMap<object>.__hx_cast<string>(((global::haxe.ds.StringMap) ((object) (global::live.server.GmlLiveData.resNames) ))) )).@get(global::haxe.lang.Runtime.toString(res)).toDynamic());
			}
			
		}
		
		
		public bool[] v23;
		
	}
	
	
	public class LiveRoom_update2_283__Fun : global::haxe.lang.Function {
		
		public LiveRoom_update2_283__Fun(bool[] v23, global::haxe.ds.StringMap<object> objCache) : base(1, 0) {
			this.v23 = v23;
			this.objCache = objCache;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object res = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (object) (__fn_float1) ) : __fn_dyn1 );
			// A string is taken as the key as-is; otherwise the object's name field is used.
			string resName = ( ((res is string)) ? ( (( global::haxe.lang.Runtime.toString(res) )) ) : ( (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(res, "name", 1224700491, true)) )) ) );
			if (((bool) (((global::haxe.ds.StringMap<object>) (((global::haxe.ds.StringMap<object>) (((global::haxe.ds.StringMap<object>) (objCache) )) )) ).exists(resName)) )) {
				return ( ((global::haxe.ds.StringMap<object>) (((global::haxe.ds.StringMap<object>) (objCache) )) ).@get(resName).toDynamic() );
			}
			
			string name = null;
			if (v23[0]) {
				name = resName;
			}
			else {
				name = global::haxe.lang.Runtime.toString(((global::haxe.ds.StringMap<string>) (global::haxe.ds.StringMap<object>.__hx_cast<string>(((global::haxe.ds.StringMap) ((object) (global::live.server.GmlLiveData.resNames) ))) )).@get(resName).toDynamic());
			}
			
			// A name that cannot be resolved is still cached, as null, so later calls return null
			// at once.
			if (( name == null )) {
				object f = null;
				((global::haxe.ds.StringMap<object>) (((global::haxe.ds.StringMap<object>) (((global::haxe.ds.StringMap<object>) (objCache) )) )) ).@set(resName, f);
				return null;
			}
			
			string file = global::live.server.GmlLiveData.projectDir;
			// The definition is read from objects/<name>/<name>.yy under the project directory.
			file = global::haxe.lang.Runtime.concat(file, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("/objects/", name), "/"), name), ".yy"));
			object obj = new global::live.yy.YyJsonParser(global::sys.io.File.getContent(file)).doParse();
			((global::haxe.ds.StringMap<object>) (((global::haxe.ds.StringMap<object>) (((global::haxe.ds.StringMap<object>) (objCache) )) )) ).@set(resName, obj);
			return obj;
		}
		
		
		public bool[] v23;
		
		public global::haxe.ds.StringMap<object> objCache;
		
	}
	
	
	public class LiveRoom_update2_326__Fun : global::haxe.lang.Function {
		
		public LiveRoom_update2_326__Fun(bool[] v23, global::haxe.lang.Function getObject) : base(3, 0) {
			this.v23 = v23;
			this.getObject = getObject;
		}
		
		
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			string value = ( (__fn_dyn3 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toString(((object) (__fn_float3) )) : global::haxe.lang.Runtime.toString(__fn_dyn3) );
			object _gthis = ( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ( (object) (__fn_float2) ) : __fn_dyn2 );
			object res = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (object) (__fn_float1) ) : __fn_dyn1 );
			if (( res == null )) {
				return "";
			}
			
			string resName = ( (v23[0]) ? ( (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(res, "name", 1224700491, true)) )) ) : ( (( global::haxe.lang.Runtime.toString(res) )) ) );
			// The object definition is fetched through _gthis, not res; res only names the
			// property.
			object resObj = getObject.__hx_invoke1_o(((double) (0) ), _gthis);
			if (( resObj == null )) {
				return value;
			}
			
			// liveProps is built once per object definition and stored on it. Later overrides for
			// the same object reuse the map instead of rescanning properties.
			global::haxe.ds.StringMap<object> liveProps = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (global::haxe.lang.Runtime.getField(resObj, "liveProps", 1547084004, true)) ))) );
			if (( liveProps == null )) {
				liveProps = new global::haxe.ds.StringMap<object>();
				{
					int _g = 0;
					global::Array<object> _g1 = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(resObj, "properties", 1628371955, true)) ))) );
					while (( _g < _g1.length )) {
						object p = _g1[_g];
						 ++ _g;
						{
							// The key must match how resName is formed above, the name when v23[0]
							// is set and the id otherwise, or no lookup will hit.
							string pName = ( (v23[0]) ? ( (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(p, "name", 1224700491, true)) )) ) : ( (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(p, "id", 23515, true)) )) ) );
							liveProps.@set(pName, p);
						}
						
					}
				}
				
				global::haxe.lang.Runtime.setField(resObj, "liveProps", 1547084004, ((global::haxe.ds.StringMap<object>) (liveProps) ));
			}
			
			object liveProp = ((global::haxe.ds.StringMap<object>) (liveProps) ).@get(resName).toDynamic();
			// An override whose property is not declared on the object is passed through as raw
			// text.
			if (( liveProp == null )) {
				return value;
			}
			
			string liveValue = null;
			global::haxe.lang.Null<int> v1 = global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(liveProp, "varType", 1326644545, true));
			if ( ! (v1.hasValue) ) {
				liveValue = value;
			}
			else {
				switch (((int) (v1.value) )) {
					case 3:
					{
						// For varType 3, anything other than the exact text "True" becomes false.
						liveValue = ( ((( value == "True" ))) ? ( "true" ) : ( "false" ) );
						break;
					}
					
					
					case 6:
					{
						// For varType 6, multiselect values are wrapped in brackets to form an
						// array literal.
						liveValue = ( ((global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(liveProp, "multiselect", 569460277, true))) ? ( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", value), "]") ) : ( (( (string) (value) )) )) );
						break;
					}
					
					
					default:
					{
						liveValue = value;
						break;
					}
					
				}
				
			}
			
			string varName = ( (v23[0]) ? ( (( (string) (resName) )) ) : ( (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(liveProp, "varName", 1258912978, true)) )) ) );
			// The result is a single assignment statement ending in CRLF, e.g. "hp = 5;\r\n".
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(varName, " = "), liveValue), ";\r\n");
		}
		
		
		public bool[] v23;
		
		public global::haxe.lang.Function getObject;
		
	}
	
	
	public class LiveRoom_update2_353__Fun : global::haxe.lang.Function {
		
		public LiveRoom_update2_353__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::haxe.io.Bytes bytes = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (global::haxe.io.Bytes) ((object) (__fn_float1) ) ) : ((global::haxe.io.Bytes) (__fn_dyn1) ) );
			global::System.IO.MemoryStream b = new global::System.IO.MemoryStream();
			// These two bytes are the zlib header. DeflateStream writes only raw deflate, so the
			// header and the Adler-32 trailer below are added by hand to produce zlib format.
			b.WriteByte(((byte) (120) ));
			b.WriteByte(((byte) (156) ));
			global::System.IO.Compression.DeflateStream comp = new global::System.IO.Compression.DeflateStream(((global::System.IO.Stream) (b) ), global::System.IO.Compression.CompressionMode.Compress);
			comp.Write(((byte[]) (bytes.b) ), 0, ((int) (bytes.length) ));
			// The compressor must be disposed before ToArray, because disposing flushes the final
			// deflate block into b; reading earlier would return a truncated stream.
			comp.Dispose();
			byte[] val = b.ToArray();
			b.Dispose();
			int size = ((int) (((global::System.Array) (val) ).Length) );
			// Four extra bytes are reserved for the Adler-32 trailer. For example, 30 compressed
			// bytes become 34, with the checksum at offsets 30 to 33.
			global::System.Array.Resize<byte>(ref val, ((int) (( size + 4 )) ));
			global::haxe.io.Bytes z = global::haxe.io.Bytes.ofData(((byte[]) (val) ));
			// The checksum is taken over the uncompressed input, as zlib expects.
			int crc = global::haxe.crypto.Adler32.make(bytes);
			z.b[((int) (( size + 3 )) )] = ((byte) (crc) );
			z.b[((int) (( size + 2 )) )] = ((byte) (( crc >> 8 )) );
			z.b[((int) (( size + 1 )) )] = ((byte) (( crc >> 16 )) );
			// The trailer is big-endian, most significant byte first at offset size. The unsigned
			// shift keeps the top byte from picking up sign bits.
			z.b[((int) (size) )] = ((byte) (( (int) (( (uint) (crc) >> (int) (24) )) )) );
			return z;
		}
		
		
		public static global::live.server.LiveRoom_update2_353__Fun __hx_current;
		
	}
	
	
	public class LiveRoom_update2_378__Fun : global::haxe.lang.Function {
		
		public LiveRoom_update2_378__Fun(object ql, global::haxe.lang.Function[] procLayer) : base(1, 0) {
			this.ql = ql;
			this.procLayer = procLayer;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			object il = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (object) (__fn_float1) ) : __fn_dyn1 );
			global::haxe.lang.Runtime.setField(il, "modelName", 557206164, ((object) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.ql, "modelName", 557206164, true))) ));
			global::haxe.lang.Runtime.setField(il, "name", 1224700491, ((object) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.ql, "name", 1224700491, true))) ));
			global::haxe.lang.Runtime.setField(il, "depth", 1462366467, global::haxe.lang.Runtime.getField(this.ql, "depth", 1462366467, true));
			global::haxe.lang.Null<bool> visible = global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(this.ql, "visible", 589592690, true));
			// visible is copied only when it is not true, so the default value stays out of the
			// output.
			if ( ! (((bool) (global::haxe.lang.Runtime.eq(visible.toDynamic(), ((object) (((bool) (true) )) )))) )) {
				global::haxe.lang.Runtime.setField(il, "visible", 589592690, visible.toDynamic());
			}
			
			// layers is copied only when non-empty, so an empty list leaves il without a layers
			// field.
			if (( ( ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this.ql, "layers", 1488000386, true)) ))) ) != null ) && ( ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this.ql, "layers", 1488000386, true)) ))) ).length > 0 ) )) {
				global::Array<object> ll = new global::Array<object>(new object[]{});
				{
					int _g = 0;
					global::Array<object> _g1 = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(this.ql, "layers", 1488000386, true)) ))) );
					while (( _g < _g1.length )) {
						object l = _g1[_g];
						 ++ _g;
						// procLayer is read through an array slot at call time, so it can refer to
						// a function assigned after this closure was built, such as one that calls
						// itself.
						ll.push(((global::haxe.lang.Function) (( (this.procLayer[((int) (0) )]) )) ).__hx_invoke1_o(((double) (0) ), ((object) (l) )));
					}
				}
				
				global::haxe.lang.Runtime.setField(il, "layers", 1488000386, ((object) (ll) ));
			}
			
			return il;
		}
		
		
		public object ql;
		
		public global::haxe.lang.Function[] procLayer;
		
	}
	
}
