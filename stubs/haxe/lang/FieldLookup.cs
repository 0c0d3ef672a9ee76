// Stands in for the Haxe runtime: haxe.lang.FieldLookup, the field-name hash and the table that
// turns a hash back into its name (needed to list the fields of a DynamicObject).
using System.Collections.Concurrent;

namespace haxe.lang
{
	/// <summary>
	/// Names come from a dictionary seeded in the static constructor from a fixed list and grown by
	/// every hash call, where the Haxe C# target generates sorted arrays of field ids and names. A
	/// hash whose name never went through hash makes lookupHash throw.
	/// </summary>
	public class FieldLookup
	{
		static readonly ConcurrentDictionary<int, string> names = new ConcurrentDictionary<int, string>();

		// Every field name the program reads or writes by hash, plus "def", "len" and "pos".
		static readonly string[] fieldNames = new string[]
		{
			"x", "y", "bg", "id", "dir", "fmt", "get", "obj", "pos", "top", "files", "speed", "enableViews", "height", "updateRaw",
			"SerialiseWidth", "objectId", "steps", "updateTime", "update", "rotation", "userdefined_animFPS", "extraFiles", "imageSpeed",
			"backgroundColor", "vborder", "TileSerialiseData", "mtime", "tiles", "foreground", "procDeltas", "animationSpeed", "ignore",
			"globals", "resourceType", "TileSerialiseDataZL", "hspeed", "creationCodeFile", "roomMap", "substr", "animCurves", "update1",
			"update2", "length", "propertyCode", "physicsObject", "modelName", "frameIndex", "gmxWarn", "multiselect", "visible",
			"instanceCreationOrderIDs", "physicsSettings", "htiled", "background", "clearViewBackground", "animationFPS", "objId", "hport",
			"instanceCreationOrder", "scripts", "procUpdate", "pointPathList", "shaderMap", "vspeed", "hview", "macros", "value", "source",
			"backgrounds", "animationSpeedType", "shaderList", "guidTrail", "Height", "views", "ident", "toString", "spriteId",
			"animCurveMap", "scaleX", "scaleY", "roomSettings", "physics", "vtiled", "runtimeVersion", "code", "sprite", "guid", "hash",
			"host", "tileset", "isYY", "json", "colour", "get_loop", "left", "loop", "close", "hborder", "name", "numb", "imageIndex",
			"path", "peek", "color", "port", "width", "origin", "varName", "instances", "read", "assets", "seek", "skip", "tell", "time",
			"type", "includedFileList", "wport", "animCurveList", "varType", "shadersUpd", "wview", "PhysicsWorldGravityX",
			"PhysicsWorldGravityY", "spriteMap", "pathsUpd", "roomList", "depth", "includedFileMap", "layers", "timeStr", "liveProps",
			"Width", "shaders", "sprites", "hasCreationCode", "longen", "properties", "propertyId", "xport", "buildDate", "substring",
			"incFilesUpd", "xview", "pointPathMap", "animCurvesUpd", "SerialiseHeight", "spriteList", "rooms", "clearDisplayBuffer",
			"enums", "tilesetId", "PhysicsWorldPixToMeters", "PhysicsWorld", "headPosition", "event", "yport", "stretch", "creationCode",
			"enumnames", "yview", "viewSettings", "version", "TileCompressedData", "PhysicsWorldPixToMetres", "userdefinedAnimFPS", "def", "len",
		};

		static FieldLookup()
		{
			foreach (string name in fieldNames)
			{
				hash(name);
			}
		}

		/// <summary>
		/// The Haxe field hash; the name is remembered so lookupHash can give it back.
		/// </summary>
		public static int hash(string s)
		{
			unchecked
			{
				int acc = 0;
				for (int i = 0; i < s.Length; i++)
				{
					acc = ((223 * (acc >> 1)) + s[i]) << 1;
				}
				int h = (int)((uint)acc >> 1);
				names.TryAdd(h, s);
				return h;
			}
		}

		public static string lookupHash(int hash)
		{
			string name;
			if (names.TryGetValue(hash, out name))
			{
				return name;
			}
			throw new global::haxe.Exception("Field not found for hash " + hash + " (add its name to FieldLookup, or set it by name)");
		}
	}
}
