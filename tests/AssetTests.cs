/*
 * Drives LiveClient.update with string key/value requests and reads each reply back as JSON, to
 * check that a watched sprite, shader, path, animation curve or included file is sent once after
 * its file's time moves forward and not again. Each test starts from a fresh copy of the fixture
 * project, which is loaded into GmlLiveData before a new LiveClient is made; the GMS1 tests load
 * the .project.gmx from the same copy and then make a second client, in the same order. A key such
 * as sprites1 adds a name, sprites0 drops it, and an empty request only polls. Edit rewrites or
 * just touches a file with a later mtime, and Capture collects what the server prints for the
 * tests that check logging.
 */
using System;
using System.IO;
using System.Text.Json;
using Xunit;
using live.server;

/// <summary>
/// Watched assets, through LiveClient.update as /update calls it, on a copy of
/// tests/data/assets (a small 2.3-layout project). Edits set the mtime a minute ahead
/// instead of waiting.
/// </summary>
public class AssetTests : IDisposable {
	/// <summary>
	/// Root of this test's copy of the fixture; every Edit path and expected file is resolved under
	/// it, and Dispose deletes it.
	/// </summary>
	readonly string dir;
	/// <summary>
	/// Not readonly: the GMS1 tests replace it with a client made after loading the .project.gmx.
	/// </summary>
	LiveClient client;

	public AssetTests() {
		dir = TestData.Copy("assets");
		// The project is loaded before the client is constructed; the GMS1 tests repeat these two
		// steps in the same order.
		GmlLiveData.load(Path.Combine(dir, "assets.yyp"), null);
		client = new LiveClient("test", null, null);
	}

	/// <summary>
	/// Deleting the copy recursively keeps edits from reaching tests/data, so each test sees the
	/// fixture as shipped.
	/// </summary>
	public void Dispose() => Directory.Delete(dir, true);

	/// <summary>The reply as the server prints it, parsed back.</summary>
	JsonElement Update(params string[] keyValues) {
		var e = new haxe.ds.StringMap<string>();
		// Arguments alternate key and value: Update("sprites1", "spr_two") sets sprites1 to
		// spr_two, Update() sends an empty map, and an odd count throws on keyValues[i + 1].
		for (int i = 0; i < keyValues.Length; i += 2) e.set(keyValues[i], keyValues[i + 1]);
		// Printing through the Haxe JsonPrinter and parsing with System.Text.Json means the
		// assertions read the reply as its JSON text, not as Haxe objects.
		return JsonDocument.Parse(haxe.format.JsonPrinter.print(client.update(e), null, null)).RootElement;
	}

	void Edit(string rel, byte[] bytes) {
		string path = Path.Combine(dir, rel);
		// Null bytes leave the content alone and only move the time, which is how a test marks a
		// file as changed without changing it.
		if (bytes != null) File.WriteAllBytes(path, bytes);
		// A minute past now makes the file newer than any time the server could have read before,
		// so no test has to sleep.
		File.SetLastWriteTimeUtc(path, DateTime.UtcNow.AddMinutes(1));
	}

	/// <summary>
	/// Encoding.UTF8.GetBytes writes no byte order mark, so the file holds exactly the given text;
	/// null text passes on as null bytes and only touches the file.
	/// </summary>
	void Edit(string rel, string text) => Edit(rel, text == null ? null : System.Text.Encoding.UTF8.GetBytes(text));

	static string Capture(Action action) {
		TextWriter old = Console.Out;
		var sw = new StringWriter();
		// Console.Out is process-wide; swapping it is sound here only because the assembly
		// disables parallel test runs.
		Console.SetOut(sw);
		// The finally puts the old writer back even when an assertion inside the action throws.
		try { action(); } finally { Console.SetOut(old); }
		return sw.ToString();
	}

	/// <summary>
	/// The two frame images of spr_two, in frame order: the reply's frames[0] is compared with
	/// Frame0 and frames[1] with Frame1.
	/// </summary>
	const string Frame0 = "sprites/spr_two/6a1f0c2e-0d7b-4b49-9f1a-3c1e4a2b5d01.png";
	const string Frame1 = "sprites/spr_two/9b2e1d3f-1e8c-4c5a-8a2b-4d2f5b3c6e02.png";

