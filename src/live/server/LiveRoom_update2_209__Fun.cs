/*
 * Runs once per regex match, with the matched file name in group 1. It finds that file in the
 * room's folder, lists its path and time in _gthis.extraFiles, and caches its text in ccCache
 * under the matched name, or "" when the file is absent. With check set it also feeds the file's
 * bytes to crc[0]. Results go back only through the shared maps and the one-element arrays.
 */
namespace live.server {
	public class LiveRoom_update2_209__Fun : global::haxe.lang.Function {
		
		public LiveRoom_update2_209__Fun(global::haxe.ds.StringMap<double> fileTimes, global::haxe.crypto.Crc32[] crc, bool check, bool[] ccError, global::haxe.ds.StringMap<string> ccCache, global::live.server.LiveRoom _gthis) : base(1, 0) {
			this.fileTimes = fileTimes;
			this.crc = crc;
			this.check = check;
			this.ccError = ccError;
			this.ccCache = ccCache;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument comes in either the double or the object slot; undefined in the object
			// slot means the double carries it.
			global::EReg match = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (global::EReg) ((object) (__fn_float1) ) ) : ((global::EReg) (__fn_dyn1) ) );
			// 2.3 names the file from the project folder; update2 reads it by name from the room folder.
			string fname = ( ( global::live.server.GmlParser.defaultVersion == global::api.ApiVersion.v23 ) ? global::haxe.io.Path.withoutDirectory(match.matched(1)) : match.matched(1) );
			{
				try {
					string path = global::haxe.io.Path.join(new global::Array<string>(new string[]{_gthis.dir, fname}));
					if (global::sys.FileSystem.exists(path)) {
						// A time already in fileTimes for this path is used as is; only a path
						// without one is stat'ed.
						global::haxe.lang.Null<double> fileTime = fileTimes.@get(path);
						if ( ! (fileTime.hasValue) ) {
							// Ticks in UTC since Date.epochTicks, divided by 10000, give
							// milliseconds, the unit LiveAsset.time uses.
							global::System.DateTime mtimeUtc = global::System.TimeZone.CurrentTimeZone.ToUniversalTime(((global::Date) (global::haxe.lang.Runtime.getField(global::sys.FileSystem.stat(path), "mtime", 262801146, true)) ).date);
							fileTime = new global::haxe.lang.Null<double>((mtimeUtc.Ticks - global::Date.epochTicks) / 10000.0, true);
						}
						
						// The entry is pushed before the file is read, so a file whose read then
						// fails stays listed.
						_gthis.extraFiles.push(new global::haxe.lang.DynamicObject(new int[]{1246881189, 1291635725}, new object[]{path, fileTime.toDynamic()}, new int[]{}, new double[]{}));
						if (check) {
							{
								global::haxe.io.Bytes bytes = global::sys.io.File.getBytes(path);
								{
									int _g = 0;
									int _g1 = bytes.length;
									// crc[0] is updated in place, eight one-bit shifts per byte,
									// so it keeps running across every file matched while check is
									// set.
									while (( _g < _g1 )) {
										int i = _g++;
										int crcByte = ((int) (( (( crc[0].crc ^ bytes.b[i] )) & 255 )) );
										crcByte = ((int) (( (int) (( (uint) (crcByte) >> (int) (1) )) ^ -( (( (crcByte & 1) )) ) & -306674912 )) );
										crcByte = ((int) (( (int) (( (uint) (crcByte) >> (int) (1) )) ^ -( (( (crcByte & 1) )) ) & -306674912 )) );
										crcByte = ((int) (( (int) (( (uint) (crcByte) >> (int) (1) )) ^ -( (( (crcByte & 1) )) ) & -306674912 )) );
										crcByte = ((int) (( (int) (( (uint) (crcByte) >> (int) (1) )) ^ -( (( (crcByte & 1) )) ) & -306674912 )) );
										crcByte = ((int) (( (int) (( (uint) (crcByte) >> (int) (1) )) ^ -( (( (crcByte & 1) )) ) & -306674912 )) );
										crcByte = ((int) (( (int) (( (uint) (crcByte) >> (int) (1) )) ^ -( (( (crcByte & 1) )) ) & -306674912 )) );
										crcByte = ((int) (( (int) (( (uint) (crcByte) >> (int) (1) )) ^ -( (( (crcByte & 1) )) ) & -306674912 )) );
										crcByte = ((int) (( (int) (( (uint) (crcByte) >> (int) (1) )) ^ -( (( (crcByte & 1) )) ) & -306674912 )) );
										crc[0].crc = ( (int) (( (uint) (crc[0].crc) >> (int) (8) )) ^ crcByte );
									}
								}
								
								// The bytes already in hand give the cached text, so the file is
								// not read twice.
								ccCache.@set(fname, bytes.toString());
							}
						}
						else {
							ccCache.@set(fname, global::sys.io.File.getContent(path));
						}
						
					}
					else {
						// A missing file is cached as "", which is not null, so the name's later
						// lookups never go back to the disk.
						ccCache.@set(fname, "");
					}
					
				}
				catch (global::System.Exception ex) {
					global::haxe.NativeStackTrace.exception = ex;
					
					{
						// On failure this prints the room's name and the file name and sets
						// ccError[0]; no cache entry is written for the name.
						global::System.Console.WriteLine(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Couldn\'t retrieve contents of ", _gthis.name), ":"), fname), "."));
						ccError[0] = true;
					}
					
				}
				
			}
			
			return null;
		}
		
		
		public global::haxe.ds.StringMap<double> fileTimes;
		
		public global::haxe.crypto.Crc32[] crc;
		
		public bool check;
		
		public bool[] ccError;
		
		public global::haxe.ds.StringMap<string> ccCache;
		
		public global::live.server.LiveRoom _gthis;
		
	}
}
