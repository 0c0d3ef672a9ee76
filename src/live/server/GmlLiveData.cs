/*
 * Indexes a GameMaker project on disk so its code can be scanned for live hooks. load resets the
 * shared static tables and picks a loader by the project file's extension. A .gmx project goes to
 * load1, and a .yyp project goes to load2, which chooses between two JSON layouts (load22 and
 * load23) by looking at the file's content. Each loader walks the project's extensions, scripts,
 * object events, shaders and constants, filling the macro and name tables as it goes. Code is not
 * scanned straight away: scan only queues each piece in scanSoon. Once the loaders finish, load
 * runs a #macro pass over all queued code and then hands every item to GMLiveScanner.scan.
 */
using System;
using System.IO;
using haxe.lang;

namespace live.server {
	/**
	 * Handles game data indexing.
	 * Text crawling indexes things like scripts and macros.
	 * It then calls GMLiveScanner.scan on those items which actually builds the hook map.
	 */
	public class GmlLiveData : haxe.lang.HxObject {
		
		/// <summary>
		/// Runs before first use. It builds the two path regexes and an empty queue, so scan can
		/// push items even before load replaces the queue.
		/// </summary>
		static GmlLiveData() {
			// Captures the word-character file name that sits before a trailing .yy, after the
			// last slash or backslash. With replace and "$1", "objects/obj_a/obj_a.yy" becomes
			// "obj_a". A path that does not match comes back unchanged.
			live.server.GmlLiveData.rxFileName = new EReg("^.+[/\\\\](\\w+)\\.yy$", "g");
			// Captures the name of the folder that holds the file, dropping a leading @ if one is
			// there. "scripts/scr_a/scr_a.yy" gives "scr_a". Unlike rxFileName, it ignores the
			// file's own name and extension.
			live.server.GmlLiveData.rxAssetName = new EReg("^.+[/\\\\]@?(\\w+)[/\\\\][^/\\\\]+$", "g");
			live.server.GmlLiveData.scanSoon = new Array<object>(new object[]{});
		}
		
		
		/// <summary>
		/// Every member of this class is static, so an instance holds no state. Both constructors
		/// leave the object empty, and the helper the parameterless one calls has an empty body.
		/// </summary>
		public GmlLiveData(haxe.lang.EmptyObject empty) {
		}
		
