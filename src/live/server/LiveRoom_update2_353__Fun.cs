/*
 * Wraps bytes into a zlib stream. It writes the two-byte zlib header, then the raw deflate output
 * of DeflateStream, then the Adler-32 of the uncompressed input.
 */
namespace live.server {
	public class LiveRoom_update2_353__Fun : global::haxe.lang.Function {
		
		public LiveRoom_update2_353__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::haxe.io.Bytes bytes = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (global::haxe.io.Bytes) ((object) (__fn_float1) ) ) : ((global::haxe.io.Bytes) (__fn_dyn1) ) );
			global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
			// DeflateStream writes raw deflate only, so the zlib header is written by hand first.
			stream.WriteByte(((byte) (120) ));
			stream.WriteByte(((byte) (156) ));
			global::System.IO.Compression.DeflateStream comp = new global::System.IO.Compression.DeflateStream(stream, global::System.IO.Compression.CompressionMode.Compress);
			comp.Write(bytes.b, 0, bytes.length);
			// The compressor must be disposed before ToArray, because disposing flushes the final
			// deflate block into stream; reading earlier would return a truncated stream.
			comp.Dispose();
			byte[] data = stream.ToArray();
			stream.Dispose();
			int size = data.Length;
			// This makes room for the four-byte trailer: a 10-byte result grows to 14, and the
			// checksum fills indices 10 to 13.
			global::System.Array.Resize<byte>(ref data, size + 4);
			global::haxe.io.Bytes zlib = global::haxe.io.Bytes.ofData(data);
			// The checksum covers the uncompressed input and is stored most significant byte
			// first, from index size to size+3.
			int crc = global::haxe.crypto.Adler32.make(bytes);
			zlib.b[size + 3] = ((byte) (crc) );
			zlib.b[size + 2] = ((byte) (( crc >> 8 )) );
			zlib.b[size + 1] = ((byte) (( crc >> 16 )) );
			zlib.b[size] = ((byte) (( (int) (( (uint) (crc) >> (int) (24) )) )) );
			return zlib;
		}
		
		
		public static global::live.server.LiveRoom_update2_353__Fun __hx_current;
		
	}
}
