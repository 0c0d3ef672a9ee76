/*
 * Checks GMLiveScanner.scan, which reads one GML source into GmlLiveData's static indexes:
 * scripts, macros, enums and globalvars. It also registers a LiveFile for each named scope that
 * holds a live_call, and returns how many it added. Reset clears those indexes, rebuilds the
 * scanner's live-call map and sets the config and parser version, because all of them persist
 * between scans. The first test loads a whole project instead. It checks that a client sends both
 * live files as a baseline, and after that only the scope whose source changed.
 */
using System;
using System.IO;
using Xunit;
using live.server;

public class ScannerTests {
	static object Field(object o, string name) {
		return global::Reflect.field(o, name);
	}

	static global::Array<object> UpdateFiles(LiveClient client) {
		object reply = client.update(new haxe.ds.StringMap<string>());
		return (global::Array<object>) Field(reply, "files");
	}

	[Fact]
	public void Project23ChangedScopeIsSentOnce() {
		string dir = TestData.Copy("project23");
		try {
			// "Release" picks the config whose GRAVITY value takes over from the plain macro.
			GmlLiveData.load(Path.Combine(dir, "project23.yyp"), "Release");
			// the config's macro replaces the plain one defined before it
			Assert.Equal("live_auto_call|if (false) {}|GRAVITY|0.25", Pairs(GmlLiveData.macroPairs));
			Assert.Equal("0.25", GmlLiveData.macroMap.get("GRAVITY").value);
			Assert.Equal(2, GmlLiveData.files.length);
			var client = new LiveClient("test", null, null);
			Assert.Equal(2, UpdateFiles(client).length); // first poll sends the baseline
			Assert.Equal(0, UpdateFiles(client).length);

			string gml = Path.Combine(dir, "scripts", "scr_test", "scr_test.gml");
			string code = File.ReadAllText(gml).Replace("n * 2", "n * 3");
			File.WriteAllText(gml, code);
			// Moved ten seconds ahead so the next update sees the file as newer than the baseline.
			File.SetLastWriteTimeUtc(gml, DateTime.UtcNow.AddSeconds(10));

			global::Array<object> files = UpdateFiles(client);
			Assert.Equal(1, files.length);
			// The scope sent is scr_live, and its code is the whole edited text of scr_test.gml.
			Assert.Equal("gml_Script_scr_live", Field(files[0], "ident"));
			Assert.Equal("scr_live", Field(files[0], "name"));
			Assert.Equal(code, Field(files[0], "code"));
			Assert.Equal(0, UpdateFiles(client).length);
		} finally {
			Directory.Delete(dir, true);
		}
	}

	/// <summary>
	/// The % in fmt takes the scope name, so "gml_Script_%" with outer gives gml_Script_outer.
	/// </summary>
	static int Scan(string name, string code, string fmt = "gml_Script_%") {
		return GMLiveScanner.scan(name, "test.gml", code, fmt, null);
	}

	static void Reset(string config = "Default") {
		GmlLiveData.reset();
		// The live-call ident map is static scanner state too, so it is rebuilt along with the
		// data.
		GMLiveScanner.identIsLiveCall_map = GMLiveScanner.identIsLiveCall_init();
		GMLiveScanner.config = config;
		GmlParser.setVersion(api.ApiVersion.v23);
	}

	static string Pairs(global::Array<string> a) {
		return a.join("|");
	}

	[Fact]
	public void LiveCallsBelongToTheirNamedScope() {
		Reset();
		// in a function nested in a top-level one: the top-level function is the scope
		Assert.Equal(1, Scan("", "function outer() {\n\tfunction inner() {\n\t\tif (live_call()) return live_result;\n\t}\n}\nfunction other() { }"));
		var file = (LiveFile) GmlLiveData.files[0];
		Assert.Equal("outer", file.name);
		Assert.Equal("gml_Script_outer", file.ident);
		Assert.True(file.isFunction);

		// a named script or event is one scope; fmt without % is the ident as given
		Assert.Equal(1, Scan("obj_a:Step_0", "with (other) { live_call(); }", "gml_Object_obj_a_Step_0"));
		file = (LiveFile) GmlLiveData.files[1];
		Assert.Equal("obj_a:Step_0", file.name);
		Assert.Equal("gml_Object_obj_a_Step_0", file.ident);
		Assert.False(file.isFunction);

		// comments and strings hide it, and braces inside them don't count
		Assert.Equal(0, Scan("", "function g() { // live_call()\n\tvar s = \"live_call\" + @'live_call\\'; /* live_call */ }"));
		Assert.Equal(1, Scan("", "function f() { // }\n\tvar s = \"\\\"}\"; /* } */\n\tlive_call();\n}"));
		Assert.Equal("f", ((LiveFile) GmlLiveData.files[2]).name);
		// Null code adds no file and returns 0.
		Assert.Equal(0, Scan("", null));
		// Three files: outer, obj_a:Step_0 and f.
		Assert.Equal(3, GmlLiveData.files.length);
	}

