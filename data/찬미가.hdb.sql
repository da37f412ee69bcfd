-- 찬미가 sample: one row for every chapter (hymns 1..759, readings 760..859), written for this program.
CREATE TABLE hymnal (chapter INTEGER, title TEXT, htext TEXT);
WITH RECURSIVE v(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM v WHERE n < 859)
INSERT INTO hymnal SELECT n,
 CASE WHEN n <= 759 THEN '샘플 찬미 ' || n ELSE '샘플 교독문 ' || n END,
 CASE WHEN n > 759 THEN '(인도) 빛 가운데 걸어가자<br>(회중) 말씀을 따라 살아가자<br>'
      WHEN n % 3 = 0 THEN '1. 아침 빛이 밝아 오니<br>기쁨으로 노래하세<br><br>2. 빛 되신 이를 따라<br>빛 가운데 걸어가세<br>'
      WHEN n % 3 = 1 THEN '1. 감사의 노래 부르며<br>말씀 앞에 모이세<br><br>2. 평화의 길을 따라<br>함께 걸어가세<br>'
      ELSE '1. 들판에 물이 흐르고<br>열매가 맺히네<br><br>2. 사랑으로 돌보시니<br>감사하며 노래하세<br>' END
 FROM v;
