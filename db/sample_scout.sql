-- Look-ups for 003 (PriraDex), loaded by create.sh: the scout areas of the sample lease blocks (their
-- area codes in GULF_MEXICO_LBI) and a few EGI operators, as the example scout file names them.
set role intellex;

insert into intellex.pipearea (scout_area, minblock, maxblock, blockext, sccode, areacode, acode) values
  ('SS', 1, 300, null, 'SS', '17710', 'SSA'),
  ('EI', 1, 400, null, 'EI', '17720', 'EIA'),
  ('GA', 1, 500, null, 'GA', '42040', 'GAA');

insert into intellex.egi_operators (code, operator) values
  (100, 'GULF OFFSHORE OPERATING CO'),
  (200, 'DELTA PETROLEUM CORP'),
  (300, 'TEXAS SHELF ENERGY INC');
