/*
 * Node case Index2d, a GmlNodeDef subclass with readonly fields that passes 64 to its base. It
 * holds a position d, a target arr and two index nodes, index1 and index2. The same four values,
 * in the same order, feed getParams, GetHashCode, Equals and toString, so a new field must be
 * added to all of them.
 */
namespace ast
{

public sealed class GmlNodeDef_Index2d : GmlNodeDef
{
	#region Fields

	public readonly GmlPos d;
	public readonly _GmlNode.GmlNodeImpl arr;
	public readonly _GmlNode.GmlNodeImpl index1;
	public readonly _GmlNode.GmlNodeImpl index2;

	#endregion

	#region Constructors

	/// <summary>
	/// Passes 64 to the base constructor, and GetHashCode hashes with the same 64, so the two must
	/// change together.
	/// </summary>
	public GmlNodeDef_Index2d(GmlPos d, _GmlNode.GmlNodeImpl arr, _GmlNode.GmlNodeImpl index1, _GmlNode.GmlNodeImpl index2) : base(64)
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
		return "Index2d";
	}

	#endregion

	public override int GetHashCode()
	{
		return haxe.lang.Enum.paramsGetHashCode(64, new Array<object>(new object[]{d, arr, index1, index2}));
	}

	public override bool Equals(object other)
	{
		if (object.ReferenceEquals(this, other)) return true;
		var enm = other as GmlNodeDef_Index2d;
		if (enm == null) return false;
		if (!global::Type.enumEq<object>(this.d, enm.d)) return false;
		if (!global::Type.enumEq<object>(this.arr, enm.arr)) return false;
		if (!global::Type.enumEq<object>(this.index1, enm.index1)) return false;
		if (!global::Type.enumEq<object>(this.index2, enm.index2)) return false;
		return true;
	}

	public override string toString()
	{
		return haxe.lang.Enum.paramsToString("Index2d", new Array<object>(new object[]{d, arr, index1, index2}));
	}

	#endregion

}


} // end namespace ast
