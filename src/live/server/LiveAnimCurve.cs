using haxe.lang;

namespace live.server
{
	/// <summary>
	/// LiveAnimCurve watches one 2.3 animation curve's .yy. Once per change, update returns its
	/// name, its curve type as the file holds it ("function": 0 linear, 1 smooth, 2 bezier) and its
	/// channels, each with its name and points {x, y}. The points of a curve that is not linear are
	/// sampled, steps per segment, so that drawing lines between them follows the curve.
	/// </summary>
	public class LiveAnimCurve : live.server.LiveAsset<object>
	{
		
		public LiveAnimCurve(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public LiveAnimCurve(string name, string path, int steps)
		{
			global::live.server.LiveAnimCurve.__hx_ctor_live_server_LiveAnimCurve(this, name, path, steps);
		}
		
		
		protected static void __hx_ctor_live_server_LiveAnimCurve(global::live.server.LiveAnimCurve __hx_this, string name, string path, int steps)
		{
			global::live.server.LiveAsset<object>.__hx_ctor_live_server_LiveAsset(__hx_this, name, path);
			// A step count that didn't parse arrives as 0; a segment then keeps only its ends.
			__hx_this.steps = ( ( steps < 1 ) ? 1 : steps );
		}
		
		
		public int steps;
		
		
		public override object read(string text)
		{
			object json = new global::live.yy.YyJsonParser(text).doParse();
			int type = global::haxe.lang.Runtime.toInt(global::Reflect.field(json, "function"));
			global::Array<object> channels = new global::Array<object>(new object[]{});
			global::Array<object> yyChannels = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::Reflect.field(json, "channels")))) ));
			int i = 0;
			while (( i < yyChannels.length ))
			{
				object yyChannel = yyChannels[i];
				i = ( i + 1 );
				global::Array<object> yyPoints = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::Reflect.field(yyChannel, "points")))) ));
				global::Array<object> points = new global::Array<object>(new object[]{});
				int k = 0;
				while (( k < yyPoints.length ))
				{
					object p1 = yyPoints[k];
					k = ( k + 1 );
					if (( type == 0 || k == yyPoints.length ))
					{
						points.push(this.point(this.num(p1, "x"), this.num(p1, "y")));
						continue;
					}
					
					// The segment from p1 to p2; p0 and p3 are its neighbours (the ends repeat).
					object p0 = yyPoints[( ( k > 1 ) ? ( k - 2 ) : 0 )];
					object p2 = yyPoints[k];
					object p3 = yyPoints[( ( ( k + 1 ) < yyPoints.length ) ? ( k + 1 ) : k )];
					int s = 0;
					while (( s < this.steps ))
					{
						double t = ( ((double) (s) ) / this.steps );
						s = ( s + 1 );
						if (( type == 2 ))
						{
							// Bezier: the control points are p1's outgoing and p2's incoming
							// handles, th/tv being offsets in x/y.
							points.push(this.point(this.bezier(t, this.num(p1, "x"), ( this.num(p1, "x") + this.num(p1, "th1") ), ( this.num(p2, "x") + this.num(p2, "th0") ), this.num(p2, "x")), this.bezier(t, this.num(p1, "y"), ( this.num(p1, "y") + this.num(p1, "tv1") ), ( this.num(p2, "y") + this.num(p2, "tv0") ), this.num(p2, "y"))));
						}
						else
						{
							points.push(this.point(this.catmullRom(t, this.num(p0, "x"), this.num(p1, "x"), this.num(p2, "x"), this.num(p3, "x")), this.catmullRom(t, this.num(p0, "y"), this.num(p1, "y"), this.num(p2, "y"), this.num(p3, "y"))));
						}
						
					}
					
				}
				
				object channel = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
				global::haxe.lang.Runtime.setField(channel, "name", 1224700491, global::haxe.lang.Runtime.toString(global::Reflect.field(yyChannel, "name")));
				global::haxe.lang.Runtime.setField(channel, "points", 1999508003, points);
				channels.push(channel);
			}
			
			object data = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.lang.Runtime.setField(data, "name", 1224700491, this.name);
			global::haxe.lang.Runtime.setField(data, "type", 1292432058, type);
			global::haxe.lang.Runtime.setField(data, "channels", 1794026064, channels);
			return data;
		}
		
		
		public virtual double num(object o, string field)
		{
			object v = global::Reflect.field(o, field);
			return ( ( v == null ) ? 0.0 : global::haxe.lang.Runtime.toDouble(v) );
		}
		
		
		public virtual object point(double x, double y)
		{
			object pt = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			global::haxe.lang.Runtime.setField(pt, "x", 120, x);
			global::haxe.lang.Runtime.setField(pt, "y", 121, y);
			return pt;
		}
		
		
		public virtual double catmullRom(double t, double v0, double v1, double v2, double v3)
		{
			return ( 0.5 * ( ( ( ( 2 * v1 ) + ( ( - v0 + v2 ) * t ) ) + ( ( ( ( ( 2 * v0 ) - ( 5 * v1 ) ) + ( 4 * v2 ) ) - v3 ) * t * t ) ) + ( ( ( ( - v0 + ( 3 * v1 ) ) - ( 3 * v2 ) ) + v3 ) * t * t * t ) ) );
		}
		
		
		public virtual double bezier(double t, double v0, double v1, double v2, double v3)
		{
			double u = ( 1 - t );
			return ( ( ( ( u * u * u * v0 ) + ( 3 * u * u * t * v1 ) ) + ( 3 * u * t * t * v2 ) ) + ( t * t * t * v3 ) );
		}
		
		
	}
}