		public GmlLiveData() {
			live.server.GmlLiveData.__hx_ctor_live_server_GmlLiveData(this);
		}
		
		
		protected static void __hx_ctor_live_server_GmlLiveData(live.server.GmlLiveData __hx_this) {
		}
		
		
		/// <summary>
		/// Clears the index tables before a load. The macro tables are not left empty:
		/// live_auto_call is seeded with the value "if (false) {}" in both macroMap and macroPairs,
		/// so that name is defined in every project. objectMap is not touched here, because load1
		/// rebuilds it.
		/// </summary>
		public static void reset() {
			live.server.GmlLiveData.macroMap = new haxe.ds.StringMap<string>();
			string live_auto_call = "if (false) {}";
			((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) (live.server.GmlLiveData.macroMap)))) ).@set("live_auto_call", live_auto_call);
			// macroPairs is a flat list in the order name, value, name, value. setMacro and
			// getStats rely on every name sitting at an even index.
			live.server.GmlLiveData.macroPairs = new Array<string>(new string[]{"live_auto_call", live_auto_call});
			live.server.GmlLiveData.enumMap = new haxe.ds.StringMap<string>();
			live.server.GmlLiveData.enumList = new Array<string>(new string[]{});
			live.server.GmlLiveData.enumNames = new Array<string>(new string[]{});
			live.server.GmlLiveData.globalMap = new haxe.ds.StringMap<bool>();
			live.server.GmlLiveData.globalList = new Array<string>(new string[]{});
			live.server.GmlLiveData.files = new Array<object>(new object[]{});
			live.server.GmlLiveData.scriptPairs = new Array<string>(new string[]{});
			live.server.GmlLiveData.shaders = new Array<string>(new string[]{});
			live.server.GmlLiveData.animCurves = new Array<string>(new string[]{});
			live.server.GmlLiveData.resNames = new haxe.ds.StringMap<string>();
			live.server.GmlLiveData.shaderIsHLSL = new haxe.ds.StringMap<bool>();
		}
		
		
		/// <summary>
		/// Sets a macro: a new name is added to macroMap and macroPairs, a known one gets the new
		/// value in both.
		/// </summary>
		public static void setMacro(string name, string value) {
			if (live.server.GmlLiveData.macroMap.exists(name)) {
				int i = 0;
				// Steps over name slots only, and relies on macroMap and macroPairs holding the
				// same names. For example, with pairs ["live_auto_call", "if (false) {}", "FOO",
				// "1"], setMacro("FOO", "2") checks index 0, then finds the name at 2 and writes
				// "2" into index 3.
				while (live.server.GmlLiveData.macroPairs[i] != name) {
					i = ( i + 2 );
				}
				
				live.server.GmlLiveData.macroPairs[( i + 1 )] = value;
			}
			else {
				live.server.GmlLiveData.macroPairs.push(name);
				live.server.GmlLiveData.macroPairs.push(value);
			}
			
			live.server.GmlLiveData.macroMap.@set(name, value);
		}
		
		
		/// <summary>
		/// Indexes one extension of a .gmx project. dir is the extension's path without a suffix,
		/// so ".extension.gmx" is appended to read its description. Each .gml file it lists is
		/// queued for scanning, and each constant under a file is merged into the macro tables. If
		/// the extension's name element equals the one checked here, the method returns at once and
		/// indexes nothing from that extension.
		/// </summary>
		public static void load1ext(string dir) {
			sf.gml.SfGmx gmx = sf.gml.SfGmx.parse(sys.io.File.getContent(( dir + ".extension.gmx" )));
			if (gmx.find("name").text == "GMLive") {
				return;
			}
			
			int _g = 0;
			Array<object> _g1 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (gmx.findAll("files"))))) );
			while (_g < _g1.length) {
				sf.gml.SfGmx file = ((sf.gml.SfGmx) (_g1[_g]) );
				_g = (_g + 1);
				{
					int _g2 = 0;
					Array<object> _g3 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (file.findAll("file"))))) );
					while (_g2 < _g3.length) {
						sf.gml.SfGmx extFile = ((sf.gml.SfGmx) (_g3[_g2]) );
						_g2 = (_g2 + 1);
						string filename = extFile.find("filename").text;
						// The file extension is lower-cased first, so "Foo.GML" is also queued.
						// Extension scripts get an empty name, along with the same "gml_Script_%"
						// format that project scripts use.
						if (haxe.io.Path.@extension(filename).ToLowerInvariant() == "gml") {
							string path = haxe.io.Path.join(new Array<string>(new string[]{dir,filename}));
							live.server.GmlLiveData.scan("", path, sys.io.File.getContent(path), "gml_Script_%", default(live.server.YyEventRef), default(string));
						}
						
						int _g4 = 0;
						Array<object> _g5 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (extFile.findAll("constants"))))) );
						while (_g4 < _g5.length) {
							sf.gml.SfGmx constants = ((sf.gml.SfGmx) (_g5[_g4]) );
							_g4 = (_g4 + 1);
							{
								int _g6 = 0;
								Array<object> _g7 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (constants.findAll("constant"))))) );
								while (_g6 < _g7.length) {
									sf.gml.SfGmx constantGmx = ((sf.gml.SfGmx) (_g7[_g6]) );
									_g6 = (_g6 + 1);
									string key = constantGmx.findText("name");
									string value = constantGmx.findText("value");
									// The first definition of a name wins, and later duplicates
									// are ignored. This same rule applies wherever constants are
									// merged into macroMap, but a config's value replaces it.
									if (!((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) (live.server.GmlLiveData.macroMap)))) ).exists(key)) {
										((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) (live.server.GmlLiveData.macroMap)))) ).@set(key, value);
										live.server.GmlLiveData.macroPairs.push(key);
										live.server.GmlLiveData.macroPairs.push(value);
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Queues every event of one .gmx object for scanning. It builds a display name and a key
		/// from each event's eventtype, enumb and ename attributes. Type numbers 0 to 10 map to
		/// names from Create to KeyRelease; any other number, or a missing one, gives "Unknown".
		/// The event's code comes from YyEventRef.readEvent, and YyEventRef.readError travels with
		/// it as the warning that load prints if scanning adds entries.
		/// </summary>
		public static void scanGmx(string path, string content, string objName) {
			sf.gml.SfGmx gmx = sf.gml.SfGmx.parse(content);
			int _g = 0;
			Array<object> _g1 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (gmx.find("events").findAll("event"))))) );
			while (_g < _g1.length) {
				sf.gml.SfGmx gmx_event = ((sf.gml.SfGmx) (_g1[_g]) );
				_g = (_g + 1);
				haxe.ds.StringMap<string> attrs = ((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) ((object) (gmx_event.attrMap))))) );
				string et = Runtime.toString(attrs.@get("eventtype").toDynamic());
				// parseInt gives no value for a missing or non-numeric eventtype. The checks below
				// treat that case as Unknown, and the display name then always gets the enumb
				// suffix.
				global::haxe.lang.Null<int> eventtype = global::Std.parseInt(et);
				string enumb = Runtime.toString(attrs.@get("enumb").toDynamic());
				string ename = Runtime.toString(attrs.@get("ename").toDynamic());
				string eventname = null;
				if (!eventtype.hasValue) {
					eventname = "Unknown";
				}
				else {
					switch (eventtype.value) {
						case 0:
						{
							eventname = "Create";
							break;
						}
						
						
						case 1:
						{
							eventname = "Destroy";
							break;
						}
						
						
						case 2:
						{
							eventname = "Alarm";
							break;
						}
						
						
						case 3:
						{
							eventname = "Step";
							break;
						}
						
						
						case 4:
						{
							eventname = "Collision";
							break;
						}
						
						
						case 5:
						{
							eventname = "Keyboard";
							break;
						}
						
						
						case 6:
						{
							eventname = "Mouse";
							break;
						}
						
						
						case 7:
						{
							eventname = "Other";
							break;
						}
						
						
						case 8:
						{
							eventname = "Draw";
							break;
						}
						
						
						case 9:
						{
							eventname = "KeyPress";
							break;
						}
						
						
						case 10:
						{
							eventname = "KeyRelease";
							break;
						}
						
						
						default:
						{
							eventname = "Unknown";
							break;
						}
						
					}
					
				}
				
				// The display name is "object:Event", followed by ":ename" when the event has an
				// ename, or otherwise by ":enumb" except for Create and Destroy. For obj_a, type 3
				// with enumb 0 gives "obj_a:Step:0", type 0 gives "obj_a:Create", and a collision
				// with ename obj_b gives "obj_a:Collision:obj_b".
				string name = ( ( ( objName + ":" ) + eventname ) );
				if (ename != default(string)) {
					name = ( name + ( ( ":" + ename ) ) );
				}
				else if (eventtype.hasValue) {
					switch (eventtype.value) {
						case 0:
						case 1:
						{
							break;
						}
						
						
						default:
						{
							name = ( name + ( ( ":" + enumb ) ) );
							break;
						}
						
					}
					
				}
				else {
					name = ( name + ( ( ":" + enumb ) ) );
				}
				
				// Unlike the display name, the key always ends in a suffix. Type 3 with enumb 0
				// gives "gml_Object_obj_a_Step_0", and Create keeps its enumb too, as in
				// "gml_Object_obj_a_Create_0".
				string key = ( ( ( ( ( ( "gml_Object_" + objName ) + "_" ) + eventname ) + "_" ) ) );
				// Collision keys use the target object's index in objectMap instead of enumb. If
				// obj_b was the third object listed, the key ends in "_Collision_2". An unparsed
				// type never equals 4 here, so it falls through to enumb.
				if (Runtime.eq(eventtype.toDynamic(), 4)) {
					key = ( key + Runtime.toString(((haxe.ds.StringMap<int>) (haxe.ds.StringMap<object>.__hx_cast<int>(((haxe.ds.StringMap) (live.server.GmlLiveData.objectMap))))) .@get(ename).toDynamic()) );
				}
				else {
					key = ( key + enumb );
				}
				
				live.server.YyEventRef @event = new live.server.YyEventRef(et, enumb, ename);
				string code = live.server.YyEventRef.readEvent(gmx_event, key);
				live.server.GmlLiveData.scan(name, path, code, key, @event, live.server.YyEventRef.readError);
			}
			
		}
		
		
		/// <summary>
		/// Set to false by load1 and to true by load2, recording which project format was loaded
		/// last.
		/// </summary>
		public static bool isGMS2 = default(bool);
		/// <summary>
		/// The folder that holds the project file. load1 and load2 set it, and load22 and load23
		/// use it as the base for resource paths.
		/// </summary>
		public static string projectDir = default(string);
		/// <summary>
		/// projectDir in normalized form, always ending in a separator; load sets it after the
		/// loaders run.
		/// </summary>
		public static string projectDirNormPrefix = default(string);
		/// <summary>
		/// Loads a .gmx project in a fixed order: extensions, shaders, scripts, an object index
		/// pass, object events, project constants, and last the chosen config's constants. Because
		/// extensions come first, their constants are already in macroMap when project constants
		/// are merged, while config constants replace both. An error in one extension, script or
		/// object is printed, and the walk goes on to the next entry.
		/// </summary>
		public static void load1(string project, string config) {
			live.server.GmlParser.setVersion(14);
			live.server.GmlLiveData.isGMS2 = false;
			string prjPath = haxe.io.Path.directory(project);
			live.server.GmlLiveData.projectDir = prjPath;
			sf.gml.SfGmx gmx = sf.gml.SfGmx.parse(sys.io.File.getContent(project));
			int _g = 0;
			Array<object> _g1 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (gmx.findAll("NewExtensions"))))) );
			while (_g < _g1.length) {
				sf.gml.SfGmx extsGmx = ((sf.gml.SfGmx) (_g1[_g]) );
				_g = (_g + 1);
				{
					int _g2 = 0;
					Array<object> _g3 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (extsGmx.findAll("extension"))))) );
					while (_g2 < _g3.length) {
						sf.gml.SfGmx extGmx = ((sf.gml.SfGmx) (_g3[_g2]) );
						_g2 = (_g2 + 1);
						// extPath is relative to the project folder and has no suffix; load1ext
						// appends ".extension.gmx" to it.
						string extPath = extGmx.text;
						try {
							live.server.GmlLiveData.load1ext(haxe.io.Path.join(new Array<string>(new string[]{prjPath,extPath})));
						}
						catch (global::System.Exception __e){
							global::haxe.NativeStackTrace.exception = __e;
							object e1 = global::haxe.Exception.caught(__e).unwrap();
							System.Console.WriteLine(( ( ( "Error indexing " + extPath ) + ": " ) + Std.@string(e1) ));
						}
						
					}
					
				}
				
			}
			
			int _g4 = 0;
			Array<object> _g5 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (gmx.findAll("shaders"))))) );
			while (_g4 < _g5.length) {
				sf.gml.SfGmx shadersGmx = ((sf.gml.SfGmx) (_g5[_g4]) );
				_g4 = (_g4 + 1);
				{
					int _g6 = 0;
					Array<object> _g7 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (shadersGmx.findRec("shader", default(string)))))) );
					while (_g6 < _g7.length) {
						sf.gml.SfGmx shaderGmx = ((sf.gml.SfGmx) (_g7[_g6]) );
						_g6 = (_g6 + 1);
						// A shader whose type attribute contains "HLSL" is recorded in
						// shaderIsHLSL under its full project-relative text. The shaders list, by
						// contrast, receives only the bare name, so a text of shaders\sh_a.shader
						// gives "sh_a".
						string shaderType = Runtime.toString(((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) ((object) (shaderGmx.attrMap))))) ).@get("type").toDynamic());
						if (StringExt.indexOf(shaderType, "HLSL", default(global::haxe.lang.Null<int>)) >= 0) {
							((haxe.ds.StringMap<bool>) (haxe.ds.StringMap<object>.__hx_cast<bool>(((haxe.ds.StringMap) (live.server.GmlLiveData.shaderIsHLSL))))) .@set(shaderGmx.text, true);
						}
						
						live.server.GmlLiveData.shaders.push(haxe.io.Path.withoutExtension(haxe.io.Path.withoutDirectory(shaderGmx.text)));
					}
					
				}
				
			}
			
			int _g8 = 0;
			Array<object> _g9 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (gmx.findAll("scripts"))))) );
			while (_g8 < _g9.length) {
				sf.gml.SfGmx scriptsGmx = ((sf.gml.SfGmx) (_g9[_g8]) );
				_g8 = (_g8 + 1);
				{
					int _g10 = 0;
					Array<object> _g11 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (scriptsGmx.findRec("script", default(string)))))) );
					while (_g10 < _g11.length) {
						sf.gml.SfGmx scriptGmx = ((sf.gml.SfGmx) (_g11[_g10]) );
						_g10 = (_g10 + 1);
						string text = scriptGmx.text;
						// Script entries are paths relative to the project. The display name is
						// the file name without its folder and extension, and the code is read
						// from the path joined to the project folder.
						string name = haxe.io.Path.withoutExtension(haxe.io.Path.withoutDirectory(text));
						string path = haxe.io.Path.join(new Array<string>(new string[]{prjPath,text}));
						try {
							live.server.GmlLiveData.scan(name, path, sys.io.File.getContent(path), "gml_Script_%", default(live.server.YyEventRef), default(string));
						}
						catch (global::System.Exception __e){
							global::haxe.NativeStackTrace.exception = __e;
							object e1 = global::haxe.Exception.caught(__e).unwrap();
							System.Console.WriteLine(( ( ( "Error indexing " + text ) + ": " ) + Std.@string(e1) ));
						}
						
					}
					
				}
				
			}
			
			// objectMap is rebuilt in a pass of its own before any object's events are queued.
			// Each object gets its position in document order (0, 1, 2 and so on). scanGmx reads
			// these indexes for collision keys, so a collision with an object listed later still
			// finds its index. If a name repeats, the later index is the one kept.
			live.server.GmlLiveData.objectMap = new haxe.ds.StringMap<int>();
			int oid = 0;
			int _g12 = 0;
			Array<object> _g13 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (gmx.findAll("objects"))))) );
			while (_g12 < _g13.length) {
				sf.gml.SfGmx objectsGmx = ((sf.gml.SfGmx) (_g13[_g12]) );
				_g12 = (_g12 + 1);
				{
					int _g14 = 0;
					Array<object> _g15 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (objectsGmx.findRec("object", default(string)))))) );
					while (_g14 < _g15.length) {
						sf.gml.SfGmx objectGmx = ((sf.gml.SfGmx) (_g15[_g14]) );
						_g14 = (_g14 + 1);
						((haxe.ds.StringMap<int>) (haxe.ds.StringMap<object>.__hx_cast<int>(((haxe.ds.StringMap) (live.server.GmlLiveData.objectMap))))) .@set(haxe.io.Path.withoutExtension(haxe.io.Path.withoutDirectory(objectGmx.text)), oid++);
					}
					
				}
				
			}
			
			int _g19 = 0;
			Array<object> _g20 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (gmx.findAll("objects"))))) );
			while (_g19 < _g20.length) {
				sf.gml.SfGmx objectsGmx1 = ((sf.gml.SfGmx) (_g20[_g19]) );
				_g19 = (_g19 + 1);
				{
					int _g21 = 0;
					Array<object> _g22 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (objectsGmx1.findRec("object", default(string)))))) );
					while (_g21 < _g22.length) {
						sf.gml.SfGmx objectGmx1 = ((sf.gml.SfGmx) (_g22[_g21]) );
						_g21 = (_g21 + 1);
						string text = objectGmx1.text;
						string name = haxe.io.Path.withoutExtension(haxe.io.Path.withoutDirectory(text));
						// Object entries carry no suffix, so ".object.gmx" is appended to read the
						// object's event list.
						string path = haxe.io.Path.join(new Array<string>(new string[]{prjPath,( text + ".object.gmx" )}));
						try {
							live.server.GmlLiveData.scanGmx(path, sys.io.File.getContent(path), name);
						}
						catch (global::System.Exception __e){
							global::haxe.NativeStackTrace.exception = __e;
							object e1 = global::haxe.Exception.caught(__e).unwrap();
							System.Console.WriteLine(( ( ( "Error indexing " + text ) + ": " ) + Std.@string(e1) ));
						}
						
					}
					
				}
				
			}
			
			int _g23 = 0;
			Array<object> _g24 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (gmx.findAll("constants"))))) );
			while (_g23 < _g24.length) {
				sf.gml.SfGmx constantsGmx = ((sf.gml.SfGmx) (_g24[_g23]) );
				_g23 = (_g23 + 1);
				{
					int _g25 = 0;
					Array<object> _g26 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (constantsGmx.findAll("constant"))))) );
					while (_g25 < _g26.length) {
						sf.gml.SfGmx constantGmx = ((sf.gml.SfGmx) (_g26[_g25]) );
						_g25 = (_g25 + 1);
						// In the project file, a constant's name is an attribute and its value is
						// the element's text. This is the reverse of extension constants, which
						// keep both in child elements.
						string key = Runtime.toString(((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) ((object) (constantGmx.attrMap))))) ).@get("name").toDynamic());
						string value = constantGmx.text;
						if (!((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) (live.server.GmlLiveData.macroMap)))) ).exists(key)) {
							((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) (live.server.GmlLiveData.macroMap)))) ).@set(key, value);
							live.server.GmlLiveData.macroPairs.push(key);
							live.server.GmlLiveData.macroPairs.push(value);
						}
						
					}
					
				}
				
			}
			
			// Config constants are merged last, and a config's value replaces a project constant
			// with the same name. A missing config file only prints a message and stops this step.
			if (config != default(string)) {
				try {
					// Config files live in the Configs folder. For example, config "Release" reads
					// Configs/Release.config.gmx under the project folder.
					string configPath = ( ( ( ( prjPath + "/Configs/" ) + config ) ) + ".config.gmx" );
					string configText = default(string);
					// A read failure becomes a null text, so the check below prints a single
					// "Couldn't find" message instead of the outer error message.
					try {
						configText = sys.io.File.getContent(configPath);
					}
					catch (global::System.Exception __e){
						global::haxe.NativeStackTrace.exception = __e;
						configText = default(string);
					}
					
					if (configText == default(string)) {
						System.Console.WriteLine(( ( ( "Couldn't find config `" + config ) + "`." ) ));
						return;
					}
					
					sf.gml.SfGmx conf = sf.gml.SfGmx.parse(configText);
					sf.gml.SfGmx gmxconstants = conf.find("ConfigConstants");
					// A config without a ConfigConstants element, or without a constants element
					// inside it, has nothing to merge. These returns end load1, since this is its
					// last step.
					if (gmxconstants == default(sf.gml.SfGmx)) {
						return;
					}
					
					gmxconstants = gmxconstants.find("constants");
					if (gmxconstants == default(sf.gml.SfGmx)) {
						return;
					}
					
					int _g27 = 0;
					Array<object> _g28 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (gmxconstants.findAll("constant"))))) );
					while (_g27 < _g28.length) {
						sf.gml.SfGmx constantGmx1 = ((sf.gml.SfGmx) (_g28[_g27]) );
						_g27 = (_g27 + 1);
						string key = Runtime.toString(((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) ((object) (constantGmx1.attrMap))))) ).@get("name").toDynamic());
						// setMacro writes the config's value over any earlier value, in both
						// macroMap and macroPairs.
						live.server.GmlLiveData.setMacro(key, constantGmx1.text);
					}
					
				}
				catch (global::System.Exception __e){
					global::haxe.NativeStackTrace.exception = __e;
					object e = global::haxe.Exception.caught(__e).unwrap();
					System.Console.WriteLine(( ( ( ( "Error loading config `" + config ) + "`: " ) + Std.@string(e) ) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Indexes one extension of a .yyp project from its parsed JSON. path is the extension's
		/// descriptor file, and its folder is the base for the extension's files. For each listed
		/// file, the constants are merged into the macro tables first; then the file is queued as a
		/// script if its extension is exactly "gml". v23 picks the field that holds a constant's
		/// name: "name" when true (from load23) and "constantName" when false (from load22).
		/// </summary>
		public static void load2ext(string path, object ext, bool v23) {
			string prjPath = haxe.io.Path.directory(path);
			if (Runtime.toString(Reflect.field(ext, "name")) == "GMLive") {
				return;
			}
			
			int _g = 0;
			Array<object> _g1 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (Reflect.field(ext, "files"))))) );
			while (_g < _g1.length) {
				object extFile = ((object) (_g1[_g]) );
				_g = (_g + 1);
				string extFile_filename = Runtime.toString(Reflect.field(extFile, "filename"));
				int _g2 = 0;
				Array<object> _g3 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (Reflect.field(extFile, "constants"))))) );
				while (_g2 < _g3.length) {
					object extConstant = ((object) (_g3[_g2]) );
					_g2 = (_g2 + 1);
					string name = ( v23 ? Runtime.toString(Reflect.field(extConstant, "name")) : Runtime.toString(Reflect.field(extConstant, "constantName")) );
					string value = Runtime.toString(Reflect.field(extConstant, "value"));
					if (!((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) (live.server.GmlLiveData.macroMap)))) ).exists(name)) {
						((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) (live.server.GmlLiveData.macroMap)))) ).@set(name, value);
						live.server.GmlLiveData.macroPairs.push(name);
						live.server.GmlLiveData.macroPairs.push(value);
					}
					
				}
				
				if (haxe.io.Path.@extension(extFile_filename) == "gml") {
					string path1 = haxe.io.Path.join(new Array<string>(new string[]{prjPath,extFile_filename}));
					live.server.GmlLiveData.scan("", path1, sys.io.File.getContent(path1), "gml_Script_%", default(live.server.YyEventRef), default(string));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads a file, or on any failure prints the path with the error and returns null. load23
		/// skips a null result, while load22 queues it; the macro pass in load then skips items
		/// whose code is null.
		/// </summary>
		public static string getText(string path) {
			try {
				return sys.io.File.getContent(path);
			}
			catch (global::System.Exception __e){
				global::haxe.NativeStackTrace.exception = __e;
				object ex = global::haxe.Exception.caught(__e).unwrap();
				System.Console.WriteLine(( ( ( ( "Couldn't read `" + path ) + "`: " ) + Std.@string(ex) ) ));
				return default(string);
			}
			
		}
		
		
		/// <summary>
		/// Loads the older .yyp layout, where each resource has a Key plus a Value holding
		/// resourceType and resourcePath. Scripts are queued from the .gml file beside their .yy
		/// file, and object events are found by listing the object's folder. Shader names are
		/// collected, extensions go to load2ext, and other resource types are ignored.
		/// </summary>
		public static void load22(string pjText, string config) {
			string path = live.server.GmlLiveData.projectDir;
			object json = new haxe.format.JsonParser(pjText).doParse();
			int _g = 0;
			Array<object> _g1 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (Reflect.field(json, "resources"))))) );
			// resNames is filled for every resource before the walk below, so that a collision
			// target listed after its object is found.
			while (_g < _g1.length) {
				object res0 = ((object) (_g1[_g]) );
				_g = (_g + 1);
				((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) (live.server.GmlLiveData.resNames))))) .@set(Runtime.toString(Reflect.field(res0, "Key")), live.server.GmlLiveData.rxFileName.replace(Runtime.toString(Reflect.field(Reflect.field(res0, "Value"), "resourcePath")), "$1"));
			}
			
			_g = 0;
			while (_g < _g1.length) {
				object res = ((object) (_g1[_g]) );
				_g = (_g + 1);
				object val = Reflect.field(res, "Value");
				string path1 = Runtime.toString(Reflect.field(val, "resourcePath"));
				string name = default(string);
				{
					string _g2 = Runtime.toString(Reflect.field(val, "resourceType"));
					switch (_g2) {
						case "GMScript":
						{
							// The script's name is its folder name. Its code comes from the .yy
							// path with the extension swapped, so scripts\scr_a\scr_a.yy reads
							// scripts\scr_a\scr_a.gml under the project folder.
							name = live.server.GmlLiveData.rxAssetName.replace(path1, "$1");
							path1 = haxe.io.Path.join(new Array<string>(new string[]{path,( haxe.io.Path.withoutExtension(path1) + ".gml" )}));
							live.server.GmlLiveData.scan(name, path1, live.server.GmlLiveData.getText(path1), "gml_Script_%", default(live.server.YyEventRef), default(string));
							break;
						}
						
						
						case "GMObject":
						{
							try {
								string objPath = haxe.io.Path.join(new Array<string>(new string[]{path,path1}));
								string objDir = haxe.io.Path.directory(objPath);
								bool hasCollisions = false;
								name = live.server.GmlLiveData.rxAssetName.replace(path1, "$1");
								{
									int _g3 = 0;
									// Each .gml file in the object's folder is an event named
									// after the file. For obj_a, "Step_0.gml" is queued as
									// "obj_a:Step_0" with the format "gml_Object_obj_a_Step_0".
									// Collision files are only flagged here and are handled below.
									// A failure in one event file is printed and the loop
									// continues, while a failure outside that inner try, such as
									// an unreadable folder, skips the rest of the object.
									Array<string> _g4 = sys.FileSystem.readDirectory(objDir);
									while (_g3 < _g4.length) {
										string f = ((string) (_g4[_g3]) );
										_g3 = (_g3 + 1);
										if (haxe.io.Path.@extension(f).ToLowerInvariant() == "gml") {
											if (f.StartsWith("Collision_")) {
												hasCollisions = true;
												continue;
											}
											
											string evname = haxe.io.Path.withoutExtension(f);
											string path2 = haxe.io.Path.join(new Array<string>(new string[]{objDir,f}));
											string fmt = ( ( ( ( "gml_Object_" + name ) + "_" ) + evname ) );
											try {
												live.server.GmlLiveData.scan(( ( ( name + ":" ) + evname ) ), path2, sys.io.File.getContent(path2), fmt, default(live.server.YyEventRef), default(string));
											}
											catch (global::System.Exception __e){
												global::haxe.NativeStackTrace.exception = __e;
												object e1 = global::haxe.Exception.caught(__e).unwrap();
												System.Console.WriteLine(( ( ( ( "Error indexing " + path2 ) + ": " ) + Std.@string(e1) ) ));
											}
											
										}
										
									}
									
								}
								
								// Collision files are named by the target's id, not by its name,
								// so the object's JSON is read for each collisionObjectId. For
								// example, a target id of 3 reads "Collision_3.gml" and is keyed
								// by that id, with dashes changed to underscores.
								if (hasCollisions) {
									object objJson = new haxe.format.JsonParser(sys.io.File.getContent(objPath)).doParse();
									int _g14 = 0;
									Array<object> _g15 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (Reflect.field(objJson, "eventList"))))) );
									while (_g14 < _g15.length) {
										object evObj = ((object) (_g15[_g14]) );
										_g14 = (_g14 + 1);
										if (Runtime.eq(Reflect.field(evObj, "eventtype"), 4)) {
											string path3 = haxe.io.Path.join(new Array<string>(new string[]{objDir,( "Collision_" + Std.@string(Reflect.field(evObj, "collisionObjectId")) + ".gml" )}));
											string fmt = ( ( ( ( ( "gml_Object_" + name ) + "_Collision_" ) + StringTools.replace(Runtime.toString(Reflect.field(evObj, "collisionObjectId")), "-", "_") ) ) );
											// The display name uses the target's resource name
											// from resNames.
											string name1 = ( ( ( name + ":Collision_" ) + Runtime.toString(((haxe.ds.StringMap<string>) (haxe.ds.StringMap<object>.__hx_cast<string>(((haxe.ds.StringMap) (live.server.GmlLiveData.resNames))))) .@get(Runtime.toString(Reflect.field(evObj, "collisionObjectId"))).toDynamic()) ) );
											try {
												live.server.GmlLiveData.scan(name1, path3, sys.io.File.getContent(path3), fmt, default(live.server.YyEventRef), default(string));
											}
											catch (global::System.Exception __e){
												global::haxe.NativeStackTrace.exception = __e;
												object e1 = global::haxe.Exception.caught(__e).unwrap();
												System.Console.WriteLine(( ( ( ( "Error indexing " + path3 ) + ": " ) + Std.@string(e1) ) ));
											}
											
										}
										
									}
									
								}
								
							}
							catch (global::System.Exception __e){
								global::haxe.NativeStackTrace.exception = __e;
								object e = global::haxe.Exception.caught(__e).unwrap();
								System.Console.WriteLine(( ( ( ( "Error indexing " + path1 ) + ": " ) + Std.@string(e) ) ));
							}
							
							break;
						}
						
						
						case "GMShader":
						{
							// For shaders, the name is taken from the .yy file name rather than
							// from the folder.
							live.server.GmlLiveData.shaders.push(live.server.GmlLiveData.rxFileName.replace(path1, "$1"));
							break;
						}
						
						
						case "GMExtension":
						{
							try {
								string extPath = haxe.io.Path.join(new Array<string>(new string[]{path,path1}));
								// Passing v23 as false makes load2ext read constant names from
								// "constantName".
								live.server.GmlLiveData.load2ext(extPath, new haxe.format.JsonParser(sys.io.File.getContent(extPath)).doParse(), false);
							}
							catch (global::System.Exception __e){
								global::haxe.NativeStackTrace.exception = __e;
								object e = global::haxe.Exception.caught(__e).unwrap();
								System.Console.WriteLine(( ( ( ( "Error indexing " + path1 ) + ": " ) + Std.@string(e) ) ));
							}
							
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Loads the newer .yyp layout, where each resource entry has an id holding a name and a
		/// path, read with YyJsonParser. The parser version is switched first. Script resources
		/// whose path contains "macros" are moved to the front of the list. Every resource is then
		/// handled by its path prefix: scripts and object events are queued, shader and animation
		/// curve names are collected, and extensions go to load2ext.
		/// </summary>
		public static void load23(string pjText, string config) {
			live.server.GmlParser.setVersion(api.ApiVersion.v23);
			string path = live.server.GmlLiveData.projectDir;
			object json = new live.yy.YyJsonParser(pjText).doParse();
			Array<object> _g = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (Reflect.field(json, "resources"))))) );
			Array<object> macroScripts = new Array<object>(new object[]{});
			{
				int _g1 = 0;
				int _g2 = _g.length;
				while (_g1 < _g2) {
					int i = _g1++;
					object res = ((object) (_g[i]) );
					string path2 = Runtime.toString(Reflect.field(Reflect.field(res, "id"), "path"));
					if (path2.StartsWith("scripts/")) {
						// The "macros" test is a plain substring match anywhere in the path, not
						// just on the folder name.
						if (StringExt.indexOf(path2, "macros", default(global::haxe.lang.Null<int>)) >= 0) {
							macroScripts.push(res);
						}
						
					}
					
				}
				
			}
			
			// The loop walks the macro scripts backwards and moves each one to the front, which
			// keeps their original relative order. For example, [A, M1, B, M2] becomes [M2, A, M1,
			// B] and then [M1, M2, A, B], so macro scripts are queued before everything else.
			Array<object> _g3 = ((Array<object>) (macroScripts) );
			int _g4 = _g3.length;
			while ((_g4 > 0)) {
				_g4 = (_g4 - 1);
				object macroScript = ((object) (_g3[_g4]) );
				((Array<object>) (Array<object>.__hx_cast<object>(((Array) (Reflect.field(json, "resources")))))) .remove(macroScript);
				((Array<object>) (Array<object>.__hx_cast<object>(((Array) (Reflect.field(json, "resources")))))) .unshift(macroScript);
			}
			
			int _g13 = 0;
			Array<object> _g14 = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (Reflect.field(json, "resources"))))) );
			while (_g13 < _g14.length) {
				object resRef = ((object) (_g14[_g13]) );
				_g13 = (_g13 + 1);
				string path2 = Runtime.toString(Reflect.field(Reflect.field(resRef, "id"), "path"));
				if (path2.StartsWith("scripts/")) {
					path2 = haxe.io.Path.join(new Array<string>(new string[]{path,path2}));
					live.server.GmlLiveData.rxAssetName.replace(path2, "$1");
					path2 = haxe.io.Path.withExtension(path2, "gml");
					// The script's .gml file sits beside its .yy file. A script containing any of
					// the three marker strings checked below is not queued. Scripts that are
					// queued get an empty name, as extension scripts do.
					string script = live.server.GmlLiveData.getText(path2);
					if (script != default(string)) {
						if (StringExt.indexOf(script, "function live_call(", default(global::haxe.lang.Null<int>)) < 0) {
							if (StringExt.indexOf(script, "function live_preinit_api(", default(global::haxe.lang.Null<int>)) < 0) {
								if (StringExt.indexOf(script, "// GMLive.gml (c) SyriNia", default(global::haxe.lang.Null<int>)) < 0) {
									live.server.GmlLiveData.scan("", path2, script, "gml_Script_%", default(live.server.YyEventRef), default(string));
								}
								
							}
							
						}
						
					}
					
				}
				else if (path2.StartsWith("objects/")) {
					path2 = haxe.io.Path.join(new Array<string>(new string[]{path,path2}));
					string objDir = haxe.io.Path.directory(path2);
					string name = live.server.GmlLiveData.rxAssetName.replace(path2, "$1");
					{
						int _g5 = 0;
						Array<string> _g6 = sys.FileSystem.readDirectory(objDir);
						while (_g5 < _g6.length) {
							string evGmlPath = ((string) (_g6[_g5]) );
							_g5 = (_g5 + 1);
							// Every .gml file in the object's folder, collision files included, is
							// queued as an event named after the file. A file that getText cannot
							// read is printed and skipped.
							if (haxe.io.Path.@extension(evGmlPath).ToLowerInvariant() == "gml") {
								string evName = haxe.io.Path.withoutExtension(evGmlPath);
								evGmlPath = haxe.io.Path.join(new Array<string>(new string[]{objDir,evGmlPath}));
								string evCode = live.server.GmlLiveData.getText(evGmlPath);
								if (evCode != default(string)) {
									string fmt = ( ( ( ( "gml_Object_" + name ) + "_" ) + evName ) );
									live.server.GmlLiveData.scan(( ( ( name + ":" ) + evName ) ), evGmlPath, evCode, fmt, default(live.server.YyEventRef), default(string));
								}
								
							}
							
						}
						
					}
					
				}
				else if (path2.StartsWith("shaders/")) {
					live.server.GmlLiveData.shaders.push(Runtime.toString(Reflect.field(Reflect.field(resRef, "id"), "name")));
				}
				else if (path2.StartsWith("animcurves/")) {
					live.server.GmlLiveData.animCurves.push(Runtime.toString(Reflect.field(Reflect.field(resRef, "id"), "name")));
				}
				else if (path2.StartsWith("extensions/")) {
					path2 = haxe.io.Path.join(new Array<string>(new string[]{path,path2}));
					// Passing v23 as true makes load2ext read constant names from "name".
					live.server.GmlLiveData.load2ext(path2, new live.yy.YyJsonParser(sys.io.File.getContent(path2)).doParse(), true);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Prepares for a .yyp project and picks the JSON layout by content. Text matching
		/// "resourceType": "GMProject" (with any number of spaces after the colon), or containing a
		/// "$GMProject": key, goes to load23; anything else goes to load22. The file is read once
		/// and its text handed on.
		/// </summary>
		public static void load2(string project, string config) {
			live.server.GmlParser.setVersion(20);
			live.server.GmlLiveData.isGMS2 = true;
			live.server.GmlLiveData.projectDir = haxe.io.Path.directory(project);
			string pjText = sys.io.File.getContent(project);
			if (new global::EReg("\"resourceType\":[ ]*\"GMProject\"", "").match(pjText) || StringExt.indexOf(pjText, "\"$GMProject\":", default(global::haxe.lang.Null<int>)) != -1) {
				live.server.GmlLiveData.load23(pjText, config);
			}
			else {
				live.server.GmlLiveData.load22(pjText, config);
			}
			
		}
		
		
		public static EReg rxFileName;
		public static EReg rxAssetName;
		/// <summary>
		/// Queue of pending scans that scan fills during a load. Each entry holds name, path, code,
		/// fmt, event and gmxWarn, and load processes the entries in two passes.
		/// </summary>
		public static Array<object> scanSoon;
		/// <summary>
		/// Entry point: it resets every table and the queue, dispatches on the project file's
		/// extension, and then processes the queue. An unknown extension only prints a message and
		/// does not return, so the steps after the switch still run, with an empty queue.
		/// </summary>
		public static void load(string project, string config) {
			live.server.GmlLiveData.reset();
			live.server.GmlLiveData.scanSoon = new Array<object>(new object[]{});
			string ext = haxe.io.Path.@extension(project);
			{
				string _g = ext.ToLowerInvariant();
				switch (_g) {
					case "gmx":
					{
						live.server.GmlLiveData.load1(project, config);
						break;
					}
					
					
					case "yyp":
					{
						live.server.GmlLiveData.load2(project, config);
						break;
					}
					
					
					default:
					{
						System.Console.WriteLine(( ( "`" + ext ) + "` is not a known project format." ));
						break;
					}
					
				}
				
			}
			
			// normalize drops a trailing slash, so it is added after and the prefix ends in a separator.
			live.server.GmlLiveData.projectDirNormPrefix = haxe.io.Path.addTrailingSlash(haxe.io.Path.normalize(live.server.GmlLiveData.projectDir));
			// Matches a #macro line, with an optional "Config:" prefix before the name. Group 1 is
			// the name, and group 2 is the value, which may carry on across lines that end in a
			// backslash. "#macro FOO 10" gives FOO and " 10".
			EReg rx_macros = new EReg(( ( ( ( ( "#macro\\s+" + "(?:\\w+:)?" ) + "(\\w+)(" ) + "[^\r\n\\\\]+" ) + "(\\\\\r?\n[^\r\n\\\\]*)*" ) + ")" ), "g");
			// Matches live_call, live_defcall, live_call_ext and live_defcall_ext as whole words.
			// It is handed to the callback below together with each macro match.
			EReg rx_livecall = new EReg("\\blive_(?:def)?call(?:_ext)?\\b", "");
			live.server.GMLiveScanner.identIsLiveCall_map = GMLiveScanner.identIsLiveCall_init();
			{
				// Every queued item's code goes through the macro callback before the second pass
				// scans any item, so all #macro lines from all files have been seen first. The
				// live-call lookup is rebuilt just before this pass, and items whose code is null
				// are skipped.
				int _g1 = 0;
				Array<object> _g2 = ((Array<object>) (live.server.GmlLiveData.scanSoon) );
				while (_g1 < _g2.length) {
					object item = ((object) (_g2[_g1]) );
					_g1 = (_g1 + 1);
					if (Runtime.toString(Reflect.field(item, "code")) != null) {
						tools.ERegTools.each(rx_macros, Runtime.toString(Reflect.field(item, "code")), new GmlLiveData_load_401__Fun(rx_livecall));
					}
					
				}
				
			}
			
			// GMLiveScanner.config has to be set before the scan pass below; items are then
			// scanned in queue order.
			live.server.GMLiveScanner.config = config;
			{
				int _g11 = 0;
				Array<object> _g12 = ((Array<object>) (live.server.GmlLiveData.scanSoon) );
				while (_g11 < _g12.length) {
					object item = ((object) (_g12[_g11]) );
					_g11 = (_g11 + 1);
					int added = live.server.GMLiveScanner.scan(Runtime.toString(Reflect.field(item, "name")), Runtime.toString(Reflect.field(item, "path")), Runtime.toString(Reflect.field(item, "code")), Runtime.toString(Reflect.field(item, "fmt")), ((live.server.YyEventRef) (Reflect.field(item, "event")) ));
					// gmxWarn is printed only when the item carries a warning and scanning it
					// added at least one entry, so a warning for an event that added nothing is
					// not printed.
					if (Runtime.toString(Reflect.field(item, "gmxWarn")) != null && added > 0) {
						System.Console.WriteLine(Reflect.field(item, "gmxWarn"));
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Does not scan anything itself: it queues a record of its arguments in scanSoon, which
		/// load processes after every loader has finished. fmt is passed unchanged to
		/// GMLiveScanner.scan. Scripts use "gml_Script_%", and events use a full "gml_Object_..."
		/// string.
		/// </summary>
		public static void scan(string name, string path, string code, string fmt, live.server.YyEventRef @event, string gmxWarn) {
			live.server.GmlLiveData.scanSoon.push(new haxe.lang.DynamicObject(new int[]{5096781, 569001720, 1103409453, 1224700491, 1246881189, 1975830554}, new object[]{fmt, gmxWarn, code, name, path, @event}, new int[]{}, new double[]{}));
		}
		
		
		/// <summary>
		/// In this class, files, scriptPairs and the enum and global tables are only cleared by
		/// reset and counted by getStats.
		/// </summary>
		public static Array<object> files;
		public static Array<string> scriptPairs;
		/// <summary>
		/// Object name to its position in the .gmx project list; only load1 builds it.
		/// </summary>
		public static haxe.ds.StringMap<int> objectMap;
		public static Array<string> shaders;
		public static Array<string> animCurves;
		/// <summary>
		/// Keyed by a shader's project-relative text, not by its bare name; only load1 fills it.
		/// </summary>
		public static haxe.ds.StringMap<bool> shaderIsHLSL;
		/// <summary>
		/// Resource Key to resource name, filled by load22 so collision events can show the
		/// target's name.
		/// </summary>
		public static haxe.ds.StringMap<string> resNames;
		/// <summary>
		/// Macro name to value, kept in step with macroPairs by every writer in this class.
		/// </summary>
		public static haxe.ds.StringMap<string> macroMap;
		public static Array<string> macroPairs;
		public static haxe.ds.StringMap<string> enumMap;
		public static Array<string> enumList;
		public static Array<string> enumNames;
		public static haxe.ds.StringMap<bool> globalMap;
		public static Array<string> globalList;
		/// <summary>
		/// Builds a one-line summary joined with ", ". The live file count is always included,
		/// while the other counts appear only when they are non-zero. An "s" is added when a count
		/// is above one. The pair lists are halved with &gt;&gt; 1 because each entry takes two
		/// slots. For example, 2 files and a macroPairs list of length 6 give "2 live files, 3
		/// macros".
		/// </summary>
		public static string getStats() {
			Array<string> _g = new Array<string>(new string[]{});
			int i = 0;
			string s = default(string);
			i = live.server.GmlLiveData.files.length;
			s = "live file";
			if (i > 1) {
				s = ( s + "s" );
			}
			
			s = ( ( Std.@string(i) + " " ) + s );
			_g.push(s);
			i = live.server.GmlLiveData.globalList.length;
			s = "globalvar";
			if (i > 0) {
				if (i > 1) {
					s = ( s + "s" );
				}
				
				s = ( ( Std.@string(i) + " " ) + s );
				_g.push(s);
			}
			
			// scriptPairs holds two slots per script, so a length of 4 counts as 2 scripts.
			i = (live.server.GmlLiveData.scriptPairs.length >> 1);
			s = "script";
			if (i > 0) {
				if (i > 1) {
					s = ( s + "s" );
				}
				
				s = ( ( Std.@string(i) + " " ) + s );
				_g.push(s);
			}
			
			// After reset, macroPairs already holds the live_auto_call pair, so at least "1 macro"
			// is reported.
			i = (live.server.GmlLiveData.macroPairs.length >> 1);
			s = "macro";
			if (i > 0) {
				if (i > 1) {
					s = ( s + "s" );
				}
				
				s = ( ( Std.@string(i) + " " ) + s );
				_g.push(s);
			}
			
			i = live.server.GmlLiveData.enumList.length;
			s = "enum";
			if (i > 0) {
				if (i > 1) {
					s = ( s + "s" );
				}
				
				s = ( ( Std.@string(i) + " " ) + s );
				_g.push(s);
			}
			
			return _g.join(", ");
		}
		
		
	}
}
