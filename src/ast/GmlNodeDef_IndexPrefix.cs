/*
 * Node case IndexPrefix, which passes 62 to its base and stores position d, target arr, one index
 * node and the bool inc, the same shape as IndexPostfix. getParams, GetHashCode and toString list
 * the four values in constructor order, and Equals checks them in that order.
 */
namespace ast
{

public sealed class GmlNodeDef_IndexPrefix : GmlNodeDef
{
	#region Fields

	public readonly GmlPos d;
	public readonly _GmlNode.GmlNodeImpl arr;
	public readonly _GmlNode.GmlNodeImpl index;
	public readonly bool inc;

	#endregion

	#region Constructors

	/// <summary>
	/// The 62 passed here and the 62 in GetHashCode must stay equal, and getTag and toString must
	/// use the same IndexPrefix tag.
	/// </summary>
	public GmlNodeDef_IndexPrefix(GmlPos d, _GmlNode.GmlNodeImpl arr, _GmlNode.GmlNodeImpl index, bool inc) : base(62)
	{
		this.d = d;
		this.arr = arr;
		this.index = index;
		this.inc = inc;
	}

	#endregion

	#region Instance Methods

	#region Internal

	public override Array<object> getParams()
	{
		return new Array<object>(new object[]{d, arr, index, inc});
	}

	public override string getTag()
	{
		return "IndexPrefix";
	}

	#endregion

	public override int GetHashCode()
	{
		return haxe.lang.Enum.paramsGetHashCode(62, new Array<object>(new object[]{d, arr, index, inc}));
	}

	public override bool Equals(object other)
	{
		if (object.ReferenceEquals(this, other)) return true;
		var enm = other as GmlNodeDef_IndexPrefix;
		if (enm == null) return false;
		if (!global::Type.enumEq<object>(this.d, enm.d)) return false;
		if (!global::Type.enumEq<object>(this.arr, enm.arr)) return false;
		if (!global::Type.enumEq<object>(this.index, enm.index)) return false;
		if (!global::Type.enumEq<object>(this.inc, enm.inc)) return false;
		return true;
	}

	public override string toString()
	{
		return haxe.lang.Enum.paramsToString("IndexPrefix", new Array<object>(new object[]{d, arr, index, inc}));
	}

	#endregion

}


} // end namespace ast
