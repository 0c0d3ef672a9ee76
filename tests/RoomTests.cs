/*
 * Checks the room data a LiveClient sends for rooms it was asked to watch, using the sample
 * projects rooms23, rooms22 and roomsgmx. Each test loads a fresh copy, asks for one room with the
 * "rooms1" request key, then edits files and moves their mtimes forward. It then checks that the
 * room is sent once per change and reads it back from its JSON text. Dispose deletes that copy, so
 * each test sets dir before anything that can fail.
 */
using System;
using System.Buffers.Binary;
using System.IO;
using System.IO.Compression;
using Xunit;
using live.server;

public class RoomTests : IDisposable {
	string dir;

	/// <summary>
	/// xUnit calls Dispose after each test, which removes that test's copied project.
	/// </summary>
	public void Dispose() => Directory.Delete(dir, true);

	/// <summary>
	/// With no key this is an empty poll; key "rooms1" with a room name asks the client to watch
	/// that room.
	/// </summary>
	static haxe.ds.StringMap<string> Req(string key = null, string value = null) {
		var e = new haxe.ds.StringMap<string>();
		if (key != null) e.set(key, value);
		return e;
	}

	/// <summary>
	/// A reply's rooms field holds one entry for each room sent on that poll.
	/// </summary>
	static global::Array<object> Rooms(object reply) => (global::Array<object>) global::Reflect.field(reply, "rooms");
	static object F(object o, string name) => global::Reflect.field(o, name);
	/// <summary>
	/// Going through the Haxe runtime means integer and float fields both come back as double.
	/// </summary>
	static double N(object o, string name) => haxe.lang.Runtime.toDouble(F(o, name));
	static object At(object o, string name, int i) => ((global::Array<object>) F(o, name))[i];
	static int Len(object o, string name) => ((global::Array<object>) F(o, name)).length;

	// Writes new text (or the same) and moves the mtime forward, as an editor's save would.
	static void Save(string path, string text, int seconds) {
		File.WriteAllText(path, text);
		// Later saves in a test use larger offsets, so each one lands after the one before.
		File.SetLastWriteTimeUtc(path, DateTime.UtcNow.AddSeconds(seconds));
	}

	// The one room sent in a reply, parsed back from its JSON text.
	static object OneRoom(object reply, string name) {
		global::Array<object> rooms = Rooms(reply);
		Assert.Equal(1, rooms.length);
		Assert.Equal(name, F(rooms[0], "name"));
		return new haxe.format.JsonParser((string) F(rooms[0], "json")).doParse();
	}

	// TileSerialiseDataZL: base64 of zlib-deflated little-endian uint32 tiles.
	static uint[] Tiles(object tileLayer) {
		string b64 = (string) F(F(tileLayer, "tiles"), "TileSerialiseDataZL");
		var output = new MemoryStream();
		using (var z = new ZLibStream(new MemoryStream(Convert.FromBase64String(b64)), CompressionMode.Decompress)) z.CopyTo(output);
		byte[] b = output.ToArray();
		// Four bytes make one tile; a trailing partial word would be dropped by the integer
		// division.
		var tiles = new uint[b.Length / 4];
		// For example, the bytes 01 00 00 00 read as tile 1.
		for (int i = 0; i < tiles.Length; i++) tiles[i] = BinaryPrimitives.ReadUInt32LittleEndian(b.AsSpan(i * 4));
		return tiles;
	}

