attribute vec3 in_Position;
void main() { gl_Position = vec4(in_Position, 1.0); }
//######################_==_YOYO_SHADER_MARKER_==_######################@~
void main() { gl_FragColor = vec4(1.0); }
