-- Velrevex: the property (onbreferans 3200, 26_onburo_tanim.sql) the hotel's room types belong to.
-- The earlier files seed the room types before the property and leave them without one, so the
-- screens that count the selected property's rooms and stays (FrmHotelStatus: occupancy and room
-- states, with all properties selected) found none.
UPDATE odakonum SET onbreferansid = 3200 WHERE onbreferansid IS NULL;
