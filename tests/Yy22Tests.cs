/*
 * Loads the project22 sample, a .yyp project whose resources are keyed by GUID, and checks the
 * index GmlLiveData builds from it. The second test deletes one script's source from a copy and
 * checks that load logs that file and still indexes the rest, shader included.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;
using live.server;

public class Yy22Tests {
	static string Sample() {
		return TestData.Dir("project22");
	}
	
	/// <summary>
	/// Maps each LiveFile's ident to its name; if an ident repeats, the last name wins.
	/// </summary>
	static Dictionary<string, string> Files() {
		Dictionary<string, string> r = new Dictionary<string, string>();
		for (int i = 0; i < GmlLiveData.files.length; i++) {
			LiveFile f = (LiveFile) GmlLiveData.files[i];
			r[f.ident] = f.name;
		}
		return r;
	}
	
	[Fact]
	public void LoadIndexes22Project() {
		GmlLiveData.load(Path.Combine(Sample(), "sample.yyp"), null);
		Assert.True(GmlLiveData.isGMS2);
		Assert.Contains(":scr_live(_)", TestData.List(GmlLiveData.scriptPairs));
		Assert.Contains("EXT_LIMIT,16", GmlLiveData.macroPairs.join(","));
		Assert.Equal(new List<string> { "sh_tint" }, TestData.List(GmlLiveData.shaders));
		// resNames maps a resource's GUID to its name.
		Assert.Equal("obj_wall", GmlLiveData.resNames.@get("0c1f3a20-7d2e-4b4c-9a51-000000000020").value);
		Dictionary<string, string> files = Files();
		Assert.Equal("scr_live", files["gml_Script_scr_live"]);
		Assert.Equal("obj_test:Step_0", files["gml_Object_obj_test_Step_0"]);
		// the collision target obj_wall is listed after obj_test in sample.yyp
		Assert.Equal("obj_test:Collision_obj_wall", files["gml_Object_obj_test_Collision_0c1f3a20_7d2e_4b4c_9a51_000000000020"]);
		Assert.Equal(3, files.Count);
	}
	
	[Fact]
	public void UnreadableScriptIsReportedAndIndexingGoesOn() {
		string dir = TestData.Copy("project22");
		TextWriter stdout = System.Console.Out;
		StringWriter log = new StringWriter();
		try {
			File.Delete(Path.Combine(dir, "scripts", "scr_live", "scr_live.gml"));
			// Output is captured only around the load, so the log holds just its messages.
			System.Console.SetOut(log);
			GmlLiveData.load(Path.Combine(dir, "sample.yyp"), null);
		}
		finally {
			// Restored in finally so that a failing load does not leave the console redirected.
			System.Console.SetOut(stdout);
			Directory.Delete(dir, true);
		}
		Assert.Contains("Couldn't read `", log.ToString());
		Assert.Contains("scr_live.gml", log.ToString());
		Dictionary<string, string> files = Files();
		Assert.False(files.ContainsKey("gml_Script_scr_live"));
		// Only the two object events are left once the script can't be read.
		Assert.Equal(2, files.Count);
		Assert.Equal(new List<string> { "sh_tint" }, TestData.List(GmlLiveData.shaders));
	}
}
