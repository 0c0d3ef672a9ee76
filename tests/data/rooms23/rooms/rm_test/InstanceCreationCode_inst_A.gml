speed = 2;
