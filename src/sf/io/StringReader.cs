/*
 * A cursor over an in-memory string. `pos` indexes `source`, and `length` is cached when the
 * reader is built. `read`, `peek` and `get` return a character code, or -1 outside the text.
 * SfGmx.parse and readElement drive it: they loop while `get_loop` holds, look ahead with `peek`,
 * consume with `read` or `skip`, jump to `IndexOf` results with `seek`, and slice with `substring`
 * using absolute indices. The overrides below the methods let dynamic field reads, writes and
 * calls reach the fields and methods by hashed name. Nothing keeps `pos` within `length`; past the
 * end, reads give -1 and `get_loop` is false.
 */
namespace sf.io {
    public class StringReader : haxe.lang.HxObject {
        /// <summary>
        /// Fields keep their language defaults here: `source` is null, and `pos` and `length` are
        /// 0. So `read`, `peek` and `get` would throw on `s.Length` until `source` is set.
        /// </summary>
        public StringReader(haxe.lang.EmptyObject empty) {
        }
        
        public StringReader(string src) {
            sf.io.StringReader.__hx_ctor_sf_io_StringReader(this, src);
        }
        
        /// <summary>
        /// `length` is read once from `src`, so a null `src` throws at this point.
        /// </summary>
        protected static void __hx_ctor_sf_io_StringReader(sf.io.StringReader __hx_this, string src) {
            __hx_this.source = src;
            __hx_this.length = __hx_this.source.Length;
            __hx_this.pos = 0;
        }
        
        
        public string source;
        
        /// <summary>
        /// Absolute index of the next character to read. `skip`, `read` and `seek` can move it past
        /// `length` or anywhere else, because none of them checks bounds.
        /// </summary>
        public int pos;
        
