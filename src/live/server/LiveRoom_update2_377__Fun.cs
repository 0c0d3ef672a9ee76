/*
 * Converts one room layer, read as a dynamic object, into a smaller output object and passes it
 * through finishLayer, which is built on each call from the layer and procLayer. Several
 * constructor inputs are single-element arrays, so the flag in v23[0] and the collections in
 * phyData[0] and instanceCreationOrderIDs[0] are the same objects the caller holds, and writes to
 * them are seen outside. The layer's modelName picks one of five branches: asset, background,
 * instance, plain and tile layers. Each branch copies only the fields that differ from a default
 * value. v23[0] switches which source field names are read, and the callbacks resolve resource
 * names, build property code, fetch object definitions, compress tile bytes and read code files.
 */
namespace live.server {
	public class LiveRoom_update2_377__Fun : haxe.lang.Function {
		/// <summary>
		/// Only v23[0] is read. When it is set, the code reads resourceType, headPosition,
		/// objectId.name, userdefinedAnimFPS and hasCreationCode; otherwise it reads modelName,
		/// frameIndex, objId, userdefined_animFPS and creationCodeFile. The flag is also passed to
		/// YyRoomTools.getColor.
		/// </summary>
		public    bool[] v23;
		/// <summary>
		/// When false, no physics records are written to phyData[0], and getObject is never called.
		/// </summary>
		public    bool savePhysics;
		/// <summary>
		/// Passed unchanged into each finishLayer built per invocation.
		/// </summary>
		public    haxe.lang.Function[] procLayer;
		/// <summary>
		/// phyData[0] is an object keyed by object name, with one physics record per name, added
		/// the first time an instance of that object is handled.
		/// </summary>
		public    object[] phyData;
		/// <summary>
		/// instanceCreationOrderIDs[0] holds instance ids. When v23[0] is false, each handled
		/// instance's id entry is overwritten in place with the instance name.
		/// </summary>
		public    Array<string>[] instanceCreationOrderIDs;
		/// <summary>
		/// Called with a sprite, object or tileset reference; its result is turned into a string
		/// and used as the output name. For backgrounds, a null result means no sprite.
		/// </summary>
		public haxe.lang.Function getResName;
		/// <summary>
		/// Called with a property's propertyId, objectId and value string. The string results are
		/// joined into propertyCode, and a throw skips only that property.
		/// </summary>
		public    haxe.lang.Function getPropExpr;
		/// <summary>
		/// Called with the instance's object reference. The result is read for physicsObject and
		/// for every field whose name starts with physics.
		/// </summary>
		public    haxe.lang.Function getObject;
		/// <summary>
		/// Given the raw tile bytes; its result is cast to Bytes and Base64-encoded.
		/// </summary>
		public    haxe.lang.Function csDeflate;
		/// <summary>
		/// Given a file name; a null or empty result means the instance gets no creationCode.
		/// </summary>
		public haxe.lang.Function readCodeFile;
		/// <summary>
		/// Stores references only, so the array fields stay shared with the caller and updates
		/// through [0] reach the caller's data.
		/// </summary>
		public  LiveRoom_update2_377__Fun(bool[] v23, bool savePhysics, haxe.lang.Function[] procLayer, object[] phyData, Array<string>[] instanceCreationOrderIDs, haxe.lang.Function getResName, haxe.lang.Function getPropExpr, haxe.lang.Function getObject, haxe.lang.Function csDeflate, haxe.lang.Function readCodeFile) : base(1, 0) {
			this.v23 = v23;
			this.savePhysics = savePhysics;
			this.procLayer = procLayer;
			this.phyData = phyData;
			this.instanceCreationOrderIDs = instanceCreationOrderIDs;
			this.getResName = getResName;
			this.getPropExpr = getPropExpr;
			this.getObject = getObject;
			this.csDeflate = csDeflate;
			this.readCodeFile = readCodeFile;
		}
		
		
		/// <summary>
		/// Handles one layer of the room and returns its compact form. Every branch except the
		/// unknown-type fallback returns through finishLayer, so finishLayer runs once per
		/// handled layer.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Calls in this file pass 0 and put the value in the object slot. Only when that slot
			// holds the undefined marker is the numeric argument boxed and used as the layer.
			object layer = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1);
			// Built before the type checks and given the original layer, while each branch passes
			// its own output object at call time. Branches that build a fresh object therefore
			// still give finishLayer the source layer alongside it.
			haxe.lang.Function finishLayer = new LiveRoom_update2_378__Fun(layer, this.procLayer);
			if (this.v23[0]) {
				// Copying resourceType into modelName and then deleting resourceType means every
				// modelName comparison below sees the type name in both layouts.
				haxe.lang.Runtime.toString(haxe.lang.Runtime.setField(layer, "modelName", 557206164, haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(layer, "resourceType", 342620840, true))));
				global::Reflect.deleteField(layer, "resourceType");
			}
			
			// The asset layer is edited in place: its assets array is replaced with a compacted
			// list, and the same layer object goes to finishLayer, so its other fields are kept.
			if (global::System.String.Equals(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(layer, "modelName", 557206164, true)), "GMRAssetLayer", global::System.StringComparison.Ordinal)) {
				object assetLayer = layer;
				global::Array<object> assets = new global::Array<object>(new object[]{});
				int assetIndex = 0;
				global::Array<object> srcAssets = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (haxe.lang.Runtime.getField(assetLayer, "assets", 1275283587, true)) ))) );
				// Only sprite graphics whose ignore flag is not true are kept. Other asset kinds
				// are dropped, so the output list can be shorter than the source.
				while (( assetIndex < srcAssets.length )) {
					object asset = srcAssets[assetIndex];
					++assetIndex;
					{
						bool isSprite;
						if (this.v23[0]) {
							isSprite = global::System.String.Equals(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(asset, "resourceType", 342620840, true)), "GMRSpriteGraphic", global::System.StringComparison.Ordinal);
						}
						else {
							isSprite = global::System.String.Equals(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(asset, "modelName", 557206164, true)), "GMRSpriteGraphic", global::System.StringComparison.Ordinal);
						}
						if (( isSprite && ( ! (haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(asset, "ignore", 315144466, true)).value) ) )) {
							string assetName = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(asset, "name", 1224700491, true));
							string spriteName = haxe.lang.Runtime.toString(this.getResName.__hx_invoke1_o(((double) (0) ), haxe.lang.Runtime.getField(asset, "spriteId", 969467712, true)));
							object outAsset = default(object);
							haxe.lang.Null<double> assetX = haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(asset, "x", 120, true));
							haxe.lang.Null<double> assetY = haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(asset, "y", 121, true));
							// Every kept asset starts with x, y, sprite and name. The optional
							// fields below are added only when they differ from their default.
							outAsset = ((object) (new haxe.lang.DynamicObject(new int[]{120, 121, 1133894661, 1224700491}, new object[]{assetX.toDynamic(), assetY.toDynamic(), spriteName, assetName}, new int[]{}, new double[]{})) );
							// The frame comes from headPosition when v23[0] is set and from
							// frameIndex otherwise, but it is always written under frameIndex.
							haxe.lang.Null<double> frame = ( this.v23[0] ? (((haxe.lang.Null<double>) (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(asset, "headPosition", 1958061545, true))) )) : (((haxe.lang.Null<double>) (haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(asset, "frameIndex", 557502373, true))) )) );
							// The default frame 0 is omitted: a frame of 3 is written, a frame of
							// 0 is not.
							if ( ! (haxe.lang.Runtime.eq(frame.toDynamic(), 0)) ) {
								haxe.lang.Runtime.setField(outAsset, "frameIndex", 557502373, frame.toDynamic());
							}
							
							// Scales default to 1 and rotation to 0. For example, scaleX 2 is
							// written and scaleX 1 is left out.
							haxe.lang.Null<double> scaleX = haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(asset, "scaleX", 1009117838, true));
							if ( ! (haxe.lang.Runtime.eq(scaleX.toDynamic(), 1)) ) {
								haxe.lang.Runtime.setField(outAsset, "scaleX", 1009117838, scaleX.toDynamic());
							}
							
							haxe.lang.Null<double> scaleY = haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(asset, "scaleY", 1009117839, true));
							if ( ! (haxe.lang.Runtime.eq(scaleY.toDynamic(), 1)) ) {
								haxe.lang.Runtime.setField(outAsset, "scaleY", 1009117839, scaleY.toDynamic());
							}
							
							haxe.lang.Null<double> rotation = haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(asset, "rotation", 143015230, true));
							if ( ! (haxe.lang.Runtime.eq(rotation.toDynamic(), 0)) ) {
								haxe.lang.Runtime.setField(outAsset, "rotation", 143015230, rotation.toDynamic());
							}
							
							// getColor receives the v23[0] flag along with the colour field. A
							// result of 4294967295 (all 32 bits set) is treated as the default and
							// not written. Backgrounds and instances use the same rule.
							double color = global::live.yy.YyRoomTools.getColor(haxe.lang.Runtime.getField(asset, "colour", 1183238220, true), this.v23[0]);
							if ((color != 4.294967295E+09)) {
								haxe.lang.Runtime.setField(outAsset, "color", 1247572323, ((double) (color) ));
							}
							
							// A present animationSpeed other than 1 becomes animationFPS, with
							// animationSpeedType set to an empty string. Otherwise the asset's own
							// animationFPS and animationSpeedType are copied, but only when
							// userdefined_animFPS is true. An animationSpeed of exactly 1 also
							// falls through to that second check.
							if (( haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(asset, "animationSpeed", 294463971, true)).hasValue && ( ! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(asset, "animationSpeed", 294463971, true), 1)) ) )) {
								haxe.lang.Runtime.setField(outAsset, "animationFPS", 707047237, haxe.lang.Runtime.getField(asset, "animationSpeed", 294463971, true));
								haxe.lang.Runtime.toString(haxe.lang.Runtime.setField(outAsset, "animationSpeedType", 900560445, ((object) ("") )));
							}
							else {
								if (haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(asset, "userdefined_animFPS", 160823991, true)).value) {
									haxe.lang.Runtime.setField(outAsset, "animationFPS", 707047237, haxe.lang.Runtime.getField(asset, "animationFPS", 707047237, true));
									haxe.lang.Runtime.toString(haxe.lang.Runtime.setField(outAsset, "animationSpeedType", 900560445, ((object) (haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(asset, "animationSpeedType", 900560445, true))) )));
								}
								
							}
							
							assets.push(outAsset);
						}
						
					}
					
				}
				
				// Writing the new array back here is what makes the in-place edit visible, since
				// the loop only built a separate array.
				haxe.lang.Runtime.setField(assetLayer, "assets", 1275283587, assets);
				return ((object) (finishLayer.__hx_invoke1_o(((double) (0) ), assetLayer)) );
			}
			
			// Unlike the asset branch, the background output is a new object, so only the fields
			// copied below survive into it.
			if (global::System.String.Equals(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(layer, "modelName", 557206164, true)), "GMRBackgroundLayer", global::System.StringComparison.Ordinal)) {
				object bgLayer = layer;
				object outBg = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
				string bgSprite = haxe.lang.Runtime.toString(this.getResName.__hx_invoke1_o(((double) (0) ), haxe.lang.Runtime.getField(bgLayer, "spriteId", 969467712, true)));
				// hasSprite serves as the default for both tiling flags below.
				bool hasSprite = ( ! (( bgSprite == null )) );
				if ((bgSprite != default(string))) {
					haxe.lang.Runtime.toString(haxe.lang.Runtime.setField(outBg, "sprite", 1133894661, ((object) (bgSprite) )));
				}
				
				haxe.lang.Null<double> bgX = haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(bgLayer, "x", 120, true));
				if ( ! (haxe.lang.Runtime.eq(bgX.toDynamic(), 0)) ) {
					haxe.lang.Runtime.setField(outBg, "x", 120, bgX.toDynamic());
				}
				
				haxe.lang.Null<double> bgY = haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(bgLayer, "y", 121, true));
				if ( ! (haxe.lang.Runtime.eq(bgY.toDynamic(), 0)) ) {
					haxe.lang.Runtime.setField(outBg, "y", 121, bgY.toDynamic());
				}
				
				haxe.lang.Null<bool> htiled = haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(bgLayer, "htiled", 626164750, true));
				// A tiling flag is written only when it differs from hasSprite. With a sprite,
				// htiled true is omitted and false is written; without a sprite, htiled false is
				// omitted and true is written.
				if ( ! (haxe.lang.Runtime.eq(htiled.toDynamic(), hasSprite)) ) {
					haxe.lang.Runtime.setField(outBg, "htiled", 626164750, htiled.toDynamic());
				}
				
				haxe.lang.Null<bool> vtiled = haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(bgLayer, "vtiled", 1045532992, true));
				if ( ! (haxe.lang.Runtime.eq(vtiled.toDynamic(), hasSprite)) ) {
					haxe.lang.Runtime.setField(outBg, "vtiled", 1045532992, vtiled.toDynamic());
				}
				
				haxe.lang.Null<double> hspeed = haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(bgLayer, "hspeed", 377953823, true));
				if ( ! (haxe.lang.Runtime.eq(hspeed.toDynamic(), 0)) ) {
					haxe.lang.Runtime.setField(outBg, "hspeed", 377953823, hspeed.toDynamic());
				}
				
				haxe.lang.Null<double> vspeed = haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(bgLayer, "vspeed", 797322065, true));
				if ( ! (haxe.lang.Runtime.eq(vspeed.toDynamic(), 0)) ) {
					haxe.lang.Runtime.setField(outBg, "vspeed", 797322065, vspeed.toDynamic());
				}
				
				haxe.lang.Null<bool> stretch = haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(bgLayer, "stretch", 1985166853, true));
				// stretch is written only when it is not false.
				if ( ! (haxe.lang.Runtime.eq(stretch.toDynamic(), false)) ) {
					haxe.lang.Runtime.setField(outBg, "stretch", 1985166853, stretch.toDynamic());
				}
				
				// The flag that enables the custom animation fields depends on v23[0]:
				// userdefinedAnimFPS when set, userdefined_animFPS otherwise. The copied fields
				// have the same names in both layouts.
				if (haxe.lang.Null<object>.ofDynamic<bool>(( this.v23[0] ? (haxe.lang.Runtime.getField(bgLayer, "userdefinedAnimFPS", 1071810842, true)) : (haxe.lang.Runtime.getField(bgLayer, "userdefined_animFPS", 160823991, true)) )).value) {
					haxe.lang.Runtime.setField(outBg, "animationFPS", 707047237, haxe.lang.Runtime.getField(bgLayer, "animationFPS", 707047237, true));
					haxe.lang.Runtime.toString(haxe.lang.Runtime.setField(outBg, "animationSpeedType", 900560445, ((object) (haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(bgLayer, "animationSpeedType", 900560445, true))) )));
				}
				
				double bgColor = global::live.yy.YyRoomTools.getColor(haxe.lang.Runtime.getField(bgLayer, "colour", 1183238220, true), this.v23[0]);
				if ((bgColor != 4.294967295E+09)) {
					haxe.lang.Runtime.setField(outBg, "color", 1247572323, ((double) (bgColor) ));
				}
				
				return ((object) (finishLayer.__hx_invoke1_o(((double) (0) ), outBg)) );
			}
			
			// Instances are gathered into a fresh array, and the output layer is a new object
			// holding only that array, so the source layer's other fields are not copied here.
			if (global::System.String.Equals(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(layer, "modelName", 557206164, true)), "GMRInstanceLayer", global::System.StringComparison.Ordinal)) {
				object instLayer = layer;
				global::Array<object> instances = new global::Array<object>(new object[]{});
				int instIndex = 0;
				global::Array<object> srcInstances = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (haxe.lang.Runtime.getField(instLayer, "instances", 1260028734, true)) ))) );
				while (( instIndex < srcInstances.length )) {
					object inst = srcInstances[instIndex];
					++instIndex;
					// Ignored instances are skipped entirely: they produce no output entry, no
					// creation-order rename and no physics record.
					if ( ! (haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(inst, "ignore", 315144466, true)).value) ) {
						string objectRef = default(string);
						string objectName = default(string);
						// With v23[0] set, objectId is an object whose name serves both as the
						// reference for getObject and as the display name.
						if (this.v23[0]) {
							objectRef = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(inst, "objectId", 53226618, true), "name", 1224700491, true));
							objectName = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(inst, "objectId", 53226618, true), "name", 1224700491, true));
						}
						else {
							objectRef = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(inst, "objId", 714210226, true));
							// In the older format objId must be resolved through getResName to
							// get the display name. The raw objId is still kept in objectRef for
							// getObject.
							objectName = haxe.lang.Runtime.toString(this.getResName.__hx_invoke1_o(((double) (0) ), objectRef));
						}
						
						string instId = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(inst, "id", 23515, true));
						string instName = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(inst, "name", 1224700491, true));
						object outInst = default(object);
						double instX = haxe.lang.Runtime.getField_f(inst, "x", 120, true);
						double instY = haxe.lang.Runtime.getField_f(inst, "y", 121, true);
						// The hashes passed to DynamicObject must match the field names they pair
						// with, in this case obj, name, x and y. The hashed names stay in
						// ascending order within each array, matching the layout of the other
						// objects built in this file.
						outInst = ((object) (new haxe.lang.DynamicObject(new int[]{5541879, 1224700491}, new object[]{objectName, instName}, new int[]{120, 121}, new double[]{instX, instY})) );
						// In the other layout, each handled instance's id is replaced by its name
						// in the creation order list. For example, list [a1, b2] with id b2 and
						// name inst_B becomes [a1, inst_B]. An id missing from the list is only
						// logged, and the list is left unchanged.
						if ( ! (this.v23[0]) ) {
							int orderIndex = instanceCreationOrderIDs[0].indexOf(instId, default(haxe.lang.Null<int>));
							if ((orderIndex >= 0)) {
								instanceCreationOrderIDs[0][orderIndex] = instName;
							}
							else {
								global::System.Console.Out.WriteLine(((object) (haxe.lang.Runtime.concat(( (instId == null) ? ("null") : (instId) ), " is not in instanceCreationOrderIDs")) ));
							}
							
						}
						
						// Instance fields use the same defaults as assets: rotation 0, scales 1,
						// imageIndex 0 and imageSpeed 1 are left out, and anything else is copied
						// as read.
						if ( ! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(inst, "rotation", 143015230, true), 0)) ) {
							haxe.lang.Runtime.setField(outInst, "rotation", 143015230, haxe.lang.Runtime.getField(inst, "rotation", 143015230, true));
						}
						
						if ( ! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(inst, "scaleX", 1009117838, true), 1)) ) {
							haxe.lang.Runtime.setField(outInst, "scaleX", 1009117838, haxe.lang.Runtime.getField(inst, "scaleX", 1009117838, true));
						}
						
						if ( ! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(inst, "scaleY", 1009117839, true), 1)) ) {
							haxe.lang.Runtime.setField(outInst, "scaleY", 1009117839, haxe.lang.Runtime.getField(inst, "scaleY", 1009117839, true));
						}
						
						double instColor = global::live.yy.YyRoomTools.getColor(haxe.lang.Runtime.getField(inst, "colour", 1183238220, true), this.v23[0]);
						if ((instColor != 4.294967295E+09)) {
							haxe.lang.Runtime.setField(outInst, "color", 1247572323, ((double) (instColor) ));
						}
						
						if ( ! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(inst, "imageIndex", 1239572919, true), 0)) ) {
							haxe.lang.Runtime.setField(outInst, "imageIndex", 1239572919, haxe.lang.Runtime.getField(inst, "imageIndex", 1239572919, true));
						}
						
						if ( ! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(inst, "imageSpeed", 221732396, true), 1)) ) {
							haxe.lang.Runtime.setField(outInst, "imageSpeed", 221732396, haxe.lang.Runtime.getField(inst, "imageSpeed", 221732396, true));
						}
						
						// A physics record is built only once per object name. Later instances of
						// the same object find it already in phyData[0] and skip the getObject
						// call.
						if (( this.savePhysics && ( ! (global::Reflect.hasField(((object) (this.phyData[0]) ), ((string) (objectName) ))) ) )) {
							object physics = ((object) (new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{})) );
							object obj = this.getObject.__hx_invoke1_o(((double) (0) ), objectRef);
							// An object without physics gets a record of just physicsObject = false.
							// Only a physics object has its physics* fields copied.
							if ( ! (haxe.lang.Runtime.toBool(haxe.lang.Runtime.getField(obj, "physicsObject", 537819878, true))) ) {
								haxe.lang.Runtime.toBool(haxe.lang.Runtime.setField(physics, "physicsObject", 537819878, ((object) (false) )));
							}
							else {
								int fieldIndex = 0;
								// Every field of the object whose name starts with physics is
								// copied, whatever its value.
								global::Array<string> fields = global::Reflect.fields(((object) (obj) ));
								while (( fieldIndex < fields.length )) {
									string fieldName = fields[fieldIndex];
									++fieldIndex;
									if (fieldName.StartsWith("physics")) {
										global::Reflect.setField(((object) (physics) ), ((string) (fieldName) ), ((object) (global::Reflect.field(((object) (obj) ), ((string) (fieldName) )))) );
									}
									
								}
								
							}
							
							global::Reflect.setField(((object) (this.phyData[0]) ), ((string) (objectName) ), ((object) (physics) ));
						}
						
						global::Array<object> props = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (haxe.lang.Runtime.getField(inst, "properties", 1628371955, true)) ))) );
						// A null or empty properties list adds no propertyCode. Otherwise each
						// property's expression is appended in order; a property whose getPropExpr
						// call throws is logged with its contents and skipped, and the rest still
						// run. propertyCode is therefore written even when some or all entries
						// failed.
						if (( ( props != default(object) ) && ( (props.length > 0) ) )) {
							string propertyCode = "";
							int propIndex = 0;
							while (( propIndex < props.length )) {
								object prop = props[propIndex];
								++propIndex;
								try {
									propertyCode = ((string) (haxe.lang.Runtime.concat(propertyCode, haxe.lang.Runtime.toString(this.getPropExpr.__hx_invoke3_o(((double) (0) ), haxe.lang.Runtime.getField(prop, "propertyId", 1629161360, true), ((double) (0) ), haxe.lang.Runtime.getField(prop, "objectId", 53226618, true), ((double) (0) ), haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(prop, "value", 834174833, true)))))) );
								}
								catch (global::System.Exception caughtException) {
									// Storing the caught exception and unwrapping it through
									// haxe.Exception.caught gives the thrown value that goes into
									// the log message.
									haxe.NativeStackTrace.@exception = caughtException;
									object error = ((object) (haxe.Exception.caught(((object) (caughtException) )).unwrap()) );
									string message = ((string) (haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Couldn\'t retrieve field ", global::Std.@string(((object) (prop) ))), ": "), global::Std.@string(((object) (error))))) );
									global::System.Console.Out.WriteLine(((object) (message) ));
								}
								
							}
							
							haxe.lang.Runtime.toString(haxe.lang.Runtime.setField(outInst, "propertyCode", 531199010, ((object) (propertyCode) )));
						}
						
						// With v23[0] set, creation code is read from
						// InstanceCreationCode_<name>.gml, for example
						// InstanceCreationCode_inst_A.gml, and only when hasCreationCode is true.
						// Otherwise the file named in creationCodeFile is read for every kept
						// instance. In both cases a null or empty result leaves creationCode out.
						if (this.v23[0]) {
							if (haxe.lang.Null<object>.ofDynamic<bool>(haxe.lang.Runtime.getField(inst, "hasCreationCode", 1607830374, true)).value) {
								string code = haxe.lang.Runtime.toString(this.readCodeFile.__hx_invoke1_o(((double) (0) ), haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("InstanceCreationCode_", haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(inst, "name", 1224700491, true))), ".gml")));
								if (( ( code != null ) && ( ! (global::System.String.Equals(code, "", global::System.StringComparison.Ordinal)) ) )) {
									haxe.lang.Runtime.toString(haxe.lang.Runtime.setField(outInst, "creationCode", 2019909868, ((object) (code) )));
								}
								
							}
							
						}
						else {
							string fileCode = haxe.lang.Runtime.toString(this.readCodeFile.__hx_invoke1_o(((double) (0) ), haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(inst, "creationCodeFile", 398147976, true))));
							if (( ( fileCode != null ) && ( ! (global::System.String.Equals(fileCode, "", global::System.StringComparison.Ordinal)) ) )) {
								haxe.lang.Runtime.toString(haxe.lang.Runtime.setField(outInst, "creationCode", 2019909868, ((object) (fileCode) )));
							}
							
						}
						
						// Instances are pushed in source order, minus the ignored ones.
						instances.push(outInst);
					}
					
				}
				
				object outLayer = new haxe.lang.DynamicObject(new int[]{1260028734}, new object[]{instances}, new int[]{}, new double[]{});
				return ((object) (finishLayer.__hx_invoke1_o(((double) (0) ), outLayer)) );
			}
			
			// A plain layer adds no fields of its own; finishLayer receives an empty object.
			if (global::System.String.Equals(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(layer, "modelName", 557206164, true)), "GMRLayer", global::System.StringComparison.Ordinal)) {
				return finishLayer.__hx_invoke1_o(((double) (0) ), new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{}));
			}
			
			// Tiles are rebuilt as a flat buffer of four low-byte-first bytes per cell, deflated
			// by csDeflate and stored as Base64 in TileSerialiseDataZL. The TileSerialiseData slot
			// is set to null, and SerialiseWidth and SerialiseHeight are carried over.
			if (global::System.String.Equals(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(layer, "modelName", 557206164, true)), "GMRTileLayer", global::System.StringComparison.Ordinal)) {
				object tileLayer = layer;
				object tileData = default(object);
				int width;
				int height;
				width = ((int) (haxe.lang.Runtime.getField_f(haxe.lang.Runtime.getField(tileLayer, "tiles", 271908229, true), "SerialiseWidth", 52220127, true)) );
				height = ((int) (haxe.lang.Runtime.getField_f(haxe.lang.Runtime.getField(tileLayer, "tiles", 271908229, true), "SerialiseHeight", 1818847982, true)) );
				tileData = ((object) (new haxe.lang.DynamicObject(new int[]{262089059}, new object[]{null}, new int[]{52220127, 1818847982}, new double[]{((double) (width) ), ((double) (height) )})) );
				global::Array<double> compressed = ((global::Array<double>) (global::Array<object>.__hx_cast<double>(((global::Array) (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(tileLayer, "tiles", 271908229, true), "TileCompressedData", 2106989369, true)) ))) );
				global::haxe.io.Bytes bytes = default(global::haxe.io.Bytes);
				// TileCompressedData is used when present; only when it is null is the
				// uncompressed TileSerialiseData read.
				if ((compressed != default(object))) {
					// The buffer holds width times height cells of 4 bytes each, so a 10 by 8
					// layer gets 320 bytes. The decoded runs must not exceed that many cells,
					// since each cell writes at tileIndex times 4.
					bytes = global::haxe.io.Bytes.alloc(( ( ((int) (haxe.lang.Runtime.getField_f(haxe.lang.Runtime.getField(tileLayer, "tiles", 271908229, true), "SerialiseWidth", 52220127, true)) ) * ((int) (haxe.lang.Runtime.getField_f(haxe.lang.Runtime.getField(tileLayer, "tiles", 271908229, true), "SerialiseHeight", 1818847982, true)) ) ) * 4 ));
					int readPos = 0;
					int tileIndex = 0;
					int compressedLength = compressed.length;
					while (( readPos < compressedLength )) {
						// Each run starts with a count. A negative count -n means the next value
						// is repeated n times; a count n of zero or more means the next n values
						// are copied one by one. For example, [-3, 7, 2, 1, 4] yields the cells 7,
						// 7, 7, 1, 4.
						int runLength = ((int) (compressed[readPos++]) );
						if ((runLength < 0)) {
							double runValue = compressed[readPos++];
							int rep = 0;
							int repCount = -(runLength);
							while (( rep < repCount )) {
								++rep;
								int offset = tileIndex++ * 4;
								// Values of 2^31 or more are reduced by 2^31 before the int cast,
								// which keeps the cast in range, and the removed bit is restored
								// as bit 7 of the top byte. Either path writes the value's 32 bits
								// low byte first: 2147483653 becomes 05 00 00 80, and 5 becomes 05
								// 00 00 00.
								if ((runValue >= 2147483648.0)) {
									int tile = ((int) ((runValue - 2147483648.0)) );
									bytes.b[offset] = ((byte) (((sbyte) (tile))) );
									bytes.b[(offset + 1)] = ((byte) (((int) ((((uint) (tile)) >> 8)) )) );
									bytes.b[(offset + 2)] = ((byte) (((int) ((((uint) (tile)) >> 16)) )) );
									bytes.b[(offset + 3)] = ((byte) (((int) ((( ((uint) (tile)) >> 24 ) | 128)) )) );
								}
								else {
									int tile = ((int) (runValue) );
									bytes.b[offset] = ((byte) (((sbyte) (tile))) );
									bytes.b[(offset + 1)] = ((byte) (((int) ((((uint) (tile)) >> 8)) )) );
									bytes.b[(offset + 2)] = ((byte) (((int) ((((uint) (tile)) >> 16)) )) );
									bytes.b[(offset + 3)] = ((byte) (((int) ((((uint) (tile)) >> 24)) )) );
								}
								
							}
							
						}
						else {
							// In a literal run, each of the next runLength values fills one cell,
							// so readPos and tileIndex advance together.
							int copied = 0;
							int copyCount = runLength;
							while (( copied < copyCount )) {
								++copied;
								double tileValue = compressed[readPos++];
								int offset = tileIndex++ * 4;
								// The same 2^31 split as in the repeat case, applied to each
								// literal value.
								if ((tileValue >= 2147483648.0)) {
									int tile = ((int) ((tileValue - 2147483648.0)) );
									bytes.b[offset] = ((byte) (((sbyte) (tile))) );
									bytes.b[(offset + 1)] = ((byte) (((int) ((((uint) (tile)) >> 8)) )) );
									bytes.b[(offset + 2)] = ((byte) (((int) ((((uint) (tile)) >> 16)) )) );
									bytes.b[(offset + 3)] = ((byte) (((int) ((( ((uint) (tile)) >> 24 ) | 128)) )) );
								}
								else {
									int tile = ((int) (tileValue) );
									bytes.b[offset] = ((byte) (((sbyte) (tile))) );
									bytes.b[(offset + 1)] = ((byte) (((int) ((((uint) (tile)) >> 8)) )) );
									bytes.b[(offset + 2)] = ((byte) (((int) ((((uint) (tile)) >> 16)) )) );
									bytes.b[(offset + 3)] = ((byte) (((int) ((((uint) (tile)) >> 24)) )) );
								}
								
							}
							
						}
						
					}
					
				}
				else {
					// Uncompressed data has one value per cell, so the buffer size comes from its
					// length rather than from SerialiseWidth and SerialiseHeight.
					global::Array<double> serialised = ((global::Array<double>) (global::Array<object>.__hx_cast<double>(((global::Array) (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(tileLayer, "tiles", 271908229, true), "TileSerialiseData", 262089059, true)) ))) );
					bytes = global::haxe.io.Bytes.alloc(( serialised.length * 4 ));
					int pos = 0;
					int count = serialised.length;
					while (( pos < count )) {
						int index = pos++;
						double tileValue = serialised[index];
						int offset = ( index * 4 );
						// The same 2^31 split as for compressed runs, with the cell offset taken
						// directly from the array index.
						if ((tileValue >= 2147483648.0)) {
							int tile = ((int) ((tileValue - 2147483648.0)) );
							bytes.b[offset] = ((byte) (((sbyte) (tile))) );
							bytes.b[(offset + 1)] = ((byte) (((int) ((((uint) (tile)) >> 8)) )) );
							bytes.b[(offset + 2)] = ((byte) (((int) ((((uint) (tile)) >> 16)) )) );
							bytes.b[(offset + 3)] = ((byte) (((int) ((( ((uint) (tile)) >> 24 ) | 128)) )) );
						}
						else {
							int tile = ((int) (tileValue) );
							bytes.b[offset] = ((byte) (((sbyte) (tile))) );
							bytes.b[(offset + 1)] = ((byte) (((int) ((((uint) (tile)) >> 8)) )) );
							bytes.b[(offset + 2)] = ((byte) (((int) ((((uint) (tile)) >> 16)) )) );
							bytes.b[(offset + 3)] = ((byte) (((int) ((((uint) (tile)) >> 24)) )) );
						}
						
					}
					
				}
				
				string encoded = default(string);
				// An empty buffer, from a zero width or height or from empty data, skips
				// compression and leaves TileSerialiseDataZL null.
				if ((bytes.length > 0)) {
					object deflated = this.csDeflate.__hx_invoke1_o(((double) (0) ), ((object) (bytes) ));
					encoded = ((string) (global::haxe.crypto.Base64.encode(((global::haxe.io.Bytes) (deflated) ), default(haxe.lang.Null<bool>))) );
				}
				
				haxe.lang.Runtime.toString(haxe.lang.Runtime.setField(tileData, "TileSerialiseDataZL", 348575445, ((object) (encoded) )));
				
				haxe.lang.Null<double> tileX = haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(tileLayer, "x", 120, true));
				haxe.lang.Null<double> tileY = haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(tileLayer, "y", 121, true));
				object outTile = default(object);
				// The tileset reference is resolved through getResName to a name, the same way
				// sprite and object references are resolved.
				string tilesetName = haxe.lang.Runtime.toString(this.getResName.__hx_invoke1_o(((double) (0) ), haxe.lang.Runtime.getField(tileLayer, "tilesetId", 1918727727, true)));
				// The output holds x, y, the rebuilt tile data and the tileset name; the source
				// tile layer's other fields are not carried over.
				outTile = ((object) (new haxe.lang.DynamicObject(new int[]{120, 121, 271908229, 1167294772}, new object[]{tileX.toDynamic(), tileY.toDynamic(), tileData, tilesetName}, new int[]{}, new double[]{})) );
				return ((object) (finishLayer.__hx_invoke1_o(((double) (0) ), outTile)) );
			}
			
			// When v23[0] is set, the returned layer still carries the modelName rewrite and the
			// deleted resourceType from the top of this method.
			return layer;
		}
		
		
	}
}
