-- A few Gulf of Mexico lease blocks for 001 (BlockOffsetComputation), loaded by create.sh: three areas
-- (two Louisiana South, BPROJ 3; one Texas South Central, BPROJ 1), blocks of NAD27 lat/lon vertices
-- (closed rings, clockwise from the north-west corner; 191A is a partial block), and one more block
-- dataset, INTELLEX.SHIP_SHOAL_LBI/_LBV, holding two of them.
set role intellex;

insert into rensanor.gulf_mexico_lbd (areacode, maxlon, minlon, maxlat, minlat, bproj, bunit) values
  ('17710', -91.0, -91.2, 28.96, 28.8, 3, 1),
  ('17720', -90.3, -90.5, 28.76, 28.6, 3, 1),
  ('42040', -94.6, -94.8, 29.06, 28.9, 1, 1);

insert into rensanor.gulf_mexico_lbi (areacode, lbnum, lbext, refnum) values
  ('17710', 176, null, 1),
  ('17710', 177, null, 2),
  ('17710', 190, null, 3),
  ('17710', 191, 'A', 4),
  ('17720', 50, null, 5),
  ('17720', 51, null, 6),
  ('42040', 300, null, 7),
  ('42040', 301, null, 8);

insert into rensanor.gulf_mexico_lbv (refnum, ptnum, lat, lon) values
  (1, 1, 28.96, -91.2), (1, 2, 28.96, -91.15), (1, 3, 28.92, -91.15), (1, 4, 28.92, -91.2), (1, 5, 28.96, -91.2),
  (2, 1, 28.96, -91.15), (2, 2, 28.96, -91.1), (2, 3, 28.92, -91.1), (2, 4, 28.92, -91.15), (2, 5, 28.96, -91.15),
  (3, 1, 28.92, -91.2), (3, 2, 28.92, -91.15), (3, 3, 28.88, -91.15), (3, 4, 28.88, -91.2), (3, 5, 28.92, -91.2),
  (4, 1, 28.92, -91.15), (4, 2, 28.92, -91.1), (4, 3, 28.9, -91.1), (4, 4, 28.88, -91.12), (4, 5, 28.88, -91.15), (4, 6, 28.92, -91.15),
  (5, 1, 28.76, -90.5), (5, 2, 28.76, -90.45), (5, 3, 28.72, -90.45), (5, 4, 28.72, -90.5), (5, 5, 28.76, -90.5),
  (6, 1, 28.76, -90.45), (6, 2, 28.76, -90.4), (6, 3, 28.72, -90.4), (6, 4, 28.72, -90.45), (6, 5, 28.76, -90.45),
  (7, 1, 29.06, -94.8), (7, 2, 29.06, -94.75), (7, 3, 29.02, -94.75), (7, 4, 29.02, -94.8), (7, 5, 29.06, -94.8),
  (8, 1, 29.06, -94.75), (8, 2, 29.06, -94.7), (8, 3, 29.02, -94.7), (8, 4, 29.02, -94.75), (8, 5, 29.06, -94.75);

create table intellex.ship_shoal_lbi as select * from rensanor.gulf_mexico_lbi where refnum in (1, 2);
create table intellex.ship_shoal_lbv as select * from rensanor.gulf_mexico_lbv where refnum in (1, 2);
