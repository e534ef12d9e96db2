-- trn_denset01.mdb: the first slip and invoice layouts, as a layout package that the start
-- (SplashForm 伝票ファイル追加処理) merges into set_den_data and set_den_data_trn and then deletes.
-- install.sh builds it with set_den_data.sql (the table) followed by this file (the rows).
-- Layout numbers are the defaults the print code falls back to: 1 売上伝票 (データー区分 1),
-- 3 受注伝票 (2), 5 請求書 (3), 7 見積書 (4). Row 行番号 0 holds the paper; every row holds the headings (【%見出%】 reads them from its own row);
-- 種類 0 rows are text (全体用紙向 = alignment L/C/R), 商品行数 n places detail line n.
CREATE TABLE kind (データー区分 SMALLINT, 番号 SMALLINT, 名 VARCHAR(40), 控 VARCHAR(40), 返品 VARCHAR(40));
INSERT INTO kind VALUES (1, 1, '売上伝票', '売上伝票（控）', '返品伝票'), (2, 3, '受注伝票', '受注伝票（控）', '受注伝票'),
	(3, 5, '請求書', '請求書（控）', '請求書'), (4, 7, '御見積書', '御見積書（控）', '御見積書');
INSERT INTO set_den_print (データー区分, 伝票印刷設定番号, 伝票種類名, 削除, 行番号, 種類, 全体用紙サイズ, 全体用紙向, セット枚数, 商品行数,
	見出売掛本伝, 見出現金本伝, 見出売掛返品本伝, 見出現金返品本伝, 見出売掛控伝, 見出現金控伝, 見出売掛返品控伝, 見出現金返品控伝, 見出請求書, 見出受領書, ２枚目印刷フラグ, 最大文字数)
	SELECT データー区分, 番号, 名, 0, 0, 0, 'A4', 'tate', 1, 0, 名, 名, 返品, 返品, 控, 控, 返品, 返品, '請求書', '受領書', 0, 0 FROM kind;
CREATE TABLE item (区分 SMALLINT, 表示内容 VARCHAR(80), STX位置 DOUBLE, STY位置 DOUBLE, ENX位置 DOUBLE, 揃 VARCHAR(4), サイズ INTEGER);
INSERT INTO item VALUES
	(0, '【%見出%】', 20, 12, 190, 'C', 16),
	(0, '【%ページ数%】', 170, 12, 190, 'R', 9),
	(0, '【%J事業所名%】', 120, 40, 190, 'L', 11),
	(0, '【%J住所１%】', 120, 45, 190, 'L', 9),
	(0, '【%J電話番号%】', 120, 49, 190, 'L', 9),
	(0, '商品番号', 20, 60, 50, 'L', 9),
	(0, '商品名', 52, 60, 120, 'L', 9),
	(0, '数量', 122, 60, 140, 'R', 9),
	(0, '単価', 142, 60, 165, 'R', 9),
	(0, '金額', 167, 60, 190, 'R', 9),
	(1, '【%取引先名%】', 20, 28, 110, 'L', 12),
	(1, '【%取引日付%】', 120, 28, 190, 'L', 10),
	(1, '【%売買番号%】', 120, 33, 190, 'L', 10),
	(1, '小計', 122, 210, 165, 'R', 10),
	(1, '【%合小計%】', 167, 210, 190, 'R', 10),
	(1, '消費税', 122, 216, 165, 'R', 10),
	(1, '【%合小計消費税%】', 167, 216, 190, 'R', 10),
	(1, '合計', 122, 222, 165, 'R', 11),
	(1, '【%合税込小計%】', 167, 222, 190, 'R', 11),
	(3, '【%M正式名%】', 20, 28, 110, 'L', 12),
	(3, '【%請求日付%】', 120, 28, 190, 'L', 10),
	(3, '【%請求書番号%】', 120, 33, 190, 'L', 10),
	(3, '前回請求額', 20, 200, 55, 'R', 9), (3, '【%締前残%】', 20, 205, 55, 'R', 10),
	(3, 'ご入金額', 57, 200, 90, 'R', 9), (3, '【%締入金%】', 57, 205, 90, 'R', 10),
	(3, 'お買上額', 92, 200, 125, 'R', 9), (3, '【%締売上%】', 92, 205, 125, 'R', 10),
	(3, '消費税', 127, 200, 155, 'R', 9), (3, '【%締消費税%】', 127, 205, 155, 'R', 10),
	(3, '今回請求額', 157, 200, 190, 'R', 9), (3, '【%締末残%】', 157, 205, 190, 'R', 11),
	(4, '【%商品番号%】', 20, 0, 50, 'L', 9),
	(4, '【%商品名%】', 52, 0, 120, 'L', 9),
	(4, '【%数量%】', 122, 0, 140, 'R', 9),
	(4, '【%表示単価%】', 142, 0, 165, 'R', 9),
	(4, '【%表示小計%】', 167, 0, 190, 'R', 9);
-- 区分 0: every layout; 1: the slips (not the invoice); 3: the invoice; 4: one detail line (15 a page).
WITH RECURSIVE line(n) AS (SELECT 0 UNION ALL SELECT n + 1 FROM line WHERE n < 15)
INSERT INTO set_den_print (データー区分, 伝票印刷設定番号, 伝票種類名, 削除, 行番号, 種類, 表示内容, STX位置, STY位置, ENX位置, ENＹ位置, 色, サイズ, 全体用紙向, セット枚数, 商品行数,
	見出売掛本伝, 見出現金本伝, 見出売掛返品本伝, 見出現金返品本伝, 見出売掛控伝, 見出現金控伝, 見出売掛返品控伝, 見出現金返品控伝, 見出請求書, 見出受領書, ２枚目印刷フラグ, 最大文字数)
	SELECT k.データー区分, k.番号, k.名, 0, row_number() OVER (PARTITION BY k.番号 ORDER BY line.n, i.rowid), 0, i.表示内容, i.STX位置,
		i.STY位置 + 7 * line.n + (i.区分 = 4) * 60, i.ENX位置, i.STY位置 + 7 * line.n + (i.区分 = 4) * 60 + 5, '黒', i.サイズ, i.揃, 1, line.n,
		名, 名, 返品, 返品, 控, 控, 返品, 返品, '請求書', '受領書', 0, 0
	FROM kind k, item i, line
	WHERE (line.n = 0 AND (i.区分 = 0 OR (i.区分 = 1 AND k.データー区分 <> 3) OR (i.区分 = 3 AND k.データー区分 = 3))) OR (line.n > 0 AND i.区分 = 4);
DROP TABLE kind;
DROP TABLE item;
