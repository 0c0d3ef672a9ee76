/*
 * Keeps one connected client's view of a project and builds, on each poll, the changes it has not
 * yet seen. The constructor copies every shared LiveFile from GmlLiveData, so each client tracks
 * its own time, length and code per file. It also gives the client a SHA-256 id. update takes a
 * string map of deltas and lets procDeltas add or drop tracked sprites, shaders, rooms, paths,
 * animation curves and included files. It then checks each file copy for new code and asks every
 * tracked asset for its own update through procUpdate. Asset paths come from longen, which refuses
 * anything that normalizes to a place outside the project directory.
 */
using haxe.ds;
using haxe.io;
using haxe.lang;

namespace live.server
{
	public class LiveClient : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Hex SHA-256 digest of a fresh YyGUID, set once in the constructor.
		/// </summary>
		public string guid;
		/// <summary>
		/// Last eight characters of guid, used by toString as a short label for the client.
		/// </summary>
		public string guidTrail;
		/// <summary>
		/// This client's own clones of GmlLiveData.files. update changes their time, length and
		/// code, so one client's polling does not mark a change as seen for another client.
		/// </summary>
		public global::Array<object> files;
		/// <summary>
		/// Each asset kind has a list and a map. The list keeps order for procUpdate, and the map
		/// is keyed by name so procDeltas can skip duplicates and find entries to remove.
		/// procDeltas changes both together, so they always hold the same assets.
		/// </summary>
		public global::Array<object> spriteList;
		public haxe.ds.StringMap<object> spriteMap;
		public global::Array<object> shaderList;
		public haxe.ds.StringMap<object> shaderMap;
		public global::Array<object> roomList;
		public haxe.ds.StringMap<object> roomMap;
		public global::Array<object> pointPathList;
		public haxe.ds.StringMap<object> pointPathMap;
		public global::Array<object> animCurveList;
		public haxe.ds.StringMap<object> animCurveMap;
		public global::Array<object> includedFileList;
		public haxe.ds.StringMap<object> includedFileMap;
		/// <summary>
		/// Milliseconds between Date.epochTicks and the last updateTime call, measured in UTC.
		/// </summary>
		public double time;
		/// <summary>
		/// Local wall-clock time of the last updateTime call, as HH:MM:SS.
		/// </summary>
		public string timeStr;
		public string origin;
		public string runtimeVersion;
		/// <summary>
		/// Build date parsed from the constructor text, or 0 when that text is null or not a
		/// number. Changed files, and new rooms, are compared against it.
		/// </summary>
		public double buildDate;
		/// <summary>
		/// Runs no setup. Lists, maps and strings stay null and numbers stay 0 until they are
		/// assigned.
		/// </summary>
		public LiveClient(global::haxe.lang.EmptyObject empty)
		{
		}
		public LiveClient(string orig, string rtv, string buildDateStr)
		{
			// All setup happens in the static constructor body below.
			global::live.server.LiveClient.__hx_ctor_live_server_LiveClient(this, orig, rtv, buildDateStr);
		}
		protected static void __hx_ctor_live_server_LiveClient(global::live.server.LiveClient __hx_this, string orig, string rtv, string buildDateStr)
		{
			// Defaults are set first. origin is then replaced by orig, and buildDate keeps 0
			// unless the text parses.
			__hx_this.buildDate = ((double) (0) );
			__hx_this.origin = "?";
			__hx_this.includedFileMap = new global::haxe.ds.StringMap<object>();
			__hx_this.includedFileList = new global::Array<object>(new object[]{});
			__hx_this.animCurveMap = new global::haxe.ds.StringMap<object>();
			__hx_this.animCurveList = new global::Array<object>(new object[]{});
			__hx_this.pointPathMap = new global::haxe.ds.StringMap<object>();
			__hx_this.pointPathList = new global::Array<object>(new object[]{});
			__hx_this.roomMap = new global::haxe.ds.StringMap<object>();
			__hx_this.roomList = new global::Array<object>(new object[]{});
			__hx_this.shaderMap = new global::haxe.ds.StringMap<object>();
			__hx_this.shaderList = new global::Array<object>(new object[]{});
			__hx_this.spriteMap = new global::haxe.ds.StringMap<object>();
			__hx_this.spriteList = new global::Array<object>(new object[]{});
			__hx_this.runtimeVersion = rtv;
			// When buildDateStr is null, buildDate stays 0. Text that Std.parseFloat turns into
			// NaN also resets it to 0. For example, "abc" gives 0 and "12.5" gives 12.5.
			if (( buildDateStr != null ))
			{
				__hx_this.buildDate = global::Std.parseFloat(buildDateStr);
				if (double.IsNaN(__hx_this.buildDate))
				{
					__hx_this.buildDate = ((double) (0) );
				}
			}
			__hx_this.origin = orig;
			// A new GUID per client, hashed, so two clients of the same project get different ids.
			__hx_this.guid = global::haxe.crypto.Sha256.encode(global::live.yy._YyGUID.YyGUID_Impl_.create());
			// substr with start -8 and no length takes the last eight characters of the digest.
			__hx_this.guidTrail = global::haxe.lang.StringExt.substr(__hx_this.guid, -8, default(global::haxe.lang.Null<int>));
			// Fills time and timeStr before the first poll.
			__hx_this.updateTime();
			// Each shared file is cloned, so changes to this list's entries stay with this client.
			__hx_this.files = new global::Array<object>(new object[]{});
			int _g = 0;
			global::Array<object> _g1 = global::live.server.GmlLiveData.files;
			while ((_g < _g1.length))
			{
				global::live.server.LiveFile file = ((global::live.server.LiveFile) (_g1[_g]) );
				_g++;
				__hx_this.files.push(file.clone());
			}
		}
		