        /// <summary>
        /// A copy of `source.Length` taken at construction; every end-of-text test in this class
        /// and in SfGmx compares against it.
        /// </summary>
        public int length;
        
        
        /// <summary>
        /// The loop condition for callers. It turns false as soon as `pos` reaches or passes
        /// `length`, including after a `seek` beyond the end.
        /// </summary>
        public bool get_loop() {
            return this.pos < this.length;
        }
        
        
        public int tell() {
            return this.pos;
        }
        
        
        /// <summary>
        /// No range check. SfGmx seeks to `cdEnd + 3`, which is past the end when a CDATA section
        /// is not closed, and `get_loop` is then simply false.
        /// </summary>
        public void seek(int p) {
            this.pos = p;
        }
        
        
        /// <summary>
        /// Only `source` is dropped; `pos` and `length` stay as they were. Later `read`, `peek` and
        /// `get` calls would throw on `s.Length`.
        /// </summary>
        public void close() {
            this.source = null;
        }
        
        
        /// <summary>
        /// Returns the character at `pos` and then advances `pos`, even at the end. Each `read`
        /// past the end still adds one to `pos` and returns -1. The `uint` cast makes a negative
        /// index fail the same test: -1 becomes 4294967295, which is not below `Length`, so the
        /// result is -1.
        /// </summary>
        public int read() {
            string s = this.source; int i = this.pos++;
            if (((uint) (i) ) < s.Length) {
                return ((int) (s[i]) );
            } else {
                return -1;
            }
        }
        
        
        /// <summary>
        /// The same bounds test as `read`, but `pos` is left unchanged. SfGmx relies on the -1 at
        /// the end to stop its name and whitespace loops.
        /// </summary>
        public int peek() {
            string s = this.source; int c = this.pos;
            if (((uint) (c) ) < s.Length) {
                return ((int) (s[c]) );
            } else {
                return -1;
            }
        }
        
        
        /// <summary>
        /// Advances without looking at the text. Callers check `peek` or `get_loop` first when the
        /// end matters.
        /// </summary>
        public void skip() {
            this.pos++;
        }
        
        
        /// <summary>
        /// Reads at absolute index `p` without touching `pos`. It returns -1 outside the text, just
        /// as `peek` does.
        /// </summary>
        public int get(int p) {
            string s = this.source;
            if (((uint) (p) ) < s.Length) {
                return ((int) (s[p]) );
            } else {
                return -1;
            }
        }
        
        
        /// <summary>
        /// `start` is inclusive and `till` exclusive, both absolute rather than relative to `pos`.
        /// For example, `substring(2, 5)` of "abcdefg" gives "cde".
        /// </summary>
        public string substring(int start, int till) {
            return haxe.lang.StringExt.substring(this.source, start, new haxe.lang.Null<int>(till, true));
        }
        
        
        /// <summary>
        /// Takes a start index and a count rather than an end index. For example, `substr(2, 3)` of
        /// "abcdefg" gives "cde".
        /// </summary>
        public string substr(int start, int length) {
            return haxe.lang.StringExt.substr(this.source, start, new haxe.lang.Null<int>(length, true));
        }
        
        
        /// <summary>
        /// Numeric dynamic writes. The cast to `int` truncates, so a value of 3.9 stores 3. A field
        /// not matched here, `source` included, goes to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 5594516:
                    {
                        this.pos = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 520590566:
                    {
                        this.length = ((int) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Object-valued dynamic writes. Values are converted with `Runtime.toInt` or
        /// `Runtime.toString` before storing, and names not matched go to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 5594516:
                    {
                        this.pos = haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 520590566:
                    {
                        this.length = haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    
                    case 842117339:
                    {
                        this.source = haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Field cases return stored values. One case calls `get_loop` and returns its result, so
        /// it reads as a property. Method names return a `Closure` bound to this reader with the
        /// same hash, and invoking it later dispatches through `__hx_invokeField`.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 5594516:
                    {
                        return this.pos;
                    }
                    
                    
                    case 520590566:
                    {
                        return this.length;
                    }
                    
                    
                    case 842117339:
                    {
                        return this.source;
                    }
                    
                    
                    case 1203218020:
                    {
                        return this.get_loop();
                    }
                    
                    
                    case 1198678509:
                    {
                        return new haxe.lang.Closure(this, "get_loop", 1198678509);
                    }
                    
                    
                    case 1291436593:
                    {
                        return new haxe.lang.Closure(this, "tell", 1291436593);
                    }
                    
                    
                    case 1280345464:
                    {
                        return new haxe.lang.Closure(this, "seek", 1280345464);
                    }
                    
                    
                    case 1214453688:
                    {
                        return new haxe.lang.Closure(this, "close", 1214453688);
                    }
                    
                    
                    case 1269254998:
                    {
                        return new haxe.lang.Closure(this, "read", 1269254998);
                    }
                    
                    
                    case 1247076763:
                    {
                        return new haxe.lang.Closure(this, "peek", 1247076763);
                    }
                    
                    
                    case 1280644735:
                    {
                        return new haxe.lang.Closure(this, "skip", 1280644735);
                    }
                    
                    
                    case 5144726:
                    {
                        return new haxe.lang.Closure(this, "get", 5144726);
                    }
                    
                    
                    case 1659368017:
                    {
                        return new haxe.lang.Closure(this, "substring", 1659368017);
                    }
                    
                    
                    case 436924209:
                    {
                        return new haxe.lang.Closure(this, "substr", 436924209);
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Only the two integer fields are answered here, widened to `double`; other names go to
        /// the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 5594516:
                    {
                        return ((double) (this.pos) );
                    }
                    
                    
                    case 520590566:
                    {
                        return ((double) (this.length) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Arguments come from `dynargs` in order and are converted with `Runtime.toInt`.
        /// Value-returning methods return directly, while `seek`, `close` and `skip` break out of
        /// the switch.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, object[] dynargs) {
            unchecked {
                switch (hash) {
                    case 1198678509:
                    {
                        return this.get_loop();
                    }
                    
                    
                    case 1291436593:
                    {
                        return this.tell();
                    }
                    
                    
                    case 1280345464:
                    {
                        this.seek(haxe.lang.Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    case 1214453688:
                    {
                        this.close();
                        break;
                    }
                    
                    
                    case 1269254998:
                    {
                        return this.read();
                    }
                    
                    
                    case 1247076763:
                    {
                        return this.peek();
                    }
                    
                    
                    case 1280644735:
                    {
                        this.skip();
                        break;
                    }
                    
                    
                    case 5144726:
                    {
                        return this.get(haxe.lang.Runtime.toInt(dynargs[0]));
                    }
                    
                    
                    case 1659368017:
                    {
                        return this.substring(haxe.lang.Runtime.toInt(dynargs[0]), haxe.lang.Runtime.toInt(dynargs[1]));
                    }
                    
                    
                    case 436924209:
                    {
                        return this.substr(haxe.lang.Runtime.toInt(dynargs[0]), haxe.lang.Runtime.toInt(dynargs[1]));
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
            }
            
            #pragma warning disable 0162
            // Reached only after the `void` cases break out, so those calls yield null.
            return null;
        }
        
        
        /// <summary>
        /// Lists `loop` next to the three stored fields, so reflection sees the `get_loop` result
        /// as a field, then adds the base class's names.
        /// </summary>
        public override void __hx_getFields(Array<string> baseArr) {
            baseArr.push("loop");
            baseArr.push("length");
            baseArr.push("pos");
            baseArr.push("source");
            base.__hx_getFields(baseArr);
        }
        
        
    }
}