	[Fact]
	public void SpriteIsSentOnceAfterAFrameChanges() {
		// Adding the sprite sends nothing yet; only a later change to one of its files does.
		Assert.Equal(0, Update("sprites1", "spr_two").GetProperty("sprites").GetArrayLength());
		// Frame 0 gets frame 1's bytes and a later time, so the next poll has a real change to
		// send.
		Edit(Frame0, File.ReadAllBytes(Path.Combine(dir, Frame1)));
		JsonElement sprites = Update().GetProperty("sprites");
		Assert.Equal(1, sprites.GetArrayLength());
		JsonElement s = sprites[0];
		Assert.Equal("spr_two", s.GetProperty("name").GetString());
		JsonElement frames = s.GetProperty("frames");
		Assert.Equal(2, frames.GetArrayLength());
		// Frames arrive as base64 of the image files; frame 0 is now the same bytes as frame 1.
		Assert.Equal(File.ReadAllBytes(Path.Combine(dir, Frame0)), Convert.FromBase64String(frames[0].GetString()));
		Assert.Equal(File.ReadAllBytes(Path.Combine(dir, Frame1)), Convert.FromBase64String(frames[1].GetString()));
		Assert.Equal(1, s.GetProperty("xorigin").GetInt32());
		Assert.Equal(0, s.GetProperty("yorigin").GetInt32());
		Assert.Equal(2, s.GetProperty("bboxMode").GetInt32());
		Assert.Equal(1, s.GetProperty("bbox_right").GetInt32());
		// 2.3's "precise per frame" (4) goes out as precise (0) with separate masks.
		Assert.Equal(0, s.GetProperty("collisionKind").GetInt32());
		Assert.True(s.GetProperty("sepmasks").GetBoolean());
		Assert.Equal(12, s.GetProperty("collisionTolerance").GetInt32());
		// The same unchanged frame is not sent a second time.
		Assert.Equal(0, Update().GetProperty("sprites").GetArrayLength());
		// Dropped, it is no longer polled.
		Update("sprites0", "spr_two");
		// Touching a frame of the dropped sprite must not bring it back.
		Edit(Frame1, (string)null);
		Assert.Equal(0, Update().GetProperty("sprites").GetArrayLength());
	}

	[Fact]
	public void SpriteWithAMissingImageLogsOnceAndSendsNothing() {
		// The frame file goes away before the sprite is added, so its very first check fails.
		File.Delete(Path.Combine(dir, Frame1));
		string log = Capture(() => Assert.Equal(0, Update("sprites1", "spr_two").GetProperty("sprites").GetArrayLength()));
		Assert.Contains("Couldn't check time of", log);
		Assert.Contains("9b2e1d3f-1e8c-4c5a-8a2b-4d2f5b3c6e02.png", log);
		// An empty capture on the second poll shows the failure is logged once, not on every poll.
		Assert.Equal("", Capture(() => Assert.Equal(0, Update().GetProperty("sprites").GetArrayLength())));
	}

	/// <summary>
	/// The name goes into the path twice (sprites/N/N.yy), so "../x" still lands inside the
	/// project (x.yy at its root); "../../x" leaves it, as does a sibling folder whose name starts
	/// with the project's.
	/// </summary>
	[Fact]
	public void NameOutsideTheProjectIsLoggedAndNotTracked() {
		// For a copy at /tmp/abc this is "../../abc_other/secret.txt"; under datafiles it climbs
		// to /tmp and into abc_other, whose path starts with the project's /tmp/abc.
		string sibling = "../../" + Path.GetFileName(dir) + "_other/secret.txt";
		// Both names go in one request, so one bad name must not stop the other from being checked
		// and logged.
		string log = Capture(() => Update("sprites1", "../../x", "incFiles1", sibling));
		Assert.Contains("Error creating \"../../x\"", log);
		Assert.Contains("outside of project directory - \"datafiles/" + sibling, log);
		// Neither name was added to the client's lists, so neither is polled later.
		Assert.Equal(0, client.spriteList.length);
		Assert.Equal(0, client.includedFileList.length);
	}

	[Fact]
	public void ShaderIsSentOnceAfterItsFragmentChanges() {
		Assert.Equal(0, Update("shaders1", "sh_test").GetProperty("shadersUpd").GetArrayLength());
		// Only the fragment file changes; the vertex text in the reply must still be read from its
		// unchanged file.
		Edit("shaders/sh_test/sh_test.fsh", "void main() { gl_FragColor = vec4(0.5); }\n");
		JsonElement shaders = Update().GetProperty("shadersUpd");
		Assert.Equal(1, shaders.GetArrayLength());
		Assert.Equal("sh_test", shaders[0].GetProperty("name").GetString());
		Assert.Equal(File.ReadAllText(Path.Combine(dir, "shaders/sh_test/sh_test.vsh")), shaders[0].GetProperty("vertex").GetString());
		Assert.Equal("void main() { gl_FragColor = vec4(0.5); }\n", shaders[0].GetProperty("fragment").GetString());
		Assert.Equal(0, Update().GetProperty("shadersUpd").GetArrayLength());
	}

