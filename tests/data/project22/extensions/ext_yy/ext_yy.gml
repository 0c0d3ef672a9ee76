#define ext_clamp
return min(argument0, EXT_LIMIT);