	[Fact]
	public void Room23IsSentOncePerChange() {
		dir = TestData.Copy("rooms23");
		GmlLiveData.load(Path.Combine(dir, "rooms23.yyp"), null);
		// buildDate is a second ahead of now, and the poll that adds rm_test sends no room; in
		// GmxRoomFields, which gives no buildDate, the same poll does send it.
		long buildDate = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + 1000;
		var client = new LiveClient("test", null, buildDate.ToString());
		Assert.Equal(0, Rooms(client.update(Req("rooms1", "rm_test"))).length);

		string path = Path.Combine(dir, "rooms/rm_test/rm_test.yy");
		// The save is sixty seconds ahead, after buildDate, so the edited room is sent.
		Save(path, File.ReadAllText(path).Replace("\"x\":64.0", "\"x\":96.0"), 60);
		object room = OneRoom(client.update(Req()), "rm_test");
		Assert.Equal("show_debug_message(\"room start\");\n", F(room, "creationCode"));
		Assert.Equal(640, N(F(room, "roomSettings"), "Width"));
		Assert.Equal("inst_A", ((global::Array<object>) F(room, "instanceCreationOrderIDs"))[0]);
		Assert.Equal("obj_test", F(At(room, "views", 0), "obj"));
		Assert.Equal(3, Len(room, "layers"));
		Assert.Equal(0.1, N(F(room, "physicsSettings"), "PhysicsWorldPixToMeters"));

		object instLayer = At(room, "layers", 0);
		Assert.Equal("GMRInstanceLayer", F(instLayer, "modelName"));
		object inst = At(instLayer, "instances", 0);
		Assert.Equal("obj_test", F(inst, "obj"));
		Assert.Equal(96, N(inst, "x"));
		Assert.Equal("speed = 2;\n", F(inst, "creationCode"));
		// Property code comes back joined with CRLF, each line ending in one.
		Assert.Equal("hp = 5;\r\nboss = true;\r\n", F(inst, "propertyCode"));
		// A field the room doesn't set comes back null rather than as a default.
		Assert.Null(F(inst, "color"));

		object tileLayer = At(room, "layers", 1);
		Assert.Equal("ts_test", F(tileLayer, "tileset"));
		Assert.Equal(3, N(F(tileLayer, "tiles"), "SerialiseWidth"));
		// With a SerialiseWidth of 3, the six words make two rows; each is compared as the raw
		// uint.
		Assert.Equal(new uint[] { 1, 1, 1, 2, 2147483653, 0 }, Tiles(tileLayer));

		// The third layer is a folder whose own layers array holds the background layer.
		object folder = At(room, "layers", 2);
		Assert.Equal("GMRLayer", F(folder, "modelName"));
		object bg = At(folder, "layers", 0);
		Assert.Equal("GMRBackgroundLayer", F(bg, "modelName"));
		Assert.Equal(4278190335, N(bg, "color"));
		Assert.Null(F(bg, "sprite"));
		Assert.Equal(30, N(bg, "animationFPS"));

		// Polling again with no edit sends nothing, so the change above is sent only once.
		Assert.Equal(0, Rooms(client.update(Req())).length);
	}

	[Fact]
	public void Room23CreationCodeEditAloneResendsTheRoom() {
		dir = TestData.Copy("rooms23");
		GmlLiveData.load(Path.Combine(dir, "rooms23.yyp"), null);
		var client = new LiveClient("test", null, null);
		OneRoom(client.update(Req("rooms1", "rm_test")), "rm_test");
		// Only the creation-code file is saved and the .yy stays untouched, yet the room is sent
		// again.
		Save(Path.Combine(dir, "rooms/rm_test/RoomCreationCode.gml"), "room_speed = 30;\n", 60);
		Assert.Equal("room_speed = 30;\n", F(OneRoom(client.update(Req()), "rm_test"), "creationCode"));
		// After it has been sent once, the next poll is empty again.
		Assert.Equal(0, Rooms(client.update(Req())).length);
	}

	[Fact]
	public void GmxRoomFields() {
		dir = TestData.Copy("roomsgmx");
		GmlLiveData.load(Path.Combine(dir, "roomsgmx.project.gmx"), null);
		var client = new LiveClient("test", null, null);
		// With no buildDate the room is sent on the poll that adds it.
		object room = OneRoom(client.update(Req("rooms1", "rm_gmx")), "rm_gmx");
		Assert.Equal(320, N(room, "width"));
		Assert.Equal(30, N(room, "speed"));
		Assert.Equal(12632256, N(room, "backgroundColor"));
		Assert.Equal("room_code();", F(room, "creationCode"));
		// An enableViews of 0 in the file reads back as false.
		Assert.Equal(false, F(room, "enableViews"));

		object bg = At(room, "backgrounds", 0);
		Assert.Equal("bg_sky", F(bg, "background"));
		Assert.Equal(true, F(bg, "visible"));
		Assert.Equal(8, N(bg, "x"));
		Assert.Equal(false, F(bg, "vtiled"));
		// Fields the file leaves out come back null, not false.
		Assert.Null(F(bg, "htiled"));
		Assert.Null(F(bg, "foreground"));

		// Default views leave out every field, "<undefined>" names no object.
		Assert.Equal(0, global::Reflect.fields(At(room, "views", 0)).length);
		object view = At(room, "views", 1);
		Assert.Equal("obj_a", F(view, "obj"));
		Assert.Equal(640, N(view, "wport"));
		Assert.Null(F(view, "hborder"));

		object inst1 = At(room, "instances", 0), inst2 = At(room, "instances", 1);
		Assert.Equal("obj_a", F(inst1, "obj"));
		Assert.Equal("hp = 3;\n", F(inst1, "creationCode"));
		Assert.Equal(2, N(inst1, "scaleX"));
		Assert.Null(F(inst1, "color"));
		// An instance with no creation code gives null rather than an empty string.
		Assert.Null(F(inst2, "creationCode"));
		Assert.Equal(4278190335, N(inst2, "color"));
		Assert.Equal(90, N(inst2, "rotation"));

		object tile = At(room, "tiles", 0);
		Assert.Equal("bg_tiles", F(tile, "bg"));
		Assert.Equal(32, N(tile, "left"));
		Assert.Equal(16, N(tile, "y"));
		Assert.Equal(1000000, N(tile, "depth"));

		Assert.Equal(0, Rooms(client.update(Req())).length);
		// No shown colour gives a null backgroundColor; a missing enableViews counts as enabled.
		string path = Path.Combine(dir, "rooms/rm_gmx.room.gmx");
		// Setting showcolour to 0 and removing enableViews set up the two cases checked below.
		Save(path, File.ReadAllText(path).Replace("<showcolour>-1", "<showcolour>0").Replace("<enableViews>0</enableViews>", ""), 60);
		room = OneRoom(client.update(Req()), "rm_gmx");
		Assert.Null(F(room, "backgroundColor"));
		Assert.Equal(true, F(room, "enableViews"));
		// A save that leaves the bytes as they were sends nothing.
		string text = File.ReadAllText(path);
		// The same text gets a later mtime, so only the time changes.
		Save(path, text, 120);
		Assert.Equal(0, Rooms(client.update(Req())).length);
		// Cut short (as while it is saved), it is not sent; whole again, it is.
		Save(path, text.Substring(0, text.IndexOf("</instances>")), 180);
		Assert.Equal(0, Rooms(client.update(Req())).length);
		// The whole file returns with its speed changed to 60, and that version is sent.
		Save(path, text.Replace("<speed>30", "<speed>60"), 240);
		Assert.Equal(60, N(OneRoom(client.update(Req()), "rm_gmx"), "speed"));
	}

