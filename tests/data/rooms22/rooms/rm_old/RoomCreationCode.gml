room_speed = 30;
