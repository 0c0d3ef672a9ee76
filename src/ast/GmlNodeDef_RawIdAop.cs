/*
 * Node case RawIdAop, which passes 71 to its base and holds position d, node arr, one index node,
 * an integer op and a value node val. Its five values keep one order across getParams,
 * GetHashCode, toString and Equals.
 */
namespace ast
{

public sealed class GmlNodeDef_RawIdAop : GmlNodeDef
{
	#region Fields

	public readonly GmlPos d;
	public readonly _GmlNode.GmlNodeImpl arr;
	public readonly _GmlNode.GmlNodeImpl index;
	/// <summary>
	/// A plain int, which getParams, GetHashCode and toString box into the object array.
	/// </summary>
	public readonly int op;
	public readonly _GmlNode.GmlNodeImpl val;

	#endregion

	#region Constructors

	public GmlNodeDef_RawIdAop(GmlPos d, _GmlNode.GmlNodeImpl arr, _GmlNode.GmlNodeImpl index, int op, _GmlNode.GmlNodeImpl val) : base(71)
	{
		this.d = d;
		this.arr = arr;
		this.index = index;
		this.op = op;
		this.val = val;
	}

	#endregion

	#region Instance Methods

	#region Internal

	public override Array<object> getParams()
	{
		return new Array<object>(new object[]{d, arr, index, op, val});
	}

	public override string getTag()
	{
		return "RawIdAop";
	}

	#endregion

	public override int GetHashCode()
	{
		return haxe.lang.Enum.paramsGetHashCode(71, new Array<object>(new object[]{d, arr, index, op, val}));
	}

	/// <summary>
	/// The same reference returns true at once, and null or another class returns false. Otherwise
	/// each of the five fields must pass Type.enumEq.
	/// </summary>
	public override bool Equals(object other)
	{
		if (object.ReferenceEquals(this, other)) return true;
		var enm = other as GmlNodeDef_RawIdAop;
		if (enm == null) return false;
		if (!global::Type.enumEq<object>(this.d, enm.d)) return false;
		if (!global::Type.enumEq<object>(this.arr, enm.arr)) return false;
		if (!global::Type.enumEq<object>(this.index, enm.index)) return false;
		if (!global::Type.enumEq<object>(this.op, enm.op)) return false;
		if (!global::Type.enumEq<object>(this.val, enm.val)) return false;
		return true;
	}

	public override string toString()
	{
		return haxe.lang.Enum.paramsToString("RawIdAop", new Array<object>(new object[]{d, arr, index, op, val}));
	}

	#endregion

}


} // end namespace ast
