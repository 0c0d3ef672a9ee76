if (live_call()) return live_result;
x += GRAVITY;
