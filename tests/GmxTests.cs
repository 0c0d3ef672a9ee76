/*
 * Loads the sample project.gmx project through GmlLiveData.load and checks the index it builds:
 * script signatures, macros with a config override, shaders and the files that hold live calls.
 * GmlLiveData is used through static members, so each check reads whatever the last load left
 * there. One test edits an object's event XML in a copied project and checks that a client's next
 * update sends only that event, as decoded GML. The last two feed hand-built event XML to
 * YyEventRef.readEvent and check how actions are joined and how readError reports an unsupported
 * action.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;
using live.server;
using sf.gml;

public class GmxTests {
	static string Sample() {
		return TestData.Dir("projectgmx");
	}
	
	/// <summary>
	/// Collects the ident of each LiveFile that the last load registered, in index order.
	/// </summary>
	static List<string> Idents() {
		List<string> r = new List<string>();
		for (int i = 0; i < GmlLiveData.files.length; i++) r.Add(((LiveFile) GmlLiveData.files[i]).ident);
		return r;
	}
	
	[Fact]
	public void LoadIndexesGmxProjectWithConfigConstants() {
		// "Release" picks the config whose macros override the project's own, as the PRJ_SPEED
		// checks show.
		GmlLiveData.load(Path.Combine(Sample(), "sample.project.gmx"), "Release");
		List<string> scripts = TestData.List(GmlLiveData.scriptPairs);
		Assert.Contains(":scr_add(_,_)", scripts);
		Assert.Contains(":scr_live(_)", scripts);
		// Joined with commas, each name sits next to its value, so "PRJ_SPEED,8" checks one pair.
		string macros = GmlLiveData.macroPairs.join(",");
		Assert.Contains("PRJ_SPEED,8", macros); // the config's value replaces the project's 4
		Assert.Equal("8", GmlLiveData.macroMap.get("PRJ_SPEED").value);
		Assert.Contains("CFG_DEBUG,false", macros);
		Assert.Contains("EXT_LIMIT,16", macros);
		Assert.Equal(new List<string> { "sh_tint" }, TestData.List(GmlLiveData.shaders));
		// The key is the shader file's project-relative path with a backslash, not the shader
		// name.
		Assert.True(GmlLiveData.shaderIsHLSL.exists("shaders\\sh_tint.shader"));
		// obj_wall is the project's second object, so the collision key ends in 1.
		List<string> idents = Idents();
		Assert.Contains("gml_Script_scr_live", idents);
		Assert.Contains("gml_Object_obj_test_Step_0", idents);
		Assert.Contains("gml_Object_obj_test_Collision_1", idents);
		Assert.Equal(3, idents.Count);
	}
	
	[Fact]
	public void LaterStepCodeIsTheEventsCodeNotTheXml() {
		// Works on a copy because the test rewrites an object file and moves its mtime.
		string dir = TestData.Copy("projectgmx");
		try {
			GmlLiveData.load(Path.Combine(dir, "sample.project.gmx"), null);
			LiveClient client = new LiveClient("test", null, null);
			// The first update takes the baseline, so the later update lists only what changed.
			client.update(new haxe.ds.StringMap<string>());
			string obj = Path.Combine(dir, "objects", "obj_test.object.gmx");
			// The new text is XML-escaped because it sits inside the object file; the expected
			// code below shows &lt; read back as <.
			File.WriteAllText(obj, File.ReadAllText(obj).Replace("x += PRJ_SPEED;", "x += PRJ_SPEED * 2; // a &lt; b"));
			// Setting the mtime ahead of now makes the file newer than the baseline, even if the
			// write lands in the same clock tick.
			File.SetLastWriteTimeUtc(obj, System.DateTime.UtcNow.AddSeconds(5));
			global::Array<object> files = (global::Array<object>) haxe.lang.Runtime.getField(client.update(new haxe.ds.StringMap<string>()), "files", 10018423, true);
			Assert.Equal(1, files.length);
			Assert.Equal("gml_Object_obj_test_Step_0", haxe.lang.Runtime.getField(files[0], "ident", 930693872, true));
			// The event's first line is kept, and the edited line follows it after a CRLF.
			Assert.Equal("if (live_call()) return live_result;\r\nx += PRJ_SPEED * 2; // a < b", haxe.lang.Runtime.getField(files[0], "code", 1103409453, true));
		}
		finally {
			Directory.Delete(dir, true);
		}
	}
	
	/// <summary>
	/// Builds one action with a single kind-1 argument holding the code; libid, id and whoName
	/// decide how readEvent treats it.
	/// </summary>
	static string Action(string libid, string id, string who, string code) {
		return "<action><libid>" + libid + "</libid><id>" + id + "</id><whoName>" + who + "</whoName>"
			+ "<arguments><argument><kind>1</kind><string>" + code + "</string></argument></arguments></action>";
	}
	
	[Fact]
	public void ReadEventWrapsCodeForAnotherInstanceInWith() {
		SfGmx ev = SfGmx.parse("<event eventtype=\"3\" enumb=\"0\">" + Action("1", "603", "self", "a = 1;")
			+ Action("1", "603", "self", "") + Action("1", "603", "other", "b = 2;") + "</event>");
		// Trace: "a = 1;" is kept, the empty self action adds no text, and the action for other is
		// wrapped in with (other) { } with CRLF line breaks.
		Assert.Equal("a = 1;\r\nwith (other) {\r\nb = 2;\r\n}", YyEventRef.readEvent(ev, "gml_Object_o_Step_0"));
		// readError stays null when every action is supported.
		Assert.Null(YyEventRef.readError);
	}
	
	[Theory]
	[InlineData("1", "611", "Unsupported action ID in action 2 of gml_Object_o_Step_0")]
	[InlineData("2", "603", "Unsupported library ID in action 2 of gml_Object_o_Step_0")]
	public void ReadEventReportsTheFirstUnsupportedAction(string libid, string id, string error) {
		SfGmx ev = SfGmx.parse("<event eventtype=\"3\" enumb=\"0\">" + Action("1", "603", "self", "a = 1;")
			+ Action(libid, id, "self", "") + Action("1", "604", "self", "") + "</event>");
		// Only the first action's code comes back; nothing from the unsupported second or the
		// third action is added.
		Assert.Equal("a = 1;", YyEventRef.readEvent(ev, "gml_Object_o_Step_0"));
		// The message counts actions from 1 and names the event's ident; id 611 and libid 2 each
		// give their own wording.
		Assert.Equal(error, YyEventRef.readError);
	}
}
