-- 새찬송가 sample: one row for every chapter (hymns 1..645, empty 646..700, readings 701..837), written for this program.
CREATE TABLE hymnal (chapter INTEGER, title TEXT, htext TEXT);
WITH RECURSIVE v(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM v WHERE n < 837)
INSERT INTO hymnal SELECT n,
 CASE WHEN n <= 645 THEN '샘플 찬송 ' || n WHEN n <= 700 THEN '(빈 장)' ELSE '샘플 교독문 ' || n END,
 CASE WHEN n > 700 THEN '(인도) 빛 가운데 걸어가자<br>(회중) 말씀을 따라 살아가자<br>'
      WHEN n > 645 THEN ''
      WHEN n % 2 = 0 THEN '1. 새 아침 빛을 주시니<br>기뻐 찬송하세<br><br>2. 빛 되신 이를 따라<br>빛 가운데 걸어가세<br>'
      ELSE '1. 감사의 노래 부르며<br>말씀 앞에 모이세<br><br>2. 평화의 길을 따라<br>함께 걸어가세<br>' END
 FROM v;