		/// <summary>
		/// Reads the clock once, so time and timeStr describe the same instant.
		/// </summary>
		public virtual void updateTime()
		{
			global::Date tm = new global::Date(global::System.DateTime.Now);
			// Converts the local time to UTC ticks and subtracts the epoch ticks. It divides by
			// 10000 because a tick is 100 ns, which gives milliseconds.
			this.time = (global::System.TimeZone.CurrentTimeZone.ToUniversalTime(tm.date).Ticks - global::Date.epochTicks) / 10000.0;
			global::StringBuf buf = new global::StringBuf();
			int hour = tm.date.Hour;
			// Single digits get a leading '0' (char 48), and the parts are joined with ':' (char
			// 58). For example, 9:05:03 becomes "09:05:03".
			if ((hour < 10))
			{
				buf.addChar(48);
			}
			buf.b.Append(global::Std.@string(hour));
			buf.addChar(58);
			int minute = tm.date.Minute;
			if ((minute < 10))
			{
				buf.addChar(48);
			}
			buf.b.Append(global::Std.@string(minute));
			buf.addChar(58);
			int second = tm.date.Second;
			if ((second < 10))
			{
				buf.addChar(48);
			}
			buf.b.Append(global::Std.@string(second));
			this.timeStr = buf.b.ToString();
		}
		
		
		/// <summary>
		/// Applies one asset kind's deltas from e. Key prefix+"0" holds the names to drop and key
		/// prefix+"1" holds the entries to add, each joined by "+". Drops run first, so an entry
		/// listed in both keys is dropped and then created fresh. Example with prefix "rooms":
		/// e["rooms0"]="r1+r2" removes r1 and r2 from the map and the list, and e["rooms1"]="r3"
		/// creates r3 unless r3 is already tracked.
		/// </summary>
		public virtual void procDeltas<T, P>(global::haxe.ds.StringMap<string> e, string prefix, global::Array<T> list, global::haxe.ds.StringMap<T> map, global::haxe.lang.Function create, global::haxe.lang.Function parse)
		{
			string txt = global::haxe.lang.Runtime.toString(e.get(global::haxe.lang.Runtime.concat(prefix, "0")).toDynamic());
			// A null text means there are no removals of this kind, and the step is skipped.
			if (( txt != null ))
			{
				int _g = 0;
				global::Array<string> arr = global::haxe.lang.StringExt.split(txt, "+");
				while ((_g < arr.length))
				{
					string s = arr[_g];
					_g++;
					global::haxe.lang.Null<T> existing = map.get(s);
					// Names that are not tracked are ignored. Removing from both the map and the
					// list keeps the pair in step.
					if (existing.hasValue)
					{
						map.remove(s);
						list.remove(existing.value);
					}
				}
			}
			string txt1 = global::haxe.lang.Runtime.toString(e.get(global::haxe.lang.Runtime.concat(prefix, "1")).toDynamic());
			if (( txt1 != null ))
			{
				int _g1 = 0;
				global::Array<string> arr1 = global::haxe.lang.StringExt.split(txt1, "+");
				while ((_g1 < arr1.length))
				{
					string s1 = arr1[_g1];
					_g1++;
					P parsed = default(P);
					string name = default(string);
					// With a parse function, the entry is turned into an object whose name field
					// becomes the key. Without one, the raw entry is the name. For example, the
					// animation-curve parser turns "walk-8" into the name "walk".
					if (( parse != null ))
					{
						object parsed1 = parse.__hx_invoke1_o(0.0, s1);
						parsed = global::haxe.lang.Runtime.genericCast<P>(parsed1);
						name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(parsed, "name", 1224700491, true));
					}
					else
					{
						parsed = default(P);
						name = s1;
					}
					// Names that are already tracked are skipped, so a repeated add neither
					// creates a second asset nor resets the existing one.
					if (! map.exists(name))
					{
						T obj = default(T);
						try
						{
							// create receives the name and the parsed object. The parsed object is
							// the default value when no parse function was given.
							object obj1 = create.__hx_invoke2_o(( (double) (0) ), name, ( (double) (0) ), parsed);
							obj = global::haxe.lang.Runtime.genericCast<T>(obj1);
						}
						catch (global::System.Exception __temp_catchallException)
						{
							global::haxe.NativeStackTrace.exception = __temp_catchallException;
							object e1 = haxe.Exception.caught(__temp_catchallException).unwrap();
							global::System.Console.WriteLine(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Error creating \"", name), "\": "), global::Std.@string(e1)), global::haxe._CallStack.CallStack_Impl_.toString(global::haxe._CallStack.CallStack_Impl_.exceptionStack(default(global::haxe.lang.Null<bool>)))));
							continue;
						}
						// A null result from create is not tracked, so a later add of the same
						// name tries again.
						if (! global::haxe.lang.Runtime.eq(obj, default(T)))
						{
							list.push(obj);
							map.set(name, obj);
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Turns a project-relative path into a normalized absolute one. Normalizing resolves ".."
		/// segments before the prefix check, so "sprites/../../x" ends outside projectDir and
		/// throws. The catch in procDeltas then logs it and skips the entry.
		/// </summary>
		public virtual string longen(string relPath)
		{
			string abs = global::haxe.io.Path.normalize(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::live.server.GmlLiveData.projectDir, "/"), relPath));
			if ((! abs.StartsWith(global::haxe.lang.Runtime.toString(global::live.server.GmlLiveData.projectDirNormPrefix))))
			{
				throw ((global::System.Exception) (global::haxe.Exception.thrown(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot request files outside of project directory - \"", relPath), "\" (\""), abs), "\")"))) );
			}
			return abs;
		}
		
		
		/// <summary>
		/// Asks each LiveAsset in arr, in list order, for its update against this client, and
		/// collects the results that are not null. An empty result means no asset of this kind
		/// changed. Every element must be a LiveAsset, or the cast throws.
		/// </summary>
		public virtual global::Array<R> procUpdate<T, R>(global::Array<T> arr)
		{
			global::Array<R> upd = new global::Array<R>(new R[]{});
			int _g = 0;
			while ((_g < arr.length))
			{
				T a = arr[_g];
				_g++;
				R tmp = ((global::live.server.LiveAsset<R>) (global::live.server.LiveAsset<object>.__hx_cast<R>(((global::live.server.LiveAsset) (((object) (a) )) ))) ).update(this);
				if ((! global::haxe.lang.Runtime.eq(tmp, default(R))))
				{
					upd.push(tmp);
				}
			}
			return upd;
		}
		
		
		/// <summary>
		/// One poll, run in this order: clock, membership deltas, source files, then asset updates.
		/// Because of that order, assets added by this call's deltas are already checked in the
		/// same call. The result holds the changed-file entries and one update array for each of
		/// the six asset kinds.
		/// </summary>
		public virtual object update(global::haxe.ds.StringMap<string> e)
		{
			this.updateTime();
			// gms2 is read once and captured by each create callback, where it picks between the
			// folder-with-.yy layout and the .gmx file layout.
			bool gms2 = global::live.server.GmlLiveData.isGMS2;
			global::live.server.LiveClient _gthis = this;
			this.procDeltas<object, object>(e, "sprites", this.spriteList, this.spriteMap, new global::live.server.LiveClient_update_145__Fun(gms2, _gthis), default(global::haxe.lang.Function));
			this.procDeltas<object, object>(e, "shaders", this.shaderList, this.shaderMap, new global::live.server.LiveClient_update_148__Fun(gms2, _gthis), default(global::haxe.lang.Function));
			this.procDeltas<object, object>(e, "rooms", this.roomList, this.roomMap, new global::live.server.LiveClient_update_151__Fun(gms2, _gthis), default(global::haxe.lang.Function));
			this.procDeltas<object, object>(e, "paths", this.pointPathList, this.pointPathMap, new global::live.server.LiveClient_update_154__Fun(gms2, _gthis), default(global::haxe.lang.Function));
			// Animation curves are handled only with gms2, and they are the only kind that uses a
			// parse function, which splits "name-steps".
			if (gms2)
			{
				global::live.server.LiveClient _gthis1 = this;
				global::haxe.ds.StringMap<string> e1 = e;
				string prefix = "animCurves";
				global::Array<object> list = this.animCurveList;
				haxe.ds.StringMap<object> map = this.animCurveMap;
				global::haxe.lang.Function create = new global::live.server.LiveClient_update_157__Fun(gms2, _gthis);
				global::haxe.lang.Function parse;
				// The parser has no state, so a single instance is created on first use and
				// reused.
				if (( global::live.server.LiveClient_update_159__Fun.__hx_current == null ))
				{
					global::live.server.LiveClient_update_159__Fun.__hx_current = new global::live.server.LiveClient_update_159__Fun();
				}
				parse = global::live.server.LiveClient_update_159__Fun.__hx_current;
				_gthis1.procDeltas<object, object>(e1, prefix, list, map, create, parse);
			}
			// The included-file path does not depend on gms2, so this callback captures only the
			// client.
			this.procDeltas<object, object>(e, "incFiles", this.includedFileList, this.includedFileMap, new global::live.server.LiveClient_update_165__Fun(_gthis), default(global::haxe.lang.Function));
			global::Array<object> data = new global::Array<object>(new object[]{});
			int _g = 0;
			global::Array<object> _g1 = this.files;
			while ((_g < _g1.length))
			{
				global::live.server.LiveFile file = ((global::live.server.LiveFile) (_g1[_g]) );
				_g++;
				double fileTime = file.getTime();
				// A file time of 0 means the file could not be checked. The message is printed
				// only when the stored time was nonzero, and the stored time is then reset. An
				// unreadable file therefore logs once each time it becomes unreadable, not on
				// every poll.
				if (( fileTime == ((double) (0) ) ))
				{
					if (( file.time != ((double) (0) ) ))
					{
						file.time = ((double) (0) );
						global::System.Console.WriteLine(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot check `", file.path), "`"));
					}
				}
				else if (( fileTime > file.time ))
				{
					// A newer time is recorded before the code is read. A file that was saved with
					// the same length and text sends nothing.
					file.time = fileTime;
					string fileCode = file.getCode();
					int fileLength = fileCode.Length;
					// The length is compared first, and the full text is compared only when the
					// lengths match.
					if (( fileLength != file.length || fileCode != file.code ))
					{
						file.code = fileCode;
						file.length = fileLength;
						// Changes not newer than buildDate are cached but not sent. For example,
						// with buildDate 1000, an edit at 900 is stored silently, while a later
						// edit at 1200 is sent.
						if (( fileTime > this.buildDate ))
						{
							// Each sent entry carries the file's ident, its new code and its name.
							data.push(new haxe.lang.DynamicObject(new int[]{930693872, 1103409453, 1224700491}, new object[]{file.ident, fileCode, file.name}, new int[]{}, new double[]{}));
						}
					}
				}
			}
			// Updates are gathered for every asset kind after the deltas, so membership is already
			// current.
			global::Array<object> sprites = this.procUpdate<object, object>(this.spriteList);
			global::Array<object> shaders = this.procUpdate<object, object>(this.shaderList);
			global::Array<object> rooms = this.procUpdate<object, object>(this.roomList);
			global::Array<object> pointPaths = this.procUpdate<object, object>(this.pointPathList);
			global::Array<object> incFiles = this.procUpdate<object, object>(this.includedFileList);
			global::Array<object> animCurves = this.procUpdate<object, object>(this.animCurveList);
			// Bundles the changed-file entries and the six per-kind update arrays into one dynamic
			// object.
			return new haxe.lang.DynamicObject(new int[]{10018423, 1342447771, 1460307739, 1602922702, 1660288624, 1757727444, 1835100664}, new object[]{data, shaders, pointPaths, sprites, incFiles, animCurves, rooms}, new int[]{}, new double[]{});
		}
		
		public virtual string toString()
		{
			// Builds "[" + guidTrail + "|" + origin + "]". For example, guidTrail "1a2b3c4d" and
			// origin "ide" give "[1a2b3c4d|ide]".
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.guidTrail), "|"), this.origin), "]");
		}
		
		/// <summary>
		/// Float setter used by the runtime. It handles the two double fields, time and buildDate,
		/// by name hash and passes every other hash to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1291635725:
				{
					this.time = ((double) (value) );
					return value;
				}
				
				case 1654623356:
				{
					this.buildDate = ((double) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1654623356:
				{
					this.buildDate = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				case 1102128416:
				{
					this.runtimeVersion = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				case 1258363366:
				{
					this.origin = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				case 1491196580:
				{
					this.timeStr = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				case 1291635725:
				{
					this.time = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				case 1479363492:
				{
					this.includedFileMap = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				case 1322369622:
				{
					this.includedFileList = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				case 988252254:
				{
					this.animCurveMap = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				case 1326229596:
				{
					this.animCurveList = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				case 1746521991:
				{
					this.pointPathMap = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				case 769172755:
				{
					this.pointPathList = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				case 401430337:
				{
					this.roomMap = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				case 1461444633:
				{
					this.roomList = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				case 793790583:
				{
					this.shaderMap = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				case 910949923:
				{
					this.shaderList = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				case 1443133335:
				{
					this.spriteMap = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				case 1832979203:
				{
					this.spriteList = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				case 10018423:
				{
					this.files = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				case 913978749:
				{
					this.guidTrail = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				case 1148067209:
				{
					this.guid = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance, so a call made later still acts
		/// on this client. Field hashes return the field's current value, and any other hash goes
		/// to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 946786476:
				{
					return new global::haxe.lang.Closure(this, "toString", 946786476);
				}
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				case 760976959:
				{
					return new global::haxe.lang.Closure(this, "procUpdate", 760976959);
				}
				
				case 1628001509:
				{
					return new global::haxe.lang.Closure(this, "longen", 1628001509);
				}
				
				case 289022385:
				{
					return new global::haxe.lang.Closure(this, "procDeltas", 289022385);
				}
				
				case 95532726:
				{
					return new global::haxe.lang.Closure(this, "updateTime", 95532726);
				}
				
				case 1654623356:
				{
					return this.buildDate;
				}
				
				case 1102128416:
				{
					return this.runtimeVersion;
				}
				
				case 1258363366:
				{
					return this.origin;
				}
				
				case 1491196580:
				{
					return this.timeStr;
				}
				
				case 1291635725:
				{
					return this.time;
				}
				
				case 1479363492:
				{
					return this.includedFileMap;
				}
				
				case 1322369622:
				{
					return this.includedFileList;
				}
				
				case 988252254:
				{
					return this.animCurveMap;
				}
				
				case 1326229596:
				{
					return this.animCurveList;
				}
				
				case 1746521991:
				{
					return this.pointPathMap;
				}
				
				case 769172755:
				{
					return this.pointPathList;
				}
				
				case 401430337:
				{
					return this.roomMap;
				}
				
				case 1461444633:
				{
					return this.roomList;
				}
				
				case 793790583:
				{
					return this.shaderMap;
				}
				
				case 910949923:
				{
					return this.shaderList;
				}
				
				case 1443133335:
				{
					return this.spriteMap;
				}
				
				case 1832979203:
				{
					return this.spriteList;
				}
				
				case 10018423:
				{
					return this.files;
				}
				
				case 913978749:
				{
					return this.guidTrail;
				}
				
				case 1148067209:
				{
					return this.guid;
				}
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Float getter for time and buildDate. Other hashes go to the base class.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1291635725:
				{
					return this.time;
				}
				
				case 1654623356:
				{
					return this.buildDate;
				}
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		/// <summary>
		/// Calls a method by its name hash with dynamic arguments. toString, update, procUpdate and
		/// longen return their results, while procDeltas and updateTime break out of the switch and
		/// return null. The sixth argument of procDeltas is optional and is null when dynargs has
		/// only five entries.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, object[] dynargs)
		{
			switch (hash)
			{
				case 946786476:
				{
					return this.toString();
				}
				
				case 117802505:
				{
					return this.update(((global::haxe.ds.StringMap<string>) (global::haxe.ds.StringMap<object>.__hx_cast<string>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
				}
				
				case 760976959:
				{
					return this.procUpdate<object, object>(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
				}
				
				case 1628001509:
				{
					return this.longen(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				case 289022385:
				{
					this.procDeltas<object, object>(((global::haxe.ds.StringMap<string>) (global::haxe.ds.StringMap<object>.__hx_cast<string>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[2]) ))) ), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[3]) ))) ), ((global::haxe.lang.Function) (dynargs[4]) ), ((global::haxe.lang.Function) (((dynargs.Length > 5) ? dynargs[5] : default(global::haxe.lang.Function)) )));
				}
				break;
				
				case 95532726:
				{
					this.updateTime();
				}
				break;
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		/// <summary>
		/// Adds this class's field names for reflection, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::Array<string> baseArr)
		{
			baseArr.push("buildDate");
			baseArr.push("runtimeVersion");
			baseArr.push("origin");
			baseArr.push("timeStr");
			baseArr.push("time");
			baseArr.push("includedFileMap");
			baseArr.push("includedFileList");
			baseArr.push("animCurveMap");
			baseArr.push("animCurveList");
			baseArr.push("pointPathMap");
			baseArr.push("pointPathList");
			baseArr.push("roomMap");
			baseArr.push("roomList");
			baseArr.push("shaderMap");
			baseArr.push("shaderList");
			baseArr.push("spriteMap");
			baseArr.push("spriteList");
			baseArr.push("files");
			baseArr.push("guidTrail");
			baseArr.push("guid");
			base.__hx_getFields(baseArr);
		}
		
		/// <summary>
		/// The .NET ToString forwards to toString, so string formatting shows the short client
		/// label.
		/// </summary>
		public override string ToString()
		{
			return this.toString();
		}
		
	}
}