	[Fact]
	public void Room22FieldsAndLinkedCodeFiles() {
		dir = TestData.Copy("rooms22");
		GmlLiveData.load(Path.Combine(dir, "rooms22.yyp"), null);
		var client = new LiveClient("test", null, null);
		object room = OneRoom(client.update(Req("rooms1", "rm_old")), "rm_old");
		Assert.Equal("room_speed = 30;\r\n", F(room, "creationCode"));
		Assert.Equal("inst_B", ((global::Array<object>) F(room, "instanceCreationOrderIDs"))[0]);
		Assert.Equal(10, N(F(room, "physicsSettings"), "PhysicsWorldGravityY"));
		// viewSettings is a nested object here, where the rooms23 checks above read views and
		// layers directly.
		Assert.Equal(false, F(F(room, "viewSettings"), "clearViewBackground"));
		// enableViews isn't set in this room, so it comes back null.
		Assert.Null(F(F(room, "viewSettings"), "enableViews"));
		// A view that follows no object gives a null obj.
		Assert.Null(F(At(room, "views", 0), "obj"));

		object inst = At(At(room, "layers", 0), "instances", 0);
		Assert.Equal("obj_test", F(inst, "obj"));
		Assert.Equal(2, N(inst, "scaleX"));
		Assert.Equal("hp = 3;\r\n", F(inst, "creationCode"));
		Assert.Equal("boss = true;\r\n", F(inst, "propertyCode"));

		object tileLayer = At(room, "layers", 1);
		Assert.Equal("ts_old", F(tileLayer, "tileset"));
		Assert.Equal(false, F(tileLayer, "visible"));
		// Two tiles, compared as raw uint words.
		Assert.Equal(new uint[] { 5, 2147483650 }, Tiles(tileLayer));

		object bg = At(room, "layers", 2);
		Assert.Equal(4278255360, N(bg, "color"));
		Assert.Null(F(bg, "sprite"));
		Assert.Null(F(bg, "htiled"));

		// An edit of a linked creation-code file alone resends the room.
		Save(Path.Combine(dir, "rooms/rm_old/InstanceCreationCode_inst_B.gml"), "hp = 4;\r\n", 60);
		room = OneRoom(client.update(Req()), "rm_old");
		// The instance's creation code now holds the new file's text, CRLF included.
		Assert.Equal("hp = 4;\r\n", F(At(At(room, "layers", 0), "instances", 0), "creationCode"));
		// A save that leaves the bytes as they were sends nothing.
		string path = Path.Combine(dir, "rooms/rm_old/rm_old.yy");
		// The room file is rewritten with its own text and a later mtime.
		Save(path, File.ReadAllText(path), 120);
		Assert.Equal(0, Rooms(client.update(Req())).length);
	}
}
