// Stands in for the Haxe runtime: haxe.lang.Function (base of the generated closures; each
// argument comes as a float slot and a dynamic slot, the dynamic one being Runtime.undefined when
// the float slot holds the value) and Closure (a method bound by name).
namespace haxe.lang
{
	/// <summary>
	/// Only arities zero to three have invoke methods here, so once padded to the arity, four or
	/// more arguments make __hx_invokeDynamic throw; the Haxe C# target generates invoke methods
	/// for more arities.
	/// </summary>
	public class Function
	{
		protected int __fn_arity;
		protected int __fn_type;

		public Function(int arity, int type)
		{
			this.__fn_arity = arity;
			this.__fn_type = type;
		}

		public virtual object __hx_invoke0_o()
		{
			throw new global::haxe.Exception("Wrong number of arguments");
		}

		public virtual object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			throw new global::haxe.Exception("Wrong number of arguments");
		}

		public virtual object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			throw new global::haxe.Exception("Wrong number of arguments");
		}

		public virtual object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			throw new global::haxe.Exception("Wrong number of arguments");
		}

		/// <summary>
		/// A call with an argument array; missing arguments up to the arity are passed as null.
		/// </summary>
		public virtual object __hx_invokeDynamic(object[] args)
		{
			int count = args == null ? 0 : args.Length;
			if (count < this.__fn_arity)
			{
				object[] padded = new object[this.__fn_arity];
				if (count > 0)
				{
					global::System.Array.Copy(args, padded, count);
				}
				args = padded;
				count = padded.Length;
			}
			switch (count)
			{
				case 0:
					return this.__hx_invoke0_o();
				case 1:
					return this.__hx_invoke1_o(0.0, args[0]);
				case 2:
					return this.__hx_invoke2_o(0.0, args[0], 0.0, args[1]);
				case 3:
					return this.__hx_invoke3_o(0.0, args[0], 0.0, args[1], 0.0, args[2]);
				default:
					throw new global::haxe.Exception("Too many arguments");
			}
		}
	}

	public class Closure : Function
	{
		readonly object obj;
		readonly string field;
		readonly int hash;

		public Closure(object obj, string field, int hash) : base(-1, -1)
		{
			this.obj = obj;
			this.field = field;
			this.hash = hash;
		}

		static object arg(double f, object d)
		{
			return d == Runtime.undefined ? (object)f : d;
		}

		public override object __hx_invoke0_o()
		{
			return this.__hx_invokeDynamic(new object[0]);
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			return this.__hx_invokeDynamic(new object[] { arg(__fn_float1, __fn_dyn1) });
		}

		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			return this.__hx_invokeDynamic(new object[] { arg(__fn_float1, __fn_dyn1), arg(__fn_float2, __fn_dyn2) });
		}

		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			return this.__hx_invokeDynamic(new object[] { arg(__fn_float1, __fn_dyn1), arg(__fn_float2, __fn_dyn2), arg(__fn_float3, __fn_dyn3) });
		}

		public override object __hx_invokeDynamic(object[] args)
		{
			IHxObject target = this.obj as IHxObject;
			if (target != null)
			{
				return target.__hx_invokeField(this.field, this.hash, args);
			}
			return Runtime.slowCallField(this.obj, this.field, args);
		}
	}
}