	[Fact]
	public void LiveCallOutsideNamedScopeOnlyWarns() {
		Reset();
		var outText = new StringWriter();
		TextWriter was = Console.Out;
		Console.SetOut(outText);
		try {
			// The anonymous function assigned to f is not a named scope, so its call is not
			// registered; g has no call.
			Assert.Equal(0, Scan("", "var f = function() {\n\tlive_call();\n}\nfunction g() { }"));
		} finally {
			Console.SetOut(was);
		}
		Assert.Equal(0, GmlLiveData.files.length);
		Assert.Contains("live_call outside of named scope in `test.gml` line 2, column 2", outText.ToString());
	}

	[Fact]
	public void SignaturesCountArguments() {
		Reset();
		Scan("scr_const", "return argument0 + argument[2];");
		Scan("scr_var", "return argument[argument_count - 1];");
		Scan("scr_none", "return 1;");
		Scan("", "function f_named(a, b = 1) { }\nfunction f_mixed(a) { return argument3; }\nfunction f_nested() { var g = function() { }; }");
		// Scanned as an event, this source adds no entry to scriptPairs.
		Scan("obj_a:Create_0", "return argument0;", "gml_Object_obj_a_Create_0");
		Scan("", "#define d_one\nreturn argument1;\n#define d_two\nif (live_call()) { return 1; }");
		// Trace: argument0 and argument[2] give three slots; argument[argument_count - 1] gives
		// (...); f_mixed names one parameter but uses argument3, so four; d_one uses argument1, so
		// two.
		Assert.Equal("scr_const|:scr_const(_,_,_)|scr_var|:scr_var(...)|scr_none|:scr_none()"
			+ "|f_named|:f_named(_,_)|f_mixed|:f_mixed(_,_,_,_)|f_nested|:f_nested(...)"
			+ "|d_one|:d_one(_,_)|d_two|:d_two()", Pairs(GmlLiveData.scriptPairs));
		// each #define section is a named scope of its own
		Assert.Equal("gml_Script_d_two", ((LiveFile) GmlLiveData.files[0]).ident);
		Assert.False(((LiveFile) GmlLiveData.files[0]).isFunction);
	}

	[Fact]
	public void MacrosKeepTheFirstDefinitionForTheConfig() {
		Reset("Default");
		// A is defined twice, B belongs to the Other config, C to Default with a trailing space,
		// and M goes on to the next line after a backslash.
		Scan("", "#macro A 1\n#macro Other:B 2\n#macro Default:C 3 \n#macro A 4\n#macro M 1 + \\\n\t2\nfunction f() { live_call(); }");
		// Only the first A is kept, B is left out, C's space is trimmed, and M keeps the newline
		// and tab once the backslash is removed.
		Assert.Equal("live_auto_call|if (false) {}|A|1|C|3|M|1 + \n\t2", Pairs(GmlLiveData.macroPairs));
		Assert.Equal("1", GmlLiveData.macroMap.get("A").value);
		Assert.Equal(1, GmlLiveData.files.length); // the macro body isn't scanned as code
	}

	[Fact]
	public void EnumsAndGlobalvarsAreListedOnce() {
		Reset();
		// E is declared twice, E's first body has a brace inside a comment, and g1 is declared
		// twice.
		Scan("", "enum E { a, b = 2 /* } */ }\nenum E { c }\nenum F {}\nglobalvar g1, g2;\nglobalvar g1 ;");
		// enumList keeps each enum's full text, comment included; the second E is dropped.
		Assert.Equal("enum E { a, b = 2 /* } */ }|enum F {}", Pairs(GmlLiveData.enumList));
		Assert.Equal("E|F", Pairs(GmlLiveData.enumNames));
		Assert.Equal("enum F {}", GmlLiveData.enumMap.get("F").value);
		Assert.Equal("g1|g2", Pairs(GmlLiveData.globalList));
		Assert.True(GmlLiveData.globalMap.exists("g2"));
	}
}
