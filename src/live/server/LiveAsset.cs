using haxe.lang;

namespace live.server
{
	/// <summary>
	/// Non-generic face of every watched asset. LiveClient.procUpdate casts each list entry to it
	/// before going through LiveAsset&lt;object&gt;.__hx_cast.
	/// </summary>
	public interface LiveAsset
	{
	}
	
	/// <summary>
	/// Base of the watched assets (rooms, sprites, shaders, paths, animation curves, included
	/// files). name is the asset's name as the game asked for it, path the absolute file path that
	/// longen gave, and time the modification time (ms) of what was last sent.
	/// </summary>
	public class LiveAsset<T> : global::haxe.lang.HxObject, global::live.server.LiveAsset
	{
		
		public LiveAsset(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LiveAsset()
		{
		}
		
		
		public string name;
		
		public string path;
		
		public double time;
		
		
		/// <summary>
		/// Polled on every request; returns what the client should be sent, or null when there is
		/// nothing new.
		/// </summary>
		public virtual T update(global::live.server.LiveClient client)
		{
			return default(T);
		}
		
		
		/// <summary>
		/// For a file whose time can't be checked. As in LiveRoom, the message prints once per
		/// failure streak, and time drops to 0 so the asset is sent again once the file is back.
		/// </summary>
		public virtual void cantCheck(string file)
		{
			if (( this.time != 0.0 ))
			{
				this.time = 0.0;
				global::System.Console.WriteLine(( (( "Couldn't check time of " + file )) + "." ));
			}
			
		}
		
		
		/// <summary>
		/// Every asset is a LiveAsset&lt;object&gt; (procUpdate is only used as &lt;object, object&gt;),
		/// so the cast hands back the same object.
		/// </summary>
		public static object __hx_cast<T_c>(global::live.server.LiveAsset me)
		{
			return me;
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			if (( hash == 1291635725 ))
			{
				this.time = value;
				return value;
			}
			else
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			if (( hash == 1291635725 ))
			{
				this.time = global::haxe.lang.Runtime.toDouble(value);
				return value;
			}
			else if (( hash == 1246881189 ))
			{
				this.path = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			else if (( hash == 1224700491 ))
			{
				this.name = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			else
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			if (( hash == 1291635725 ))
			{
				return this.time;
			}
			else if (( hash == 1246881189 ))
			{
				return this.path;
			}
			else if (( hash == 1224700491 ))
			{
				return this.name;
			}
			else if (( hash == 117802505 ))
			{
				return new global::haxe.lang.Closure(this, "update", 117802505);
			}
			else
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			if (( hash == 1291635725 ))
			{
				return this.time;
			}
			else
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, object[] dynargs)
		{
			if (( hash == 117802505 ))
			{
				return this.update(((global::live.server.LiveClient) (dynargs[0]) ));
			}
			else
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
		}
		
		
		public override void __hx_getFields(global::Array<string> baseArr)
		{
			baseArr.push("time");
			baseArr.push("path");
			baseArr.push("name");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