	[Fact]
	public void PathIsSentOnceAfterItChanges() {
		Assert.Equal(0, Update("paths1", "pth_test").GetProperty("pathsUpd").GetArrayLength());
		string yy = Path.Combine(dir, "paths/pth_test/pth_test.yy");
		// String.Replace changes every "x":32.0 in the .yy text, and the new time makes the path
		// count as changed.
		Edit("paths/pth_test/pth_test.yy", File.ReadAllText(yy).Replace("\"x\":32.0", "\"x\":48.0"));
		JsonElement paths = Update().GetProperty("pathsUpd");
		Assert.Equal(1, paths.GetArrayLength());
		JsonElement p = paths[0];
		Assert.Equal("pth_test", p.GetProperty("name").GetString());
		Assert.False(p.GetProperty("closed").GetBoolean());
		Assert.Equal(1, p.GetProperty("kind").GetInt32());
		Assert.Equal(4, p.GetProperty("precision").GetInt32());
		// Point 1 must show the new x while y and speed keep the values in the fixture.
		JsonElement pt = p.GetProperty("points")[1];
		Assert.Equal(48.0, pt.GetProperty("x").GetDouble());
		Assert.Equal(16.0, pt.GetProperty("y").GetDouble());
		Assert.Equal(50.0, pt.GetProperty("speed").GetDouble());
		Assert.Equal(0, Update().GetProperty("pathsUpd").GetArrayLength());
	}

	/// <summary>
	/// A linear curve keeps its points; smooth (1) and bezier (2) ones are sampled 8 times per
	/// segment. At t = 0.25 of the 0..1 segment, Catmull-Rom gives y 0.203125 and the bezier with
	/// flat handles 0.15625.
	/// </summary>
	[Theory]
	[InlineData(0, 2, 1.0)]
	[InlineData(1, 9, 0.203125)]
	[InlineData(2, 9, 0.15625)]
	public void AnimCurveIsSentOnceSampledByItsType(int type, int count, double y2) {
		// The name is passed as ac_test-8 and comes back as ac_test in the reply.
		Assert.Equal(0, Update("animCurves1", "ac_test-8").GetProperty("animCurvesUpd").GetArrayLength());
		string yy = Path.Combine(dir, "animcurves/ac_test/ac_test.yy");
		// For type 1 the text is unchanged, so only the new time makes the curve count as changed.
		Edit("animcurves/ac_test/ac_test.yy", File.ReadAllText(yy).Replace("\"function\": 1", "\"function\": " + type));
		JsonElement curves = Update().GetProperty("animCurvesUpd");
		Assert.Equal(1, curves.GetArrayLength());
		Assert.Equal("ac_test", curves[0].GetProperty("name").GetString());
		Assert.Equal(type, curves[0].GetProperty("type").GetInt32());
		JsonElement channel = curves[0].GetProperty("channels")[0];
		Assert.Equal("curve1", channel.GetProperty("name").GetString());
		JsonElement points = channel.GetProperty("points");
		Assert.Equal(count, points.GetArrayLength());
		// With 8 samples per segment the 9 points sit at t = 0, 0.125, 0.25 ... 1, so index 2 is t
		// = 0.25; a linear curve has 2 points, and Math.Min picks index 1, its end at y 1.0;
		// compared to 9 decimal places.
		Assert.Equal(y2, points[Math.Min(2, count - 1)].GetProperty("y").GetDouble(), 9);
		// The last point, sampled or not, lands on the segment's end at x 1.0.
		Assert.Equal(1.0, points[count - 1].GetProperty("x").GetDouble());
		Assert.Equal(0, Update().GetProperty("animCurvesUpd").GetArrayLength());
	}

