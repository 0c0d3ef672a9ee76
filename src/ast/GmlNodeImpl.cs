/*
 * Wraps one GmlNodeDef value in a Haxe object. Its def field can be read, written and listed by
 * name hash through the runtime's dynamic field access, as well as used directly.
 */
namespace ast._GmlNode {
	public class GmlNodeImpl : haxe.lang.HxObject {
		public    ast._GmlNode.GmlNodeDef def;
		/// <summary>
		/// Leaves def unset. The runtime uses this form to create an instance without running the
		/// real constructor.
		/// </summary>
		public    GmlNodeImpl(haxe.lang.EmptyObject empty) {
		}
		
		
		public    GmlNodeImpl(ast._GmlNode.GmlNodeDef def) {
			global::ast._GmlNode.GmlNodeImpl.__hx_ctor_ast__GmlNode_GmlNodeImpl(this, def);
		}
		
		
		/// <summary>
		/// Both public construction paths end here, so def is assigned in one place.
		/// </summary>
		protected static   void __hx_ctor_ast__GmlNode_GmlNodeImpl(global::ast._GmlNode.GmlNodeImpl __hx_this, ast._GmlNode.GmlNodeDef def) {
			__hx_this.def = def;
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				// This case key is the hash under which def is written. Getting must use the same
				// key, and any other hash goes to the base class.
				case 4995525:
				{
					this.def = ((ast._GmlNode.GmlNodeDef) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 4995525:
				{
					return this.def;
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(global::Array<string> baseArr) {
			// Pushes def before calling the base, so this class's field name comes ahead of
			// inherited ones.
			baseArr.push("def");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
