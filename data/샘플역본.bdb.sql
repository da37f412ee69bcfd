-- 샘플역본: sample bible text written for this program (not a translation).
CREATE TABLE bible (book INTEGER, chapter INTEGER, verse INTEGER, btext TEXT);
CREATE TABLE phrase (k INTEGER, t TEXT);
INSERT INTO phrase VALUES
 (0, '사람들이 모여 감사의 노래를 불렀다.'),
 (1, '빛이 어둠 가운데 비치니 빛을 따라 사람들이 길을 보았다.'),
 (2, '말씀이 사람들 가운데 머물며 생명을 전하였다.'),
 (3, '땅과 바다와 하늘이 저마다 제자리를 찾았다.'),
 (4, '그가 사랑으로 백성을 돌보고 평화를 주었다.'),
 (5, '물이 흘러 들판을 적시고 나무에 열매가 맺혔다.'),
 (6, '빛과 말씀이 함께 있으니 기쁨이 가득하였다.');
CREATE TABLE chapters (b INTEGER, c INTEGER, m INTEGER);
INSERT INTO chapters VALUES (1, 1, 31), (1, 2, 25), (40, 1, 25), (43, 3, 36), (66, 22, 21);
WITH RECURSIVE v(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM v WHERE n < 36)
INSERT INTO bible SELECT b, c, n, t FROM v, chapters, phrase WHERE n <= m AND k = n % 7;
-- 창세기 1장의 몇 절은 이 역본에 없다 ("없음." 줄로 보인다).
DELETE FROM bible WHERE book = 1 AND chapter = 1 AND verse IN (11, 12, 13, 30, 31);
DROP TABLE phrase;
DROP TABLE chapters;
