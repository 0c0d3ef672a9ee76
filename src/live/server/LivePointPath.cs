/*
 * Turns a path asset's file into the reply the client receives. The inherited update calls read
 * once the file changes, and read picks readYY for a .yy and readGmx otherwise. Both readers build
 * points through point and finish through result, so the two formats give one shape. Anything a
 * reader throws is caught by parse, which prints it and returns null.
 */
using haxe.lang;

namespace live.server
{
	/// <summary>
	/// LivePointPath watches one path's .yy (2.2 or 2.3) or .path.gmx. Once per change, update
	/// returns its name, points (x, y, speed), closed flag, kind (0 straight, 1 smooth) and
	/// precision.
	/// </summary>
	public class LivePointPath : live.server.LiveAsset<object>
	{
		
		/// <summary>
		/// Builds the object without setting any of name, path or time.
		/// </summary>
		public LivePointPath(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public LivePointPath(string name, string path)
		{
			global::live.server.LivePointPath.__hx_ctor_live_server_LivePointPath(this, name, path);
		}
		
		
		/// <summary>
		/// Only the base setup runs; a path keeps no state beyond name, path and time.
		/// </summary>
		protected static void __hx_ctor_live_server_LivePointPath(global::live.server.LivePointPath __hx_this, string name, string path)
		{
			global::live.server.LiveAsset<object>.__hx_ctor_live_server_LiveAsset(__hx_this, name, path);
		}
		
		
		/// <summary>
		/// 2.2 and 2.3 share the keys kind, closed, precision and points[{x, y, speed}].
		/// </summary>
		public override object readYY(string text)
		{
			object json = new global::live.yy.YyJsonParser(text).doParse();
			global::Array<object> points = new global::Array<object>(new object[]{});
			global::Array<object> yyPoints = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::Reflect.field(json, "points")))) ));
			int i = 0;
			while (( i < yyPoints.length ))
			{
				object pt = yyPoints[i];
				i = ( i + 1 );
				// Each entry becomes a fresh {x, y, speed} object, keeping the file's order.
				points.push(this.point(global::haxe.lang.Runtime.toDouble(global::Reflect.field(pt, "x")), global::haxe.lang.Runtime.toDouble(global::Reflect.field(pt, "y")), global::haxe.lang.Runtime.toDouble(global::Reflect.field(pt, "speed"))));
			}
			
			// The top-level values are converted as they stand; unlike readGmx, no defaults are
			// filled in here.
			return this.result(points, global::haxe.lang.Runtime.toBool(global::Reflect.field(json, "closed")), global::haxe.lang.Runtime.toInt(global::Reflect.field(json, "kind")), global::haxe.lang.Runtime.toInt(global::Reflect.field(json, "precision")));
		}
		
		
		/// <summary>
		/// A .path.gmx holds each point as "x,y,speed" text in &lt;points&gt;&lt;point&gt;.
		/// </summary>
		public override object readGmx(string text)
		{
			global::sf.gml.SfGmx gmx = global::sf.gml.SfGmx.parse(text);
			global::Array<object> points = new global::Array<object>(new object[]{});
			global::sf.gml.SfGmx pointsGmx = gmx.find("points");
			// A file without a points element still gives a reply, with an empty point list.
			if (( pointsGmx != null ))
			{
				global::Array<object> pointList = pointsGmx.findAll("point");
				int i = 0;
				while (( i < pointList.length ))
				{
					// The point's text is split on commas: "64,32,100" gives x 64, y 32, speed
					// 100.
					global::Array<string> parts = global::haxe.lang.StringExt.split(((global::sf.gml.SfGmx) (pointList[i]) ).text, ",");
					i = ( i + 1 );
					points.push(this.point(global::Std.parseFloat(parts[0]), global::Std.parseFloat(parts[1]), global::Std.parseFloat(parts[2])));
				}
				
			}
			
			global::haxe.lang.Null<int> closed = gmx.findInt("closed");
			global::haxe.lang.Null<int> kind = gmx.findInt("kind");
			global::haxe.lang.Null<int> precision = gmx.findInt("precision");
			// Missing values get defaults: closed is false unless present and nonzero, kind is 0
			// and precision is 4. So a file holding only closed 1 gives true, 0 and 4.
			return this.result(points, ( closed.hasValue && closed.value != 0 ), ( (kind.hasValue) ? kind.value : 0 ), ( (precision.hasValue) ? precision.value : 4 ));
		}
		
		
		public virtual object point(double x, double y, double speed)
		{
			object pt = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.lang.Runtime.setField(pt, "x", 120, x);
			global::haxe.lang.Runtime.setField(pt, "y", 121, y);
			global::haxe.lang.Runtime.setField(pt, "speed", 23697287, speed);
			return pt;
		}
		
		
		/// <summary>
		/// name is the one the game asked for, not anything read from the file.
		/// </summary>
		public virtual object result(global::Array<object> points, bool closed, int kind, int precision)
		{
			object data = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.lang.Runtime.setField(data, "name", 1224700491, this.name);
			global::haxe.lang.Runtime.setField(data, "points", 1999508003, points);
			global::haxe.lang.Runtime.setField(data, "closed", 240232876, closed);
			global::haxe.lang.Runtime.setField(data, "kind", 1191829844, kind);
			global::haxe.lang.Runtime.setField(data, "precision", 13096254, precision);
			return data;
		}
		
		
	}
}
