-- 샘플코드역본: sample text with word codes after the words, written for this program.
CREATE TABLE bible (book INTEGER, chapter INTEGER, verse INTEGER, btext TEXT);
CREATE TABLE phrase (k INTEGER, ot TEXT, nt TEXT);
INSERT INTO phrase VALUES
 (0, '하나님이<WH430> 땅을<WH776> 보셨다<WH7200>.', '하나님이<WG2316> 생명을<WG2222> 주셨다<WG1325>.'),
 (1, '하나님이<WH430> 빛을<WH216> 비추셨다<WH215>.', '하나님의<WG2316> 빛이<WG5457> 비쳤다<WG5316>.'),
 (2, '처음에<WH7225> 하나님이<WH430> 지으셨다<WH1254>.', '말씀이<WG3056> 하나님과<WG2316> 함께 계셨다.'),
 (3, '물이<WH4325> 땅<WH776> 위에 흘렀다.', '사랑이<WG26> 생명을<WG2222> 이루었다.');
CREATE TABLE chapters (b INTEGER, c INTEGER, m INTEGER);
INSERT INTO chapters VALUES (1, 1, 31), (1, 2, 25), (40, 1, 25), (43, 3, 36), (66, 22, 21);
WITH RECURSIVE v(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM v WHERE n < 36)
INSERT INTO bible SELECT b, c, n, CASE WHEN b < 40 THEN ot ELSE nt END FROM v, chapters, phrase WHERE n <= m AND k = n % 4;
-- 코드 H12와 H123: 전체 표시로만 찾아져야 한다.
UPDATE bible SET btext = '아버지가<WH12> 형제와<WH123> 길을 떠났다.' WHERE book = 1 AND chapter = 2 AND verse = 4;
UPDATE bible SET btext = '형제가<WH123> 돌아왔다.' WHERE book = 1 AND chapter = 2 AND verse = 5;
DROP TABLE phrase;
DROP TABLE chapters;
