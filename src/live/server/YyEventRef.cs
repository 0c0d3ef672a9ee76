/*
 * Holds three strings, type, numb and name, and turns a GMS1 event's action list into GML text.
 * readEvent walks the action elements in order and appends the code of each supported code action.
 * It records only the first unsupported action in the static readError, which it clears at the
 * start. readError therefore reflects only the latest call and must be read before readEvent runs
 * again. The field overrides let the Haxe runtime get, set and list the three fields by name hash.
 */
namespace live.server {
    public class YyEventRef : haxe.lang.HxObject {
        public YyEventRef(haxe.lang.EmptyObject empty) {
        }
        
        public YyEventRef(string type, string numb, string name) {
            live.server.YyEventRef.__hx_ctor_live_server_YyEventRef(this, type, numb, name);
        }
        
        protected static void __hx_ctor_live_server_YyEventRef(live.server.YyEventRef __hx_this, string type, string numb, string name) {
            __hx_this.type = type;
            __hx_this.numb = numb;
            __hx_this.name = name;
        }
        
        
        public static string readEvent(sf.gml.SfGmx @event, string eventName) {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            int nActions = 0;
            // This is cleared first so that an error from an earlier event does not carry over
            // into this one.
            live.server.YyEventRef.readError = null;
            int _g21 = 0;
            Array<object> _g2 = @event.findAll("action");
            while (_g21 < _g2.length) {
                sf.gml.SfGmx action = ((sf.gml.SfGmx) (_g2[_g21]) );
                    
                _g21++;
                // Every action is counted, supported or not, so the number in a message is the
                // action's 1-based position within the event.
                nActions++;
                // Only actions with libid 1 and id 603 are read as code. Any other action adds
                // nothing, and only the first such action is reported.
                if (action.findText("libid") != "1") {
                    if (live.server.YyEventRef.readError == null) {
                        live.server.YyEventRef.readError = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Unsupported library ID in action ", haxe.lang.Runtime.toString(((object) (nActions) ))), " of "), eventName);
                    }
                } else if (action.findText("id") != "603") {
                    if (live.server.YyEventRef.readError == null) {
                        live.server.YyEventRef.readError = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Unsupported action ID in action ", haxe.lang.Runtime.toString(((object) (nActions) ))), " of "), eventName);
                    }
                } else {
                    // The code text is taken from the first argument's string element.
                    string code = action.find("arguments").find("argument").find("string").text;
                    string text = Std.@string(code);
                    // Empty code adds nothing to the output, not even a separator.
                    if (text.Length > 0) {
                        // Separators go only between blocks, so two code actions a and b give
                        // "a\r\nb" with no trailing line break.
                        if (sb.Length > 0) {
                            sb.Append("\r\n");
                        }
                        string who = action.findText("whoName");
                        // For whoName other, code x becomes "with (other) {\r\nx\r\n}"; code for
                        // self is added bare.
                        if (who != "self") {
                            sb.Append(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("with (", who), ") {\r\n"));
                        }
                        sb.Append(text);
                        if (who != "self") {
                            sb.Append("\r\n}");
                        }
                    }
                }
                
            }
            
            return sb.ToString();
        }
        
        
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                // Each case matches one field's name hash and stores value as a string; any other
                // hash falls through to the base class.
                switch (hash) {
                    case 1292432058:
                    {
                        this.type = haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    case 1225695068:
                    {
                        this.numb = haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    case 1224700491:
                    {
                        this.name = haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                // Uses the same hashes as __hx_setField, and unknown hashes fall through to the
                // base lookup.
                switch (hash) {
                    case 1292432058:
                    {
                        return this.type;
                    }
                    
                    
                    case 1225695068:
                    {
                        return this.numb;
                    }
                    
                    
                    case 1224700491:
                    {
                        return this.name;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override void __hx_getFields(Array<string> baseArr) {
            // This class's own field names are pushed before the base class adds its own.
            baseArr.push("name");
            baseArr.push("numb");
            baseArr.push("type");
            base.__hx_getFields(baseArr);
        }
        
        public static string readError;
        public string type;
        public string numb;
        public string name;
    }
}
