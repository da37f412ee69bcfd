-- SampleText: sample bible text written for this program (not a translation).
CREATE TABLE bible (book INTEGER, chapter INTEGER, verse INTEGER, btext TEXT);
CREATE TABLE phrase (k INTEGER, t TEXT);
INSERT INTO phrase VALUES
 (0, 'The people gathered and sang a song of thanks.'),
 (1, 'A light shone in the dark, and by that light the people saw the road.'),
 (2, 'The word stayed among the people and carried life.'),
 (3, 'Land and sea and sky each found their place.'),
 (4, 'He cared for the people with love and gave them peace.'),
 (5, 'Water ran over the fields and the trees bore fruit.');
CREATE TABLE chapters (b INTEGER, c INTEGER, m INTEGER);
INSERT INTO chapters VALUES (1, 1, 31), (1, 2, 25), (40, 1, 25), (43, 3, 36), (66, 22, 21);
WITH RECURSIVE v(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM v WHERE n < 36)
INSERT INTO bible SELECT b, c, n, t FROM v, chapters, phrase WHERE n <= m AND k = n % 6;
DROP TABLE phrase;
DROP TABLE chapters;
