/*
 * Node case Index2dAop, which passes 66 to its base and extends the Index2d fields with an integer
 * op and a value node val. The six values travel as one ordered list through getParams,
 * GetHashCode and toString, and Equals checks them in that same order.
 */
namespace ast
{

public sealed class GmlNodeDef_Index2dAop : GmlNodeDef
{
	#region Fields

	public readonly GmlPos d;
	public readonly _GmlNode.GmlNodeImpl arr;
	public readonly _GmlNode.GmlNodeImpl index1;
	public readonly _GmlNode.GmlNodeImpl index2;
	/// <summary>
	/// Stored as a plain int; getParams and the hash box it into the object array like the other
	/// parameters.
	/// </summary>
	public readonly int op;
	public readonly _GmlNode.GmlNodeImpl val;

	#endregion

	#region Constructors

	public GmlNodeDef_Index2dAop(GmlPos d, _GmlNode.GmlNodeImpl arr, _GmlNode.GmlNodeImpl index1, _GmlNode.GmlNodeImpl index2, int op, _GmlNode.GmlNodeImpl val) : base(66)
	{
		this.d = d;
		this.arr = arr;
		this.index1 = index1;
		this.index2 = index2;
		this.op = op;
		this.val = val;
	}

	#endregion

	#region Instance Methods

	#region Internal

	public override Array<object> getParams()
	{
		return new Array<object>(new object[]{d, arr, index1, index2, op, val});
	}

	public override string getTag()
	{
		return "Index2dAop";
	}

	#endregion

	public override int GetHashCode()
	{
		return haxe.lang.Enum.paramsGetHashCode(66, new Array<object>(new object[]{d, arr, index1, index2, op, val}));
	}

	/// <summary>
	/// Returns false for null or any other node class, because the as cast yields null. Otherwise
	/// each of the six fields must match under Type.enumEq, and the first mismatch ends the check.
	/// </summary>
	public override bool Equals(object other)
	{
		if (object.ReferenceEquals(this, other)) return true;
		var enm = other as GmlNodeDef_Index2dAop;
		if (enm == null) return false;
		if (!global::Type.enumEq<object>(this.d, enm.d)) return false;
		if (!global::Type.enumEq<object>(this.arr, enm.arr)) return false;
		if (!global::Type.enumEq<object>(this.index1, enm.index1)) return false;
		if (!global::Type.enumEq<object>(this.index2, enm.index2)) return false;
		if (!global::Type.enumEq<object>(this.op, enm.op)) return false;
		if (!global::Type.enumEq<object>(this.val, enm.val)) return false;
		return true;
	}

	public override string toString()
	{
		return haxe.lang.Enum.paramsToString("Index2dAop", new Array<object>(new object[]{d, arr, index1, index2, op, val}));
	}

	#endregion

}


} // end namespace ast
