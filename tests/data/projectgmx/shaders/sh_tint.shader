float4 main(float4 c : COLOR0) : SV_TARGET { return c; }
//######################_==_YOYO_SHADER_MARKER_==_######################@~
float4 main(float4 c : COLOR0) : SV_TARGET { return c * 0.5; }
