-- 샘플주석: sample commentary written for this program.
CREATE TABLE bible (book INTEGER, chapter INTEGER, verse INTEGER, btext TEXT);
CREATE TABLE chapters (b INTEGER, c INTEGER, m INTEGER, name TEXT);
INSERT INTO chapters VALUES (1, 1, 31, '창세기'), (1, 2, 25, '창세기'), (40, 1, 25, '마태복음'), (43, 3, 36, '요한복음'), (66, 22, 21, '요한계시록');
WITH RECURSIVE v(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM v WHERE n < 36)
INSERT INTO bible SELECT b, c, n, name || ' ' || c || '장 ' || n || '절 해설: 앞 절과 이어 읽으며 빛과 말씀의 뜻을 살펴본다.'
 FROM v, chapters WHERE n <= m AND n % 3 = 1;
DROP TABLE chapters;
