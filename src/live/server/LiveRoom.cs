/*
 * Turns a room file into a reduced data object and reports it only when the file or its linked
 * code has changed. The constructor picks the format from the path's extension, and updateRaw
 * sends .yy rooms to update2 and all others to update1. Called with null text, each reader checks
 * the file's modification time against time and a CRC checksum against hash, and returns null when
 * nothing is new. Both fields are rewritten along the way, so a repeated call on an untouched room
 * returns null. update2 also tracks linked code files in extraFiles and rebuilds the JSON through
 * closures that share state with it via one-element arrays.
 */
using System;
using haxe.lang;
namespace live.server
{
	/// <summary>
	/// Holds one room's watch state on top of LiveAsset: time (first the build date, then file
	/// modification times), hash, and, for .yy rooms, the linked code files. Each update call reads
	/// and rewrites this state.
	/// </summary>
	public class LiveRoom : live.server.LiveAsset<object>
	{
		
		/// <summary>
		/// Builds an instance without running __hx_ctor_live_server_LiveRoom, so extraFiles stays
		/// null and isYY false until they are assigned, for example through __hx_setField.
		/// </summary>
		public LiveRoom(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
			}
		}
		
		
		/// <summary>
		/// Runs the shared setup below. buildDate becomes the initial time, so the first disk check
		/// only reports the room if the file's modification time is later than that date.
		/// </summary>
		public LiveRoom(string name, string path, double buildDate)
		{
			global::live.server.LiveRoom.__hx_ctor_live_server_LiveRoom(this, name, path, buildDate);
		}
		
		
		/// <summary>
		/// The extension test ignores case: "level.YY" and "level.yy" both set isYY, while
		/// "level.room.gmx" gives the extension "gmx" and leaves it false. hash starts at 0 and
		/// extraFiles empty, so the first check of a .yy room looks only at the room file's own
		/// time.
		/// </summary>
		protected static void __hx_ctor_live_server_LiveRoom(global::live.server.LiveRoom __hx_this, string name, string path, double buildDate)
		{
			unchecked
			{
				__hx_this.extraFiles = new global::Array<object>(new object[]{});
				__hx_this.hash = 0;
				__hx_this.isYY = ( global::haxe.io.Path.extension(path).ToLowerInvariant() == "yy" );
				__hx_this.name = name;
				__hx_this.path = path;
				__hx_this.time = buildDate;
				__hx_this.dir = global::haxe.io.Path.directory(path);
			}
		}
		
		
		/// <summary>
		/// Matches each "creationCodeFile": "..." pair in raw .yy text, with group 1 holding the
		/// quoted path. The g flag marks it for repeated matching. It is built once in the static
		/// constructor and shared by every room.
		/// </summary>
		public static global::EReg update2_ccf;
		
		/// <summary>
		/// Set when the path's extension is yy in any case; it makes updateRaw choose update2 over
		/// update1.
		/// </summary>
		public bool isYY;
		
		/// <summary>
		/// Directory part of path, computed once in the constructor; for example
		/// "rooms/rm_a/rm_a.yy" gives "rooms/rm_a".
		/// </summary>
		public string dir;
		
		/// <summary>
		/// Last accepted checksum. update1 stores Crc32.make of the file; update2 stores its
		/// finished running CRC, into which the closure also folds code files. A matching checksum
		/// makes an update return null even after the timestamp moved.
		/// </summary>
		public int hash;
		
