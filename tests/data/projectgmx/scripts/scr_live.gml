if (live_call(argument0)) return live_result;
return argument0 * 2;
