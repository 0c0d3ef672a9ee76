/*
 * Node case RawId2dAop, which passes 76 to its base. It holds position d, node arr, index1,
 * index2, an integer op and a value node val, the same six fields as Index2dAop. getParams,
 * GetHashCode and toString build the six values in constructor order, and Equals compares them in
 * that order.
 */
namespace ast
{

public sealed class GmlNodeDef_RawId2dAop : GmlNodeDef
{
	#region Fields

	public readonly GmlPos d;
	public readonly _GmlNode.GmlNodeImpl arr;
	public readonly _GmlNode.GmlNodeImpl index1;
	public readonly _GmlNode.GmlNodeImpl index2;
	public readonly int op;
	public readonly _GmlNode.GmlNodeImpl val;

	#endregion

	#region Constructors

	/// <summary>
	/// Passes 76 to the base; GetHashCode repeats 76, so the two must match.
	/// </summary>
	public GmlNodeDef_RawId2dAop(GmlPos d, _GmlNode.GmlNodeImpl arr, _GmlNode.GmlNodeImpl index1, _GmlNode.GmlNodeImpl index2, int op, _GmlNode.GmlNodeImpl val) : base(76)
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
		return "RawId2dAop";
	}

	#endregion

	public override int GetHashCode()
	{
		return haxe.lang.Enum.paramsGetHashCode(76, new Array<object>(new object[]{d, arr, index1, index2, op, val}));
	}

	/// <summary>
	/// Returns false for null or any other class, including Index2dAop, because the as cast yields
	/// null. Otherwise all six fields, op included, must pass Type.enumEq.
	/// </summary>
	public override bool Equals(object other)
	{
		if (object.ReferenceEquals(this, other)) return true;
		var enm = other as GmlNodeDef_RawId2dAop;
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
		return haxe.lang.Enum.paramsToString("RawId2dAop", new Array<object>(new object[]{d, arr, index1, index2, op, val}));
	}

	#endregion

}


} // end namespace ast
