using haxe.lang;

namespace live.server
{
	/// <summary>
	/// LiveSprite watches one sprite: its .yy (2.2 or 2.3 layout) or .sprite.gmx, and the frame
	/// images that file names. When any of them is newer than what was last sent, update returns
	/// the sprite's name, its frames as base64 PNG in frame order, its origin, and its bounding box
	/// and collision settings.
	/// </summary>
	public class LiveSprite : live.server.LiveAsset<object>
	{
		
		public LiveSprite(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public LiveSprite(string name, string path)
		{
			global::live.server.LiveSprite.__hx_ctor_live_server_LiveSprite(this, name, path);
		}
		
		
		protected static void __hx_ctor_live_server_LiveSprite(global::live.server.LiveSprite __hx_this, string name, string path)
		{
			global::live.server.LiveAsset<object>.__hx_ctor_live_server_LiveAsset(__hx_this, name, path);
			__hx_this.fileTime = 0.0;
			__hx_this.data = default(object);
			__hx_this.frames = new global::Array<string>(new string[]{});
		}
		
		
		/// <summary>
		/// Modification time of the sprite file when it was last parsed into data and frames.
		/// </summary>
		public double fileTime;
		
		/// <summary>
		/// The reply as read from the sprite file, without its frames; null when it didn't parse.
		/// </summary>
		public object data;
		
		/// <summary>
		/// Absolute paths of the frame images, in frame order.
		/// </summary>
		public global::Array<string> frames;
		
		
		public override object update(global::live.server.LiveClient client)
		{
			double time = this.checkTime(this.path);
			if (( time == 0.0 ))
			{
				return default(object);
			}
			
			// The sprite file is only read again when it changed; it names the frame images. A file
			// that fails to parse is left alone until it changes again.
			if (( time > this.fileTime ))
			{
				string text = ((string) (this.contentsOf(this.path, false)) );
				if (( text == default(string) ))
				{
					return default(object);
				}
				
				this.fileTime = time;
				this.frames = new global::Array<string>(new string[]{});
				this.data = this.parse(text);
			}
			
			if (( this.data == default(object) ))
			{
				return default(object);
			}
			
			// The newest of the sprite file and its frame images decides whether to send.
			global::Array<object> contents = this.newContents(this.frames, time, true);
			if (( contents == default(global::Array<object>) ))
			{
				return default(object);
			}
			
			global::Array<object> images = new global::Array<object>(new object[]{});
			int i = 0;
			while (( i < contents.length ))
			{
				global::haxe.io.Bytes bytes = ((global::haxe.io.Bytes) (contents[i]) );
				i = ( i + 1 );
				images.push(global::haxe.crypto.Base64.encode(bytes, default(global::haxe.lang.Null<bool>)));
			}
			
			// data is rebuilt whenever the sprite file is parsed, so the frames can be set on it.
			global::haxe.lang.Runtime.setField(this.data, "frames", 746958758, images);
			return this.data;
		}
		
		
		/// <summary>
		/// 2.3 keeps the origin in "sequence" and names frames by "name"; 2.2 has xorig/yorig,
		/// lower-case collision keys and frames named by "id". Frame images sit beside the .yy as
		/// &lt;frame&gt;.png. A 2.3 collisionKind of 4 (precise per frame) is reported as precise
		/// with separate masks, as 2.2 and GMS1 store it.
		/// </summary>
		public override object readYY(string text)
		{
			object json = new global::live.yy.YyJsonParser(text).doParse();
			string dir = global::haxe.io.Path.directory(this.path);
			global::Array<object> yyFrames = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::Reflect.field(json, "frames")))) ));
			int i = 0;
			while (( i < yyFrames.length ))
			{
				object frame = yyFrames[i];
				i = ( i + 1 );
				object frameName = global::Reflect.field(frame, "name");
				if (( frameName == null ))
				{
					frameName = global::Reflect.field(frame, "id");
				}
				
				this.frames.push(global::haxe.io.Path.join(new global::Array<string>(new string[]{dir, ( global::haxe.lang.Runtime.toString(frameName) + ".png" )})));
			}
			
			object sequence = global::Reflect.field(json, "sequence");
			bool v23 = ( sequence != null );
			int kind = global::haxe.lang.Runtime.toInt(global::Reflect.field(json, ( (v23) ? "collisionKind" : "colkind" )));
			bool sepmasks = ( (v23) ? ( kind == 4 ) : global::haxe.lang.Runtime.toBool(global::Reflect.field(json, "sepmasks")) );
			if (( kind == 4 ))
			{
				kind = 0;
			}
			
			return this.result(( (v23) ? global::Reflect.field(sequence, "xorigin") : global::Reflect.field(json, "xorig") ), ( (v23) ? global::Reflect.field(sequence, "yorigin") : global::Reflect.field(json, "yorig") ), global::Reflect.field(json, ( (v23) ? "bboxMode" : "bboxmode" )), global::Reflect.field(json, "bbox_left"), global::Reflect.field(json, "bbox_top"), global::Reflect.field(json, "bbox_right"), global::Reflect.field(json, "bbox_bottom"), kind, global::Reflect.field(json, ( (v23) ? "collisionTolerance" : "coltolerance" )), sepmasks);
		}
		
		
		/// <summary>
		/// A .sprite.gmx lists its frames as paths relative to its own folder, with backslashes,
		/// and spells the origin xorig/yorigin.
		/// </summary>
		public override object readGmx(string text)
		{
			global::sf.gml.SfGmx gmx = global::sf.gml.SfGmx.parse(text);
			string dir = global::haxe.io.Path.directory(this.path);
			global::sf.gml.SfGmx framesGmx = gmx.find("frames");
			if (( framesGmx != null ))
			{
				global::Array<object> frameList = framesGmx.findAll("frame");
				int i = 0;
				while (( i < frameList.length ))
				{
					global::sf.gml.SfGmx frame = ((global::sf.gml.SfGmx) (frameList[i]) );
					i = ( i + 1 );
					this.frames.push(global::haxe.io.Path.join(new global::Array<string>(new string[]{dir, global::StringTools.replace(frame.text, "\\", "/")})));
				}
				
			}
			
			return this.result(gmx.findInt("xorig").toDynamic(), gmx.findInt("yorigin").toDynamic(), gmx.findInt("bboxmode").toDynamic(), gmx.findInt("bbox_left").toDynamic(), gmx.findInt("bbox_top").toDynamic(), gmx.findInt("bbox_right").toDynamic(), gmx.findInt("bbox_bottom").toDynamic(), gmx.findInt("colkind").toDynamic(), gmx.findInt("coltolerance").toDynamic(), ( gmx.findText("sepmasks") != null && gmx.findText("sepmasks") != "0" ));
		}
		
		
		public virtual object result(object xorigin, object yorigin, object bboxMode, object bboxLeft, object bboxTop, object bboxRight, object bboxBottom, object collisionKind, object collisionTolerance, bool sepmasks)
		{
			object data = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.lang.Runtime.setField(data, "name", 1224700491, this.name);
			global::haxe.lang.Runtime.setField(data, "xorigin", 1225835614, xorigin);
			global::haxe.lang.Runtime.setField(data, "yorigin", 1923496735, yorigin);
			global::haxe.lang.Runtime.setField(data, "bboxMode", 2104741612, bboxMode);
			global::haxe.lang.Runtime.setField(data, "bbox_left", 589090909, bboxLeft);
			global::haxe.lang.Runtime.setField(data, "bbox_top", 157121279, bboxTop);
			global::haxe.lang.Runtime.setField(data, "bbox_right", 220630726, bboxRight);
			global::haxe.lang.Runtime.setField(data, "bbox_bottom", 199815361, bboxBottom);
			global::haxe.lang.Runtime.setField(data, "collisionKind", 658495206, collisionKind);
			global::haxe.lang.Runtime.setField(data, "collisionTolerance", 1118361147, collisionTolerance);
			global::haxe.lang.Runtime.setField(data, "sepmasks", 1690047913, sepmasks);
			return data;
		}
		
		
	}
}
