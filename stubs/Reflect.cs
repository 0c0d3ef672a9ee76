// Stands in for the Haxe runtime: the top-level Reflect (fields by name on Haxe objects and
// anonymous objects).
public class Reflect
{
	public static object field(object o, string field)
	{
		haxe.lang.IHxObject hx = o as haxe.lang.IHxObject;
		if (hx != null)
		{
			return hx.__hx_getField(field, haxe.lang.FieldLookup.hash(field), false, false, false);
		}
		return haxe.lang.Runtime.slowGetField(o, field, false);
	}

	public static void setField(object o, string field, object value)
	{
		haxe.lang.Runtime.setField(o, field, haxe.lang.FieldLookup.hash(field), value);
	}

	public static bool hasField(object o, string field)
	{
		haxe.lang.IHxObject hx = o as haxe.lang.IHxObject;
		if (hx != null)
		{
			return hx.__hx_getField(field, haxe.lang.FieldLookup.hash(field), false, true, false) != haxe.lang.Runtime.undefined;
		}
		bool found = false;
		if (o != null)
		{
			haxe.lang.Runtime.reflectGet(o, field, out found);
		}
		return found;
	}

	public static global::Array<string> fields(object o)
	{
		global::Array<string> names = new global::Array<string>(new string[0]);
		haxe.lang.IHxObject hx = o as haxe.lang.IHxObject;
		if (hx != null)
		{
			hx.__hx_getFields(names);
		}
		else if (o != null)
		{
			foreach (global::System.Reflection.FieldInfo f in o.GetType().GetFields(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance))
			{
				names.push(f.Name);
			}
		}
		return names;
	}

	public static bool deleteField(object o, string field)
	{
		haxe.lang.DynamicObject d = o as haxe.lang.DynamicObject;
		return d != null && d.__hx_deleteField(field, haxe.lang.FieldLookup.hash(field));
	}
}