	[Fact]
	public void IncludedFileIsSentOnceAfterItChanges() {
		Assert.Equal(0, Update("incFiles1", "hello.txt").GetProperty("incFilesUpd").GetArrayLength());
		Edit("datafiles/hello.txt", "bye\n");
		JsonElement files = Update().GetProperty("incFilesUpd");
		Assert.Equal(1, files.GetArrayLength());
		// The path is given relative to datafiles, as it was named in the request.
		Assert.Equal("hello.txt", files[0].GetProperty("path").GetString());
		Assert.Equal("bye\n", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(files[0].GetProperty("data").GetString())));
		Assert.Equal(0, Update().GetProperty("incFilesUpd").GetArrayLength());
	}

	[Fact]
	public void Sprite22LayoutIsReadToo() {
		Update("sprites1", "spr_old");
		// Touching only the .yy is enough to send the whole sprite, frames included.
		Edit("sprites/spr_old/spr_old.yy", (string)null);
		JsonElement s = Update().GetProperty("sprites")[0];
		Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "sprites/spr_old/1c2d3e4f-5a6b-4c7d-8e9f-0a1b2c3d4e05.png")), Convert.FromBase64String(s.GetProperty("frames")[0].GetString()));
		Assert.Equal(0, s.GetProperty("xorigin").GetInt32());
		Assert.Equal(1, s.GetProperty("yorigin").GetInt32());
		// collisionKind 1 stays as it is and goes out without separate masks.
		Assert.Equal(1, s.GetProperty("collisionKind").GetInt32());
		Assert.False(s.GetProperty("sepmasks").GetBoolean());
	}

	/// <summary>
	/// A .project.gmx: the sprite's frames are listed in its .sprite.gmx, the .shader splits at
	/// the marker line, and path points are "x,y,speed" text; GMS1 writes true as -1.
	/// </summary>
	[Fact]
	public void Gms1FilesAreReadToo() {
		// Replaces the data loaded by the constructor; the GMS1 project sits in the same copy, so
		// Dispose still cleans it up.
		GmlLiveData.load(Path.Combine(dir, "gmx", "assets.project.gmx"), null);
		client = new LiveClient("test", null, null);
		Update("sprites1", "spr_one", "shaders1", "sh_one", "paths1", "pth_one");
		Edit("gmx/sprites/spr_one.sprite.gmx", (string)null);
		Edit("gmx/shaders/sh_one.shader", (string)null);
		Edit("gmx/paths/pth_one.path.gmx", (string)null);
		JsonElement reply = Update();
		JsonElement s = reply.GetProperty("sprites")[0];
		Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "gmx/sprites/images/spr_one_0.png")), Convert.FromBase64String(s.GetProperty("frames")[0].GetString()));
		Assert.Equal(1, s.GetProperty("yorigin").GetInt32());
		Assert.Equal(2, s.GetProperty("collisionKind").GetInt32());
		Assert.True(s.GetProperty("sepmasks").GetBoolean());
		JsonElement sh = reply.GetProperty("shadersUpd")[0];
		// The CRLF line ends are kept, and the text before the marker line is the vertex shader.
		Assert.Equal("attribute vec3 in_Position;\r\nvoid main() { gl_Position = vec4(in_Position, 1.0); }\r\n", sh.GetProperty("vertex").GetString());
		Assert.Equal("void main() { gl_FragColor = vec4(1.0); }\r\n", sh.GetProperty("fragment").GetString());
		JsonElement p = reply.GetProperty("pathsUpd")[0];
		// True here comes from the -1 GMS1 writes.
		Assert.True(p.GetProperty("closed").GetBoolean());
		Assert.Equal(8, p.GetProperty("precision").GetInt32());
		Assert.Equal(64.0, p.GetProperty("points")[1].GetProperty("x").GetDouble());
		Assert.Equal(25.0, p.GetProperty("points")[1].GetProperty("speed").GetDouble());
	}

	/// <summary>
	/// A .sprite.gmx cut short (as while it is saved) does not parse and is not sent; whole
	/// again, it is sent once.
	/// </summary>
	[Fact]
	public void Gms1SpriteCutShortIsNotSentUntilWhole() {
		GmlLiveData.load(Path.Combine(dir, "gmx", "assets.project.gmx"), null);
		client = new LiveClient("test", null, null);
		Update("sprites1", "spr_one");
		string path = Path.Combine(dir, "gmx/sprites/spr_one.sprite.gmx"), gmx = File.ReadAllText(path);
		// path is already absolute, and Path.Combine returns a rooted second argument as it
		// stands, so Edit writes to it directly; cutting before <frames> leaves <sprite> unclosed.
		Edit(path, gmx.Substring(0, gmx.IndexOf("<frames>")));
		string log = Capture(() => Assert.Equal(0, Update().GetProperty("sprites").GetArrayLength()));
		// The log gives the file's full path and the parser's own message.
		Assert.Contains("Couldn't parse " + path + ": Element <sprite> is not closed.", log);
		// Whole again, with a later time than the cut-short save:
		File.WriteAllText(path, gmx);
		// Another single minute would differ from the cut-short time only by the milliseconds
		// elapsed since, so two minutes makes this save clearly later.
		File.SetLastWriteTimeUtc(path, DateTime.UtcNow.AddMinutes(2));
		// The restored file is parsed and the sprite is sent with its one frame.
		Assert.Equal(1, Update().GetProperty("sprites")[0].GetProperty("frames").GetArrayLength());
		// Once sent, it is not sent again until the file changes.
		Assert.Equal(0, Update().GetProperty("sprites").GetArrayLength());
	}
}
