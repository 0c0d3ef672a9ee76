namespace ast {
	/// <summary>
	/// A position in GML source, as a character offset.
	/// </summary>
	public class GmlPos : haxe.lang.HxObject {
		public GmlPos(haxe.lang.EmptyObject empty) {
		}
		
		public GmlPos(int pos) {
			ast.GmlPos.__hx_ctor_ast_GmlPos(this, pos);
		}
		
		protected static void __hx_ctor_ast_GmlPos(ast.GmlPos __hx_this, int pos) {
			__hx_this.pos = pos;
		}
		
		
		public int pos;
		
		
		/// <summary>
		/// Resolves the offset against its source as "line L, column C" (both 1-based).
		/// </summary>
		public string toStringIn(live.server.GmlSource src) {
			int line = 1;
			int col = 1;
			string code = src.code;
			int till = global::System.Math.Min(this.pos, code.Length);
			for (int i = 0; i < till; i++) {
				if (code[i] == '\n') {
					line++;
					col = 1;
				}
				else {
					col++;
				}
				
			}
			
			return ( ( ( "line " + line ) + ", column " ) + col );
		}
		
		
		public override string ToString() {
			return ( "offset " + this.pos );
		}
		
		
	}
}
