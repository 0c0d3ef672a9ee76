using haxe.lang;

namespace live.server {
	/// <summary>
	/// One live scope of a file: a script, a 2.3 function or an object event. time, length and
	/// code are the baseline of the client that owns this copy.
	/// </summary>
	public class LiveFile : haxe.lang.HxObject {
		public LiveFile(haxe.lang.EmptyObject empty) {
		}
		
		public LiveFile(string name, string ident, string path, double time, live.server.YyEventRef @event) {
			live.server.LiveFile.__hx_ctor_live_server_LiveFile(this, name, ident, path, time, @event);
		}
		
		protected static void __hx_ctor_live_server_LiveFile(live.server.LiveFile __hx_this, string name, string ident, string path, double time, live.server.YyEventRef @event) {
			__hx_this.name = name;
			__hx_this.ident = ident;
			__hx_this.path = path;
			__hx_this.time = time;
			__hx_this.@event = @event;
		}
		
		
		public string name;
		
		public string ident;
		
		public string path;
		
		public double time;
		
		public int length;
		
		public string code;
		
		public live.server.YyEventRef @event;
		
		public bool isFunction;
		
		
		/// <summary>
		/// The file's modification time in ms, 0 when it can't be read.
		/// </summary>
		public double getTime() {
			return live.server.GmlLiveServer.timeOf(this.path);
		}
		
		
		/// <summary>
		/// The file's text. For an event of a .object.gmx, the code of the event with the same
		/// type, number and name, as readEvent joins it ("" when the event is gone).
		/// </summary>
		public string getCode() {
			string text = sys.io.File.getContent(this.path);
			if (this.@event == null) {
				return text;
			}
			
			sf.gml.SfGmx gmx = sf.gml.SfGmx.parse(text);
			global::Array<object> events = gmx.find("events").findAll("event");
			int i = 0;
			while (i < events.length) {
				sf.gml.SfGmx evt = ((sf.gml.SfGmx) (events[i]) );
				i++;
				haxe.ds.StringMap<string> attrs = evt.attrMap;
				if (Runtime.toString(attrs.@get("eventtype").toDynamic()) == this.@event.type && Runtime.toString(attrs.@get("enumb").toDynamic()) == this.@event.numb && Runtime.toString(attrs.@get("ename").toDynamic()) == this.@event.name) {
					return live.server.YyEventRef.readEvent(evt, this.ident);
				}
				
			}
			
			return "";
		}
		
		
		public live.server.LiveFile clone() {
			live.server.LiveFile file = new live.server.LiveFile(this.name, this.ident, this.path, this.time, this.@event);
			file.length = this.length;
			file.code = this.code;
			file.isFunction = this.isFunction;
			return file;
		}
		
		
	}
}
