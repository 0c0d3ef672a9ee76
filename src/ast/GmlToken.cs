namespace ast {
	/// <summary>
	/// Base of the GmlToken_* cases; the index is the case's slot among the token kinds.
	/// </summary>
	public abstract class GmlToken : haxe.lang.Enum {
		protected GmlToken(int index) : base(index) {
		}
		
		
	}
}
