/*
 * Node case RawId2d, which passes 74 to its base and holds position d, node arr and two index
 * nodes, the same fields as Index2d. Its separate tag and base value keep it unequal to an Index2d
 * with identical fields, because Equals first casts to this class.
 */
namespace ast
{

public sealed class GmlNodeDef_RawId2d : GmlNodeDef
{
	#region Fields

	public readonly GmlPos d;
	public readonly _GmlNode.GmlNodeImpl arr;
	public readonly _GmlNode.GmlNodeImpl index1;
	public readonly _GmlNode.GmlNodeImpl index2;

	#endregion

	#region Constructors

	/// <summary>
	/// The base gets 74, the same number GetHashCode uses.
	/// </summary>
	public GmlNodeDef_RawId2d(GmlPos d, _GmlNode.GmlNodeImpl arr, _GmlNode.GmlNodeImpl index1, _GmlNode.GmlNodeImpl index2) : base(74)
	{
		this.d = d;
		this.arr = arr;
		this.index1 = index1;
		this.index2 = index2;
	}

	#endregion

	#region Instance Methods

	#region Internal

	public override Array<object> getParams()
	{
		return new Array<object>(new object[]{d, arr, index1, index2});
	}

	public override string getTag()
	{
		return "RawId2d";
	}

	#endregion

	/// <summary>
	/// Hashes 74 with the four parameters, in the same order getParams returns them.
	/// </summary>
	public override int GetHashCode()
	{
		return haxe.lang.Enum.paramsGetHashCode(74, new Array<object>(new object[]{d, arr, index1, index2}));
	}

	public override bool Equals(object other)
	{
		if (object.ReferenceEquals(this, other)) return true;
		var enm = other as GmlNodeDef_RawId2d;
		if (enm == null) return false;
		if (!global::Type.enumEq<object>(this.d, enm.d)) return false;
		if (!global::Type.enumEq<object>(this.arr, enm.arr)) return false;
		if (!global::Type.enumEq<object>(this.index1, enm.index1)) return false;
		if (!global::Type.enumEq<object>(this.index2, enm.index2)) return false;
		return true;
	}

	public override string toString()
	{
		return haxe.lang.Enum.paramsToString("RawId2d", new Array<object>(new object[]{d, arr, index1, index2}));
	}

	#endregion

}


} // end namespace ast
