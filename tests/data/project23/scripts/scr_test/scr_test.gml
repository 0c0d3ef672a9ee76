#macro GRAVITY 0.5
#macro Release:GRAVITY 0.25
enum State { idle, walk = 5, jump }
globalvar score_total;

/// @param a
/// @param b
function scr_add(a, b) {
	return a + b;
}

function scr_live(n) {
	if (live_call(n)) return live_result;
	return n * 2;
}