		/// <summary>
		/// Linked code files of a .yy room; each entry is read through its path and time fields.
		/// update2 clears the list and lets the creationCodeFile closure refill it on each run past
		/// the change checks.
		/// </summary>
		public global::Array<object> extraFiles;
		
		
		static LiveRoom()
		{
			global::live.server.LiveRoom.update2_ccf = new global::EReg("\"creationCodeFile\":\\s*\"([^\"]+)\"", "g");
		}
		
		
		/// <summary>
		/// Returns null when updateRaw finds nothing to send. Otherwise it prints the room data to
		/// JSON and returns a dynamic object holding that text and the room's name.
		/// </summary>
		public override object update(global::live.server.LiveClient client)
		{
			unchecked
			{
				// Null text makes updateRaw read the file from disk and run the time and checksum
				// checks.
				object data = this.updateRaw(default(string));
				if (( data != default(object) ))
				{
					string text = global::haxe.format.JsonPrinter.print(data, default(global::haxe.lang.Function), default(string));
					// The two hashes are field names of the dynamic wrapper: one carries the
					// printed text, the other (the same hash used for "name" elsewhere) the room
					// name.
					return new global::haxe.lang.DynamicObject(new int[]{1181237800, 1224700491}, new object[]{text, this.name}, new int[]{}, new double[]{});
				}
				else
				{
					return default(object);
				}
				
			}
		}
		
		
		/// <summary>
		/// Passing null reads path from disk with change checks; passing text parses it directly.
		/// Either way the result is null or the room's data object.
		/// </summary>
		public virtual object updateRaw(string fileText)
		{
			unchecked
			{
				if (this.isYY)
				{
					return this.update2(fileText);
				}
				
				return this.update1(fileText);
			}
		}
		
		
		/// <summary>
		/// Parses GMX room XML into an SfGmx tree.
		/// </summary>
		public override object readGmx(string text)
		{
			return global::sf.gml.SfGmx.parse(text);
		}
		
		
		/// <summary>
		/// Builds a flat object from a GMX room: scalar settings, a physics block, and backgrounds,
		/// views, tiles and instances arrays. Most per-item fields are written only when they
		/// differ from a fixed default, which keeps the sent data small.
		/// </summary>
		public virtual object update1(string fileText)
		{
			unchecked
			{
				double time = default(double);
				if (( fileText == default(string) ))
				{
					time = 0.0;
					try
					{
						// stat's mtime is read dynamically by field name; a failure in stat or in
						// the conversion lands in the catch below.
						global::Date mtime = ((global::Date) (global::haxe.lang.Runtime.getField(global::sys.FileSystem.stat(this.path), "mtime", 262801146, true)) );
						global::System.DateTime utc = global::System.TimeZone.CurrentTimeZone.ToUniversalTime(mtime.date);
						// Ticks are 100 ns units, so dividing the tick difference by 10000 gives
						// milliseconds from Date.epochTicks; for example, a difference of
						// 25,000,000 ticks yields 2500.
						time = ( (( utc.Ticks - global::Date.epochTicks )) / 10000.0 );
					}
					catch (global::System.Exception e)
					{
						global::haxe.NativeStackTrace.exception = e;
						// Zeroing time makes the warning print once per run of failures. It also
						// makes the next successful stat count as newer, so the room is sent again
						// once the file can be read.
						if (( this.time != 0.0 ))
						{
							this.time = 0.0;
							global::System.Console.WriteLine(( (( "Couldn't check time of " + this.path )) + "." ));
						}
						
						return default(object);
					}
					
					// An equal or older modification time skips the read; for example, a stored
					// 1000 against a file time of 1000 returns null.
					if (( this.time >= time ))
					{
						return default(object);
					}
					
					global::haxe.io.Bytes fileBytes = default(global::haxe.io.Bytes);
					try
					{
						// A failed read returns before time is updated, so the next call tries the
						// read again.
						fileBytes = global::sys.io.File.getBytes(this.path);
					}
					catch (global::System.Exception e)
					{
						global::haxe.NativeStackTrace.exception = e;
						global::System.Console.WriteLine(( (( "Couldn't retrieve contents of " + this.path )) + "." ));
						return default(object);
					}
					
					// Crc32.make checksums the whole file in one pass; update2 builds its checksum
					// byte by byte instead, so code files can be folded into the same value.
					int crc = global::haxe.crypto.Crc32.make(fileBytes);
					// time is stored before the checksum test, so a file that was touched but not
					// changed is not read again until its time moves.
					this.time = time;
					// Contents that are byte-identical to the last build are not resent.
					if (( crc == this.hash ))
					{
						return default(object);
					}
					
					this.hash = crc;
					// From here the disk path joins the path taken by passed-in text.
					fileText = fileBytes.toString();
				}
				
				// parse reports a room that doesn't parse (as one cut short while it is saved).
				global::sf.gml.SfGmx gmx = ((global::sf.gml.SfGmx) (this.parse(fileText)) );
				// For a disk read, time and hash are already updated, so a file that fails to
				// parse is not retried until it changes again.
				if (( gmx == default(global::sf.gml.SfGmx) ))
				{
					return default(object);
				}
				
				string name = this.name;
				global::haxe.lang.Null<int> width = gmx.findInt("width");
				global::haxe.lang.Null<int> height = gmx.findInt("height");
				global::haxe.lang.Null<int> speed = gmx.findInt("speed");
				global::haxe.lang.Null<int> showcolour = gmx.findInt("showcolour");
				global::haxe.lang.Null<int> colour = default(global::haxe.lang.Null<int>);
				// colour is read only when showcolour is something other than 0; otherwise it
				// stays null in the room object.
				if (! (global::haxe.lang.Runtime.eq(showcolour.toDynamic(), 0)))
				{
					colour = gmx.findInt("colour");
				}
				
				string code = gmx.findText("code");
				global::haxe.lang.Null<int> enableViews = gmx.findInt("enableViews");
				// Views count as enabled for any enableViews value other than 0.
				bool hasViews = ! (global::haxe.lang.Runtime.eq(enableViews.toDynamic(), 0));
				global::haxe.lang.Null<int> enablePhysics = gmx.findInt("PhysicsWorld");
				global::haxe.lang.Null<bool> hasPhysicsWorld = new global::haxe.lang.Null<bool>(( ! (global::haxe.lang.Runtime.eq(enablePhysics.toDynamic(), 0)) ), true);
				global::haxe.lang.Null<double> world_grav_x = gmx.findFloat("PhysicsWorldGravityX");
				global::haxe.lang.Null<double> world_grav_y = gmx.findFloat("PhysicsWorldGravityY");
				global::haxe.lang.Null<double> world_scale = gmx.findFloat("PhysicsWorldPixToMeters");
				// physicsWorld is always built, even when the world is off; the on/off flag sits
				// beside the two gravity values and the scale.
				global::haxe.lang.DynamicObject physicsWorld = new global::haxe.lang.DynamicObject(new int[]{1439980949, 1439980950, 1922203577, 1928128555}, new object[]{world_grav_x.toDynamic(), world_grav_y.toDynamic(), world_scale.toDynamic(), hasPhysicsWorld.toDynamic()}, new int[]{}, new double[]{});
				// The four empty arrays are the tiles, backgrounds, views and instances lists,
				// matched by the hashes the loops below use with getField on this same object.
				// Scalars from findInt go in through toDynamic.
				global::haxe.lang.DynamicObject room = new global::haxe.lang.DynamicObject(new int[]{23697287, 30158059, 38537191, 222776981, 271908229, 868474053, 922543726, 1045510343, 1224700491, 1247983110, 1260028734, 2019909868}, new object[]{speed.toDynamic(), hasViews, height.toDynamic(), colour.toDynamic(), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), physicsWorld, name, width.toDynamic(), new global::Array<object>(new object[]{}), code}, new int[]{}, new double[]{});
				{
					int bgsIndex = 0;
					// Every backgrounds element is visited, and every background child of each, so
					// several container elements merge into one list.
					global::Array<object> backgroundsNodes = gmx.findAll("backgrounds");
					while (( bgsIndex < backgroundsNodes.length ))
					{
						global::sf.gml.SfGmx backgroundsNode = ((global::sf.gml.SfGmx) (backgroundsNodes[bgsIndex]) );
						bgsIndex = ( bgsIndex + 1 );
						{
							int bgIndex = 0;
							global::Array<object> backgroundNodes = backgroundsNode.findAll("background");
							while (( bgIndex < backgroundNodes.length ))
							{
								global::sf.gml.SfGmx backgroundNode = ((global::sf.gml.SfGmx) (backgroundNodes[bgIndex]) );
								bgIndex = ( bgIndex + 1 );
								global::haxe.ds.StringMap<string> attrs = backgroundNode.attrMap;
								object background = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
								// Boolean attributes are parsed as integers, and any value other
								// than 0 counts as true; visible, foreground and stretch are
								// written only when true.
								bool visible = ( ! (global::haxe.lang.Runtime.eq(global::Std.parseInt(global::haxe.lang.Runtime.toString(attrs.get("visible").toDynamic())).toDynamic(), 0)) );
								if (visible)
								{
									global::haxe.lang.Runtime.setField(background, "visible", 589592690, visible);
								}
								
								bool foreground = ( ! (global::haxe.lang.Runtime.eq(global::Std.parseInt(global::haxe.lang.Runtime.toString(attrs.get("foreground").toDynamic())).toDynamic(), 0)) );
								if (foreground)
								{
									global::haxe.lang.Runtime.setField(background, "foreground", 284104899, foreground);
								}
								
								// An empty name leaves out the background field.
								string background_bg = global::haxe.lang.Runtime.toString(attrs.get("name").toDynamic());
								if (( background_bg != "" ))
								{
									global::haxe.lang.Runtime.setField(background, "background", 639472622, background_bg);
								}
								
								// Numeric attributes go through Std.parseFloat and are written
								// only when non-zero, so a background at 0,0 with no scroll speed
								// carries no x, y, hspeed or vspeed.
								double bg_x = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("x").toDynamic()));
								if (( bg_x != 0.0 ))
								{
									global::haxe.lang.Runtime.setField(background, "x", 120, bg_x);
								}
								
								double bg_y = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("y").toDynamic()));
								if (( bg_y != 0.0 ))
								{
									global::haxe.lang.Runtime.setField(background, "y", 121, bg_y);
								}
								
								// Tiling flags are the reverse case and are written only when
								// false: htiled="0" adds htiled: false, while htiled="1" adds
								// nothing.
								bool ht = ( ! (global::haxe.lang.Runtime.eq(global::Std.parseInt(global::haxe.lang.Runtime.toString(attrs.get("htiled").toDynamic())).toDynamic(), 0)) );
								if (! (ht))
								{
									global::haxe.lang.Runtime.setField(background, "htiled", 626164750, ht);
								}
								
								bool vt = ( ! (global::haxe.lang.Runtime.eq(global::Std.parseInt(global::haxe.lang.Runtime.toString(attrs.get("vtiled").toDynamic())).toDynamic(), 0)) );
								if (! (vt))
								{
									global::haxe.lang.Runtime.setField(background, "vtiled", 1045532992, vt);
								}
								
								double hs = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("hspeed").toDynamic()));
								if (( hs != 0.0 ))
								{
									global::haxe.lang.Runtime.setField(background, "hspeed", 377953823, hs);
								}
								
								double vs = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("vspeed").toDynamic()));
								if (( vs != 0.0 ))
								{
									global::haxe.lang.Runtime.setField(background, "vspeed", 797322065, vs);
								}
								
								bool stretch = ( ! (global::haxe.lang.Runtime.eq(global::Std.parseInt(global::haxe.lang.Runtime.toString(attrs.get("stretch").toDynamic())).toDynamic(), 0)) );
								if (stretch)
								{
									global::haxe.lang.Runtime.setField(background, "stretch", 1985166853, stretch);
								}
								
								((global::Array<object>) (global::Array<object>.__hx_cast<object>((((global::Array) (global::haxe.lang.Runtime.getField(room, "backgrounds", 868474053, true)) )))) ).push(background);
							}
						}
					}
				}
				
				{
					int viewsIndex = 0;
					global::Array<object> viewsNodes = gmx.findAll("views");
					while (( viewsIndex < viewsNodes.length ))
					{
						global::sf.gml.SfGmx viewsNode = ((global::sf.gml.SfGmx) (viewsNodes[viewsIndex]) );
						viewsIndex = ( viewsIndex + 1 );
						{
							int viewIndex = 0;
							global::Array<object> views = viewsNode.findAll("view");
							while (( viewIndex < views.length ))
							{
								global::sf.gml.SfGmx viewNode = ((global::sf.gml.SfGmx) (views[viewIndex]) );
								viewIndex = ( viewIndex + 1 );
								global::haxe.ds.StringMap<string> attrs = viewNode.attrMap;
								object view = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
								// Unlike backgrounds, view visibility compares the raw string with
								// "0", so any other text, such as "00", counts as visible.
								bool view_visible = ( global::haxe.lang.Runtime.toString(attrs.get("visible").toDynamic()) != "0" );
								if (view_visible)
								{
									global::haxe.lang.Runtime.setField(view, "visible", 589592690, view_visible);
								}
								
								double view_xview = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("xview").toDynamic()));
								if (( view_xview != 0.0 ))
								{
									global::haxe.lang.Runtime.setField(view, "xview", 1717882589, view_xview);
								}
								
								double view_yview = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("yview").toDynamic()));
								if (( view_yview != 0.0 ))
								{
									global::haxe.lang.Runtime.setField(view, "yview", 2043372382, view_yview);
								}
								
								// Size defaults are 1024 by 768 for both view and port; wview 1024
								// is left out, while 800 is written as wview: 800.
								double view_wview = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("wview").toDynamic()));
								if (( view_wview != 1024.0 ))
								{
									global::haxe.lang.Runtime.setField(view, "wview", 1392392796, view_wview);
								}
								
								double view_hview = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("hview").toDynamic()));
								if (( view_hview != 768.0 ))
								{
									global::haxe.lang.Runtime.setField(view, "hview", 805013197, view_hview);
								}
								
								double view_xport = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("xport").toDynamic()));
								if (( view_xport != 0.0 ))
								{
									global::haxe.lang.Runtime.setField(view, "xport", 1651646457, view_xport);
								}
								
								double view_yport = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("yport").toDynamic()));
								if (( view_yport != 0.0 ))
								{
									global::haxe.lang.Runtime.setField(view, "yport", 1977136250, view_yport);
								}
								
								double view_wport = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("wport").toDynamic()));
								if (( view_wport != 1024.0 ))
								{
									global::haxe.lang.Runtime.setField(view, "wport", 1326156664, view_wport);
								}
								
								double view_hport = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("hport").toDynamic()));
								if (( view_hport != 768.0 ))
								{
									global::haxe.lang.Runtime.setField(view, "hport", 738777065, view_hport);
								}
								
								// Borders default to 32 and the speeds below to -1; only other
								// values are written.
								double view_hborder = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("hborder").toDynamic()));
								if (( view_hborder != 32.0 ))
								{
									global::haxe.lang.Runtime.setField(view, "hborder", 1221757780, view_hborder);
								}
								
								double view_vborder = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("vborder").toDynamic()));
								if (( view_vborder != 32.0 ))
								{
									global::haxe.lang.Runtime.setField(view, "vborder", 251595234, view_vborder);
								}
								
								double view_hspeed = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("hspeed").toDynamic()));
								if (( view_hspeed != -1.0 ))
								{
									global::haxe.lang.Runtime.setField(view, "hspeed", 377953823, view_hspeed);
								}
								
								double view_vspeed = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("vspeed").toDynamic()));
								if (( view_vspeed != -1.0 ))
								{
									global::haxe.lang.Runtime.setField(view, "vspeed", 797322065, view_vspeed);
								}
								
								string objName = global::haxe.lang.Runtime.toString(attrs.get("objName").toDynamic());
								// The literal "<undefined>" marks a view with no object to follow;
								// any other name is written as obj.
								if (( objName != "<undefined>" ))
								{
									global::haxe.lang.Runtime.setField(view, "obj", 5541879, objName);
								}
								
								((global::Array<object>) (global::Array<object>.__hx_cast<object>((((global::Array) (global::haxe.lang.Runtime.getField(room, "views", 922543726, true)) )))) ).push(view);
							}
						}
					}
				}
				
				// tiles and instances are taken once from room and pushed into directly; they are
				// the same array objects placed in room when it was built.
				global::Array<object> roomTiles = ((global::Array<object>) (global::Array<object>.__hx_cast<object>((((global::Array) (global::haxe.lang.Runtime.getField(room, "tiles", 271908229, true)) )))) );
				{
					int tilesIndex = 0;
					global::Array<object> tilesNodes = gmx.findAll("tiles");
					while (( tilesIndex < tilesNodes.length ))
					{
						global::sf.gml.SfGmx tilesNode = ((global::sf.gml.SfGmx) (tilesNodes[tilesIndex]) );
						tilesIndex = ( tilesIndex + 1 );
						{
							int tileIndex = 0;
							global::Array<object> tileNodes = tilesNode.findAll("tile");
							while (( tileIndex < tileNodes.length ))
							{
								global::sf.gml.SfGmx tileNode = ((global::sf.gml.SfGmx) (tileNodes[tileIndex]) );
								tileIndex = ( tileIndex + 1 );
								global::haxe.ds.StringMap<string> attrs = tileNode.attrMap;
								string tile_name = global::haxe.lang.Runtime.toString(attrs.get("name").toDynamic());
								string tile_bg = global::haxe.lang.Runtime.toString(attrs.get("bgName").toDynamic());
								double tile_x = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("x").toDynamic()));
								double tile_y = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("y").toDynamic()));
								double tile_depth = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("depth").toDynamic()));
								double tile_w = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("w").toDynamic()));
								double tile_h = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("h").toDynamic()));
								double tile_xo = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("xo").toDynamic()));
								double tile_yo = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("yo").toDynamic()));
								double tile_scaleX = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("scaleX").toDynamic()));
								double tile_scaleY = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("scaleY").toDynamic()));
								double tile_colour = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("colour").toDynamic()));
								// Every tile field is written whatever its value, unlike
								// backgrounds and views. The two strings and ten numbers go into
								// the dynamic object's separate string and number slots.
								roomTiles.push(new global::haxe.lang.DynamicObject(new int[]{21957, 1224700491}, new object[]{tile_bg, tile_name}, new int[]{120, 121, 5793429, 38537191, 1009117838, 1009117839, 1183238220, 1202718727, 1247983110, 1462366467}, new double[]{tile_x, tile_y, tile_yo, tile_h, tile_scaleX, tile_scaleY, tile_colour, tile_xo, tile_w, tile_depth}));
							}
						}
					}
				}
				
				global::Array<object> roomInstances = ((global::Array<object>) (global::Array<object>.__hx_cast<object>((((global::Array) (global::haxe.lang.Runtime.getField(room, "instances", 1260028734, true)) )))) );
				{
					int instancesIndex = 0;
					global::Array<object> instancesNodes = gmx.findAll("instances");
					while (( instancesIndex < instancesNodes.length ))
					{
						global::sf.gml.SfGmx instancesNode = ((global::sf.gml.SfGmx) (instancesNodes[instancesIndex]) );
						instancesIndex = ( instancesIndex + 1 );
						{
							int instanceIndex = 0;
							global::Array<object> instanceNodes = instancesNode.findAll("instance");
							while (( instanceIndex < instanceNodes.length ))
							{
								global::sf.gml.SfGmx instanceNode = ((global::sf.gml.SfGmx) (instanceNodes[instanceIndex]) );
								instanceIndex = ( instanceIndex + 1 );
								global::haxe.ds.StringMap<string> attrs = instanceNode.attrMap;
								string inst_name = global::haxe.lang.Runtime.toString(attrs.get("name").toDynamic());
								string obj_name = global::haxe.lang.Runtime.toString(attrs.get("objName").toDynamic());
								double inst_x = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("x").toDynamic()));
								double inst_y = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("y").toDynamic()));
								// Name, object name and position are always present; colour,
								// scale, rotation and creation code are added only when they
								// differ from their defaults.
								object inst = new global::haxe.lang.DynamicObject(new int[]{5541879, 1224700491}, new object[]{obj_name, inst_name}, new int[]{120, 121}, new double[]{inst_x, inst_y});
								double inst_colour = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("colour").toDynamic()));
								// A colour that parses to 4294967295 is left out as the default;
								// the output field is spelled color.
								if (( inst_colour != 4.294967295E+9 ))
								{
									global::haxe.lang.Runtime.setField(inst, "color", 1247572323, inst_colour);
								}
								
								double inst_scaleX = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("scaleX").toDynamic()));
								if (( inst_scaleX != 1.0 ))
								{
									global::haxe.lang.Runtime.setField(inst, "scaleX", 1009117838, inst_scaleX);
								}
								
								double inst_scaleY = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("scaleY").toDynamic()));
								if (( inst_scaleY != 1.0 ))
								{
									global::haxe.lang.Runtime.setField(inst, "scaleY", 1009117839, inst_scaleY);
								}
								
								double inst_rotation = global::Std.parseFloat(global::haxe.lang.Runtime.toString(attrs.get("rotation").toDynamic()));
								if (( inst_rotation != 0.0 ))
								{
									global::haxe.lang.Runtime.setField(inst, "rotation", 143015230, inst_rotation);
								}
								
								string inst_code = global::haxe.lang.Runtime.toString(attrs.get("code").toDynamic());
								// Both null and empty code leave out creationCode.
								if (( inst_code != default(string) ) && ( inst_code != "" ))
								{
									global::haxe.lang.Runtime.setField(inst, "creationCode", 2019909868, inst_code);
								}
								
								roomInstances.push(inst);
							}
						}
					}
				}
				
				// update1 never reads or changes extraFiles; only update2 tracks linked files.
				return room;
			}
		}
		
		
		/// <summary>
		/// Reads a .yy JSON room and returns a reduced object. Layers pass through procLayer, views
		/// and view settings lose default values, room settings keep only size, and physics
		/// settings are kept only when the physics world is on. Closures share state with this
		/// method through one-element arrays such as crc, ccError and instance_order, so a value
		/// set in one place is seen in the others.
		/// </summary>
		public virtual object update2(string fileText)
		{
			unchecked
			{
				// A null fileText means the file is read and checked for changes here. Text that
				// is passed in skips the timestamp and hash checks, and it never updates time or
				// hash.
				bool check = ( fileText == default(string) );
				// Stays null when text is passed in; the checksum object is created only on the
				// disk path.
				global::haxe.crypto.Crc32[] crc = new global::haxe.crypto.Crc32[]{default(global::haxe.crypto.Crc32)};
				double time = 0.0;
				// Fresh modification times of linked code files, keyed by path and handed to the
				// creationCodeFile closure.
				global::haxe.ds.StringMap<double> exTimes = new global::haxe.ds.StringMap<double>();
				if (( fileText == default(string) ))
				{
					try
					{
						// Same conversion as update1: milliseconds from the tick difference.
						global::Date mtime = ((global::Date) (global::haxe.lang.Runtime.getField(global::sys.FileSystem.stat(this.path), "mtime", 262801146, true)) );
						global::System.DateTime utc = global::System.TimeZone.CurrentTimeZone.ToUniversalTime(mtime.date);
						time = ( (( utc.Ticks - global::Date.epochTicks )) / 10000.0 );
					}
					catch (global::System.Exception e)
					{
						global::haxe.NativeStackTrace.exception = e;
						if (( this.time != 0.0 ))
						{
							this.time = 0.0;
							global::System.Console.WriteLine(( (( "Couldn't check time of " + this.path )) + "." ));
						}
						
						return default(object);
					}
					
					// The room counts as changed if its own time passed time, or if any existing
					// linked file is newer than the time stored in its entry. Linked files that no
					// longer exist are skipped and add nothing to exTimes.
					bool newer = ( time > this.time );
					{
						int fileIndex = 0;
						global::Array<object> files = this.extraFiles;
						while (( fileIndex < files.length ))
						{
							object f = files[fileIndex];
							fileIndex = ( fileIndex + 1 );
							// Entries are read dynamically: path through getField and the recorded
							// time through getField_f.
							string extraPath = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(f, "path", 1246881189, true));
							if (global::sys.FileSystem.exists(extraPath))
							{
								global::Date extraMtime = ((global::Date) (global::haxe.lang.Runtime.getField(global::sys.FileSystem.stat(extraPath), "mtime", 262801146, true)) );
								global::System.DateTime extraUtc = global::System.TimeZone.CurrentTimeZone.ToUniversalTime(extraMtime.date);
								double extraTime = ( (( extraUtc.Ticks - global::Date.epochTicks )) / 10000.0 );
								exTimes.set(extraPath, extraTime);
								if (( extraTime > global::haxe.lang.Runtime.getField_f(f, "time", 1291635725, true) ))
								{
									newer = true;
								}
								
							}
							
						}
					}
					
					// With nothing newer, the file is not read at all.
					if (! (newer))
					{
						return default(object);
					}
					
					global::haxe.io.Bytes fileBytes = default(global::haxe.io.Bytes);
					try
					{
						fileBytes = global::sys.io.File.getBytes(this.path);
					}
					catch (global::System.Exception e)
					{
						global::haxe.NativeStackTrace.exception = e;
						global::System.Console.WriteLine(( (( "Couldn't retrieve contents of " + this.path )) + "." ));
						// A failed read leaves time and hash as they were, so the next call tries
						// again.
						return default(object);
					}
					
					// The checksum is built in the crc[0] slot because the creationCodeFile
					// closure (LiveRoom_update2_209__Fun) receives the same array and folds each
					// linked code file into it.
					crc[0] = new global::haxe.crypto.Crc32();
					byte[] bytes = fileBytes.b;
					// Standard CRC update worked bit by bit. The low 8 bits of the running value
					// are XORed with the byte, eight identical steps each process one bit, and the
					// result is XORed into the running value shifted right by 8.
					for (int i = 0, len = fileBytes.length; ( i < len ); ++i)
					{
						int num = ( ( crc[0].crc ^ bytes[i] ) & 255 );
						// Each step shifts right by one and, when the dropped bit was 1, XORs in
						// the constant. -(num & 1) is all ones for a 1 bit and 0 for a 0 bit,
						// which selects the constant without a branch.
						num = ( ((int) ( ((uint) (num)) >> 1 )) ^ ( ( - ( num & 1 ) ) & -306674912 ) );
						num = ( ((int) ( ((uint) (num)) >> 1 )) ^ ( ( - ( num & 1 ) ) & -306674912 ) );
						num = ( ((int) ( ((uint) (num)) >> 1 )) ^ ( ( - ( num & 1 ) ) & -306674912 ) );
						num = ( ((int) ( ((uint) (num)) >> 1 )) ^ ( ( - ( num & 1 ) ) & -306674912 ) );
						num = ( ((int) ( ((uint) (num)) >> 1 )) ^ ( ( - ( num & 1 ) ) & -306674912 ) );
						num = ( ((int) ( ((uint) (num)) >> 1 )) ^ ( ( - ( num & 1 ) ) & -306674912 ) );
						num = ( ((int) ( ((uint) (num)) >> 1 )) ^ ( ( - ( num & 1 ) ) & -306674912 ) );
						num = ( ((int) ( ((uint) (num)) >> 1 )) ^ ( ( - ( num & 1 ) ) & -306674912 ) );
						crc[0].crc = ( ((int) ( ((uint) (crc[0].crc)) >> 8 )) ^ num );
					}
					
					fileText = fileBytes.toString();
				}
				
				// Code text read during this run, shared by the creationCodeFile closure and
				// readCodeFile, which both receive it.
				global::haxe.ds.StringMap<string> ccCache = new global::haxe.ds.StringMap<string>();
				// Array slot, so the closure can raise the flag and this method can read it after
				// the matching is done.
				bool[] ccError = new bool[]{false};
				this.extraFiles = new global::Array<object>(new object[]{});
				// Each creationCodeFile match is handed to the closure in the order it appears.
				// The closure repopulates extraFiles, which was reset just above, so files no
				// longer linked stop being watched. It can also set ccError[0] to cancel
				// this update.
				global::tools.ERegTools.each(global::live.server.LiveRoom.update2_ccf, fileText, new global::live.server.LiveRoom_update2_209__Fun(exTimes, crc, check, ccError, ccCache, this));
				// An error reported by the closure returns null before time and hash are set, so
				// the next call checks again.
				if (ccError[0])
				{
					return default(object);
				}
				
				if (check)
				{
					// time is stored before the hash test, so a touched file whose content and
					// code files are unchanged is not read again until a time moves.
					this.time = time;
					// The running value is finished by flipping all its bits (XOR with -1) before
					// it is compared with hash.
					int newHash = ( crc[0].crc ^ -1 );
					if (( newHash == this.hash ))
					{
						return default(object);
					}
					
					this.hash = newHash;
				}
				
				// The JSON is parsed only after every change check has passed.
				object json = new global::live.yy.YyJsonParser(fileText).doParse();
				global::haxe.lang.Function readCodeFile = new global::live.server.LiveRoom_update2_238__Fun(ccCache, this);
				// Whether the GML parser default is v23 picks between the field layouts handled
				// below; the array form lets the closures share the flag.
				bool[] isV23 = new bool[]{ ( GmlParser.defaultVersion == global::api.ApiVersion.v23 ) };
				global::haxe.lang.Function getResName = new global::live.server.LiveRoom_update2_257__Fun(isV23);
				// In v23 the code file is read only when creationCodeFile is non-empty, and only
				// its file name is passed; for example "rooms/rm/RoomCreationCode.gml" becomes
				// "RoomCreationCode.gml".
				if (isV23[0])
				{
					if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(json, "creationCodeFile", 398147976, true)) != "" ))
					{
						string codeFile = global::haxe.io.Path.withoutDirectory(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(json, "creationCodeFile", 398147976, true)));
						global::haxe.lang.Runtime.setField(json, "creationCode", 2019909868, global::haxe.lang.Runtime.toString(readCodeFile.__hx_invoke1_o(0.0, codeFile)));
					}
					
					// creationCodeFile is cleared in both branches, so only the code text is
					// carried forward.
					global::haxe.lang.Runtime.setField(json, "creationCodeFile", 398147976, default(object));
				}
				else
				{
					// Otherwise the stored value is passed to readCodeFile whatever it holds, and
					// empty text from it clears creationCode.
					string codeFile = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(json, "creationCodeFile", 398147976, true));
					global::haxe.lang.Runtime.setField(json, "creationCode", 2019909868, global::haxe.lang.Runtime.toString(readCodeFile.__hx_invoke1_o(0.0, codeFile)));
					if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(json, "creationCode", 2019909868, true)) == "" ))
					{
						global::haxe.lang.Runtime.setField(json, "creationCode", 2019909868, default(object));
					}
					
					global::haxe.lang.Runtime.setField(json, "creationCodeFile", 398147976, default(object));
				}
				
				global::haxe.ds.StringMap<object> objCache = new global::haxe.ds.StringMap<object>();
				// getObject and its cache are handed to getPropExpr and procLayer, so object
				// lookups are cached across all layers of this run.
				global::haxe.lang.Function getObject = new global::live.server.LiveRoom_update2_283__Fun(isV23, objCache);
				bool has_physics_world = false;
				object[] physics_data = new object[]{default(object)};
				// Older files list creation order as IDs directly; for v23 the list is rebuilt
				// from the name of each entry in instanceCreationOrder.
				global::Array<string>[] instance_order = new global::Array<string>[]{global::Array<object>.__hx_cast<string>(((global::Array) (global::haxe.lang.Runtime.getField(json, "instanceCreationOrderIDs", 604581214, true)) ))};
				if (isV23[0])
				{
					instance_order[0] = new global::Array<string>(new string[]{});
					{
						int orderIndex = 0;
						global::Array<object> creationOrder = ((global::Array<object>) (global::Array<object>.__hx_cast<object>((((global::Array) (global::haxe.lang.Runtime.getField(json, "instanceCreationOrder", 746807066, true)) )))) );
						while (( orderIndex < creationOrder.length ))
						{
							object item = creationOrder[orderIndex];
							orderIndex = ( orderIndex + 1 );
							instance_order[0].push(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(item, "name", 1224700491, true)));
						}
					}
					
				}
				
				global::haxe.lang.Function getPropExpr = new global::live.server.LiveRoom_update2_326__Fun(isV23, getObject);
				global::live.server.LiveRoom_update2_353__Fun csDeflate;
				// The compressor keeps no per-call state, so a single instance is cached and
				// reused.
				if (( global::live.server.LiveRoom_update2_353__Fun.__hx_current == null ))
				{
					csDeflate = new global::live.server.LiveRoom_update2_353__Fun();
					global::live.server.LiveRoom_update2_353__Fun.__hx_current = csDeflate;
				}
				else
				{
					csDeflate = global::live.server.LiveRoom_update2_353__Fun.__hx_current;
				}
				
				// The layer processor is stored in an array so it can call itself on nested
				// layers.
				global::haxe.lang.Function[] procLayer = new global::haxe.lang.Function[]{default(global::haxe.lang.Function)};
				// procLayer receives every helper built above, together with the array that holds
				// it.
				procLayer[0] = new global::live.server.LiveRoom_update2_377__Fun(isV23, has_physics_world, procLayer, physics_data, instance_order, getResName, getPropExpr, getObject, csDeflate, readCodeFile);
				// Each layer is replaced in place by what procLayer returns for it.
				for (int layerIndex = 0, layerCount = ( (global::Array<object>) (global::Array<object>.__hx_cast<object>((((global::Array) (global::haxe.lang.Runtime.getField(json, "layers", 1488000386, true)) )))) ).length; ( layerIndex < layerCount ); ++layerIndex)
				{
					((global::Array<object>) (global::Array<object>.__hx_cast<object>((((global::Array) (global::haxe.lang.Runtime.getField(json, "layers", 1488000386, true)) )))) )[layerIndex] = procLayer[0].__hx_invoke1_o(0.0, ((global::Array<object>) (global::Array<object>.__hx_cast<object>((((global::Array) (global::haxe.lang.Runtime.getField(json, "layers", 1488000386, true)) )))) )[layerIndex]);
				}
				
				// viewSettings is rebuilt with only non-default values: enableViews is kept unless
				// false, and the two clear flags are kept unless true. For example
				// {enableViews:false, clearDisplayBuffer:true, clearViewBackground:false} becomes
				// {clearViewBackground:false}.
				object viewSettings = global::haxe.lang.Runtime.getField(json, "viewSettings", 2046744680, true);
				object theViewSettings = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
				global::haxe.lang.Null<bool> enableViews = global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(viewSettings, "enableViews", 30158059, true));
				if (! (global::haxe.lang.Runtime.eq(enableViews.toDynamic(), false)))
				{
					global::haxe.lang.Runtime.setField(theViewSettings, "enableViews", 30158059, enableViews.toDynamic());
				}
				
				global::haxe.lang.Null<bool> clearDisplayBuffer = global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(viewSettings, "clearDisplayBuffer", 1878041365, true));
				if (! (global::haxe.lang.Runtime.eq(clearDisplayBuffer.toDynamic(), true)))
				{
					global::haxe.lang.Runtime.setField(theViewSettings, "clearDisplayBuffer", 1878041365, clearDisplayBuffer.toDynamic());
				}
				
				global::haxe.lang.Null<bool> clearViewBackground = global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(viewSettings, "clearViewBackground", 681336096, true));
				if (! (global::haxe.lang.Runtime.eq(clearViewBackground.toDynamic(), true)))
				{
					global::haxe.lang.Runtime.setField(theViewSettings, "clearViewBackground", 681336096, clearViewBackground.toDynamic());
				}
				
				global::haxe.lang.Runtime.setField(json, "viewSettings", 2046744680, theViewSettings);
				// Each view is replaced in place by a reduced copy that drops default values. The
				// defaults match update1's: 0 offsets, 1024 by 768 sizes, -1 speeds and 32
				// borders, plus visible false.
				for (int viewIndex = 0, viewCount = ( (global::Array<object>) (global::Array<object>.__hx_cast<object>((((global::Array) (global::haxe.lang.Runtime.getField(json, "views", 922543726, true)) )))) ).length; ( viewIndex < viewCount ); ++viewIndex)
				{
					object view = ((global::Array<object>) (global::Array<object>.__hx_cast<object>((((global::Array) (global::haxe.lang.Runtime.getField(json, "views", 922543726, true)) )))) )[viewIndex];
					object theView = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
					global::haxe.lang.Null<bool> visible = global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(view, "visible", 589592690, true));
					if (! (global::haxe.lang.Runtime.eq(visible.toDynamic(), false)))
					{
						global::haxe.lang.Runtime.setField(theView, "visible", 589592690, visible.toDynamic());
					}
					
					global::haxe.lang.Null<double> xview = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(view, "xview", 1717882589, true));
					if (! (global::haxe.lang.Runtime.eq(xview.toDynamic(), 0)))
					{
						global::haxe.lang.Runtime.setField(theView, "xview", 1717882589, xview.toDynamic());
					}
					
					global::haxe.lang.Null<double> yview = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(view, "yview", 2043372382, true));
					if (! (global::haxe.lang.Runtime.eq(yview.toDynamic(), 0)))
					{
						global::haxe.lang.Runtime.setField(theView, "yview", 2043372382, yview.toDynamic());
					}
					
					global::haxe.lang.Null<double> wview = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(view, "wview", 1392392796, true));
					if (! (global::haxe.lang.Runtime.eq(wview.toDynamic(), 1024)))
					{
						global::haxe.lang.Runtime.setField(theView, "wview", 1392392796, wview.toDynamic());
					}
					
					global::haxe.lang.Null<double> hview = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(view, "hview", 805013197, true));
					if (! (global::haxe.lang.Runtime.eq(hview.toDynamic(), 768)))
					{
						global::haxe.lang.Runtime.setField(theView, "hview", 805013197, hview.toDynamic());
					}
					
					global::haxe.lang.Null<double> xport = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(view, "xport", 1651646457, true));
					if (! (global::haxe.lang.Runtime.eq(xport.toDynamic(), 0)))
					{
						global::haxe.lang.Runtime.setField(theView, "xport", 1651646457, xport.toDynamic());
					}
					
					global::haxe.lang.Null<double> yport = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(view, "yport", 1977136250, true));
					if (! (global::haxe.lang.Runtime.eq(yport.toDynamic(), 0)))
					{
						global::haxe.lang.Runtime.setField(theView, "yport", 1977136250, yport.toDynamic());
					}
					
					global::haxe.lang.Null<double> wport = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(view, "wport", 1326156664, true));
					if (! (global::haxe.lang.Runtime.eq(wport.toDynamic(), 1024)))
					{
						global::haxe.lang.Runtime.setField(theView, "wport", 1326156664, wport.toDynamic());
					}
					
					global::haxe.lang.Null<double> hport = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(view, "hport", 738777065, true));
					if (! (global::haxe.lang.Runtime.eq(hport.toDynamic(), 768)))
					{
						global::haxe.lang.Runtime.setField(theView, "hport", 738777065, hport.toDynamic());
					}
					
					// The object reference comes from objId, or from objectId when objId is null,
					// and getResName turns it into a name; a null name leaves obj out.
					object obj = global::haxe.lang.Runtime.getField(view, "objId", 714210226, true);
					if (( obj == default(object) ))
					{
						obj = global::haxe.lang.Runtime.getField(view, "objectId", 53226618, true);
					}
					
					string fullObjName = global::haxe.lang.Runtime.toString(getResName.__hx_invoke1_o(0.0, obj));
					if (( fullObjName != default(string) ))
					{
						global::haxe.lang.Runtime.setField(theView, "obj", 5541879, fullObjName);
					}
					
					global::haxe.lang.Null<double> hsp = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(view, "hspeed", 377953823, true));
					if (! (global::haxe.lang.Runtime.eq(hsp.toDynamic(), -1)))
					{
						global::haxe.lang.Runtime.setField(theView, "hspeed", 377953823, hsp.toDynamic());
					}
					
					global::haxe.lang.Null<double> vsp = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(view, "vspeed", 797322065, true));
					if (! (global::haxe.lang.Runtime.eq(vsp.toDynamic(), -1)))
					{
						global::haxe.lang.Runtime.setField(theView, "vspeed", 797322065, vsp.toDynamic());
					}
					
					global::haxe.lang.Null<double> hb = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(view, "hborder", 1221757780, true));
					if (! (global::haxe.lang.Runtime.eq(hb.toDynamic(), 32)))
					{
						global::haxe.lang.Runtime.setField(theView, "hborder", 1221757780, hb.toDynamic());
					}
					
					global::haxe.lang.Null<double> vb = global::haxe.lang.Null<object>.ofDynamic<double>(global::haxe.lang.Runtime.getField(view, "vborder", 251595234, true));
					if (! (global::haxe.lang.Runtime.eq(vb.toDynamic(), 32)))
					{
						global::haxe.lang.Runtime.setField(theView, "vborder", 251595234, vb.toDynamic());
					}
					
					((global::Array<object>) (global::Array<object>.__hx_cast<object>((((global::Array) (global::haxe.lang.Runtime.getField(json, "views", 922543726, true)) )))) )[viewIndex] = theView;
				}
				
				// roomSettings is cut down to width and height, truncated to int; for example
				// Width 1366.7 and Height 768.0 give Width 1366 and Height 768.
				int w = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(json, "roomSettings", 1035090462, true), "Width", 1569727974, true)) );
				int h = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(json, "roomSettings", 1035090462, true), "Height", 920681479, true)) );
				object newRoomSettings = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{920681479, 1569727974}, new double[]{h, w});
				global::haxe.lang.Runtime.setField(json, "roomSettings", 1035090462, newRoomSettings);
				string name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(json, "name", 1224700491, true));
				global::Array<object> layers = ((global::Array<object>) (global::Array<object>.__hx_cast<object>((((global::Array) (global::haxe.lang.Runtime.getField(json, "layers", 1488000386, true)) )))) );
				object roomSettings = global::haxe.lang.Runtime.getField(json, "roomSettings", 1035090462, true);
				global::Array<object> views = ((global::Array<object>) (global::Array<object>.__hx_cast<object>((((global::Array) (global::haxe.lang.Runtime.getField(json, "views", 922543726, true)) )))) );
				object viewSettings1 = global::haxe.lang.Runtime.getField(json, "viewSettings", 2046744680, true);
				// The returned object keeps only name, layers, views, viewSettings, roomSettings
				// and the creation-order list; other fields of the parsed JSON are not sent.
				object parent = new global::haxe.lang.DynamicObject(new int[]{604581214, 922543726, 1035090462, 1224700491, 1488000386, 2046744680}, new object[]{instance_order[0], views, roomSettings, name, layers, viewSettings1}, new int[]{}, new double[]{});
				// Physics settings are copied only when PhysicsWorld is true. v23 files spell the
				// scale field PixToMetres, but the output always uses the PixToMeters key.
				if (global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(json, "physicsSettings", 618729674, true), "PhysicsWorld", 1928128555, true)).@value)
				{
					object physicsSettings = global::haxe.lang.Runtime.getField(json, "physicsSettings", 618729674, true);
					double gravityX = global::haxe.lang.Runtime.getField_f(physicsSettings, "PhysicsWorldGravityX", 1439980949, true);
					double gravityY = global::haxe.lang.Runtime.getField_f(physicsSettings, "PhysicsWorldGravityY", 1439980950, true);
					double pixToMeters = ( (isV23[0]) ? (global::haxe.lang.Runtime.getField_f(physicsSettings, "PhysicsWorldPixToMetres", 1922847155, true)) : (global::haxe.lang.Runtime.getField_f(physicsSettings, "PhysicsWorldPixToMeters", 1922203577, true)) );
					object newPhysicsSettings = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{1439980949, 1439980950, 1922203577}, new double[]{gravityX, gravityY, pixToMeters});
					global::haxe.lang.Runtime.setField(parent, "physicsSettings", 618729674, newPhysicsSettings);
				}
				
				// creationCode is copied only when it is non-null. The non-v23 branch above has
				// already set it to null if the code file gave empty text.
				if (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(json, "creationCode", 2019909868, true)) != default(string) ))
				{
					global::haxe.lang.Runtime.setField(parent, "creationCode", 2019909868, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(json, "creationCode", 2019909868, true)));
				}
				
				return parent;
			}
		}
		
		
		/// <summary>
		/// A numeric write to the hash field goes straight to hash, cast from double to int; other
		/// names fall through to LiveAsset.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				if (( hash == 1158164430 ))
				{
					this.hash = ((int) (value) );
					return value;
				}
				else
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic writes by name hash for the four fields this class adds; any other name is
		/// handled by LiveAsset.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				if (( hash == 173631943 ))
				{
					this.extraFiles = ((global::Array<object>) (global::Array<object>.__hx_cast<object>((((global::Array) (value) )))) );
					return value;
				}
				else if (( hash == 1158164430 ))
				{
					this.hash = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				else if (( hash == 4996429 ))
				{
					this.dir = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				else if (( hash == 1170143306 ))
				{
					this.isYY = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				else
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reads branch on the name hash first to shorten the search. The four fields return their
		/// values, and the four methods return closures bound to this instance.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				if (( hash <= 117802505 ))
				{
					if (( hash != 4996429 ))
					{
						if (( hash == 48477023 ))
						{
							return new global::haxe.lang.Closure(this, "updateRaw", 48477023);
						}
						else if (( hash == 117802505 ))
						{
							return new global::haxe.lang.Closure(this, "update", 117802505);
						}
						
					}
					else
					{
						return this.dir;
					}
					
				}
				else
				{
					if (( hash == 173631943 ))
					{
						return this.extraFiles;
					}
					else if (( hash == 500154888 ))
					{
						return new global::haxe.lang.Closure(this, "update1", 500154888);
					}
					else if (( hash == 500154889 ))
					{
						return new global::haxe.lang.Closure(this, "update2", 500154889);
					}
					else if (( hash == 1158164430 ))
					{
						return this.hash;
					}
					else if (( hash == 1170143306 ))
					{
						return this.isYY;
					}
					
				}
				
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		
		
		/// <summary>
		/// A numeric read of the hash field returns it as a double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				if (( hash == 1158164430 ))
				{
					return ((double) (this.hash) );
				}
				else
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// update1 accepts an empty argument list and treats it as null text. updateRaw and update2
		/// read dynargs[0] directly, and update goes through the runtime's slow call path.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, object[] dynargs)
		{
			unchecked
			{
				if (( hash == 48477023 ))
				{
					return this.updateRaw(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				else if (( hash == 117802505 ))
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				else if (( hash == 500154888 ))
				{
					return this.update1(global::haxe.lang.Runtime.toString(( ( dynargs.Length > 0 ) ? dynargs[0] : null )));
				}
				else if (( hash == 500154889 ))
				{
					return this.update2(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				else
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		/// <summary>
		/// This class's field names are pushed before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<string> baseArr)
		{
			unchecked
			{
				baseArr.push("extraFiles");
				baseArr.push("hash");
				baseArr.push("dir");
				baseArr.push("isYY");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
