hp = 3;
