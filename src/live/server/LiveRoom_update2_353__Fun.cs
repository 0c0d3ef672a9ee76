namespace live.server {
	public class LiveRoom_update2_353__Fun : global::haxe.lang.Function {
		
		public LiveRoom_update2_353__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::haxe.io.Bytes bytes = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (global::haxe.io.Bytes) ((object) (__fn_float1) ) ) : ((global::haxe.io.Bytes) (__fn_dyn1) ) );
			global::System.IO.MemoryStream b = new global::System.IO.MemoryStream();
			// These two bytes are the zlib header. DeflateStream writes only raw deflate, so the
			// header and the Adler-32 trailer below are added by hand to produce zlib format.
			b.WriteByte(((byte) (120) ));
			b.WriteByte(((byte) (156) ));
			global::System.IO.Compression.DeflateStream comp = new global::System.IO.Compression.DeflateStream(((global::System.IO.Stream) (b) ), global::System.IO.Compression.CompressionMode.Compress);
			comp.Write(((byte[]) (bytes.b) ), 0, ((int) (bytes.length) ));
			// The compressor must be disposed before ToArray, because disposing flushes the final
			// deflate block into b; reading earlier would return a truncated stream.
			comp.Dispose();
			byte[] val = b.ToArray();
			b.Dispose();
			int size = ((int) (((global::System.Array) (val) ).Length) );
			// Four extra bytes are reserved for the Adler-32 trailer. For example, 30 compressed
			// bytes become 34, with the checksum at offsets 30 to 33.
			global::System.Array.Resize<byte>(ref val, ((int) (( size + 4 )) ));
			global::haxe.io.Bytes z = global::haxe.io.Bytes.ofData(((byte[]) (val) ));
			// The checksum is taken over the uncompressed input, as zlib expects.
			int crc = global::haxe.crypto.Adler32.make(bytes);
			z.b[((int) (( size + 3 )) )] = ((byte) (crc) );
			z.b[((int) (( size + 2 )) )] = ((byte) (( crc >> 8 )) );
			z.b[((int) (( size + 1 )) )] = ((byte) (( crc >> 16 )) );
			// The trailer is big-endian, most significant byte first at offset size. The unsigned
			// shift keeps the top byte from picking up sign bits.
			z.b[((int) (size) )] = ((byte) (( (int) (( (uint) (crc) >> (int) (24) )) )) );
			return z;
		}
		
		
		public static global::live.server.LiveRoom_update2_353__Fun __hx_current;
		
	}
}
