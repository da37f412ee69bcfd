-- 원전분해: sample parsing text written for this program ([word]<code>@parsing # meaning*).
CREATE TABLE bible (book INTEGER, chapter INTEGER, verse INTEGER, btext TEXT);
CREATE TABLE phrase (k INTEGER, ot TEXT, nt TEXT);
INSERT INTO phrase VALUES
 (0, '[אֱלֹהִים]<WH430>@명사 남성 복수 # 하나님*[אֶרֶץ]<WH776>@명사 여성 단수 # 땅*', '[θεός]<WG2316>@명사 주격 단수 # 하나님*[ζωή]<WG2222>@명사 주격 단수 # 생명*'),
 (1, '[אוֹר]<WH216>@명사 남성 단수 # 빛*[אֱלֹהִים]<WH430>@명사 남성 복수 # 하나님*', '[φῶς]<WG5457>@명사 주격 단수 # 빛*[λόγος]<WG3056>@명사 주격 단수 # 말씀*');
CREATE TABLE chapters (b INTEGER, c INTEGER, m INTEGER);
INSERT INTO chapters VALUES (1, 1, 31), (1, 2, 25), (40, 1, 25), (43, 3, 36), (66, 22, 21);
WITH RECURSIVE v(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM v WHERE n < 36)
INSERT INTO bible SELECT b, c, n, CASE WHEN b < 40 THEN ot ELSE nt END FROM v, chapters, phrase WHERE n <= m AND k = n % 2;
DROP TABLE phrase;
DROP TABLE chapters;
