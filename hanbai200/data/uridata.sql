-- uridata.mdb (svpath): masters, slips and settings (han_kihon)
-- Empty tables; columns in the order of the code's creators (cl_table.cs, SplashForm.cs upgrades).
-- Starting rows are written by the program's first-start setup.

-- cl_table.cs:633, then 更新日 and 検索電話番号 (upgrade 11061201, SplashForm.cs:1714)
CREATE TABLE kokyaku (
  システム番号 INTEGER,
  バーコード番号 VARCHAR(50) COLLATE NOCASE,
  顧客番号 VARCHAR(40) COLLATE NOCASE,
  ソート番号 VARCHAR(40) COLLATE NOCASE,
  付加番号１ VARCHAR(40) COLLATE NOCASE,
  付加番号２ VARCHAR(40) COLLATE NOCASE,
  顧客名 VARCHAR(100) COLLATE NOCASE,
  フリガナ VARCHAR(100) COLLATE NOCASE,
  正式名 VARCHAR(100) COLLATE NOCASE,
  法人区分 VARCHAR(20) COLLATE NOCASE,
  郵便番号 VARCHAR(10) COLLATE NOCASE,
  県名 VARCHAR(16) COLLATE NOCASE,
  住所１ VARCHAR(100) COLLATE NOCASE,
  住所２ VARCHAR(100) COLLATE NOCASE,
  代表者１ VARCHAR(60) COLLATE NOCASE,
  代表者１役職 VARCHAR(60) COLLATE NOCASE,
  電話番号 VARCHAR(20) COLLATE NOCASE,
  ＦＡＸ番号 VARCHAR(20) COLLATE NOCASE,
  メールアドレス VARCHAR(100) COLLATE NOCASE,
  ホームページ VARCHAR(100) COLLATE NOCASE,
  担当者 VARCHAR(60) COLLATE NOCASE,
  敬称 VARCHAR(10) COLLATE NOCASE,
  従業員数 INTEGER,
  本店表示番号 VARCHAR(40) COLLATE NOCASE,
  本店社名 VARCHAR(100) COLLATE NOCASE,
  本店郵便番号 VARCHAR(10) COLLATE NOCASE,
  本店県名 VARCHAR(16) COLLATE NOCASE,
  本店住所１ VARCHAR(100) COLLATE NOCASE,
  本店住所２ VARCHAR(100) COLLATE NOCASE,
  本店電話番号 VARCHAR(20) COLLATE NOCASE,
  本店ＦＡＸ番号 VARCHAR(20) COLLATE NOCASE,
  本店担当部署 VARCHAR(60) COLLATE NOCASE,
  本店担当者 VARCHAR(60) COLLATE NOCASE,
  本店敬称 VARCHAR(10) COLLATE NOCASE,
  販売方法 TINYINT,
  締日 TINYINT,
  消費税区分 TINYINT,
  消費税端数 TINYINT,
  消費税計算 TINYINT,
  サイト TINYINT,
  支払日 TINYINT,
  基本支払方法 TINYINT,
  振込口座 INTEGER,
  請求表示番号 VARCHAR(40) COLLATE NOCASE,
  請求名称 VARCHAR(100) COLLATE NOCASE,
  請求郵便番号 VARCHAR(10) COLLATE NOCASE,
  請求県名 VARCHAR(16) COLLATE NOCASE,
  請求住所１ VARCHAR(100) COLLATE NOCASE,
  請求住所２ VARCHAR(100) COLLATE NOCASE,
  請求電話番号 VARCHAR(20) COLLATE NOCASE,
  請求ＦＡＸ番号 VARCHAR(20) COLLATE NOCASE,
  請求担当者 VARCHAR(60) COLLATE NOCASE,
  請求敬称 VARCHAR(10) COLLATE NOCASE,
  請求メールアドレス VARCHAR(100) COLLATE NOCASE,
  担当社員 VARCHAR(40) COLLATE NOCASE,
  請求書タイプ INTEGER,
  売上伝票タイプ INTEGER,
  受注伝票タイプ INTEGER,
  見積書タイプ INTEGER,
  資本金 INTEGER,
  第１グループ TINYINT,
  第２グループ TINYINT,
  第３グループ TINYINT,
  担当事業所 INTEGER,
  更新日 INTEGER,
  検索電話番号 VARCHAR(20) COLLATE NOCASE
);
-- SplashForm.cs:871 (upgrade 10010201)
CREATE TABLE syouhin (
  システム番号 INTEGER,
  商品番号 VARCHAR(40) COLLATE NOCASE,
  ソート番号 VARCHAR(40) COLLATE NOCASE,
  商品名 VARCHAR(100) COLLATE NOCASE,
  フリガナ VARCHAR(100) COLLATE NOCASE,
  バーコード番号 VARCHAR(50) COLLATE NOCASE,
  販売単価税抜 DOUBLE,
  販売単価税込 DOUBLE,
  仕入単価税抜 DOUBLE,
  仕入単価税込 DOUBLE,
  税区分 TINYINT,
  税率 SMALLINT,
  販売単位 VARCHAR(10) COLLATE NOCASE,
  在庫管理 TINYINT,
  基準数量 DOUBLE,
  備考番号１ INTEGER,
  備考番号２ INTEGER,
  基本仕入先番号 VARCHAR(40) COLLATE NOCASE,
  ポイント対象 TINYINT,
  備考表示項目 VARCHAR(100) COLLATE NOCASE,
  第１グループ TINYINT,
  第２グループ TINYINT,
  第３グループ TINYINT,
  最高在庫 DOUBLE,
  最低在庫 DOUBLE,
  画像1 VARCHAR(200) COLLATE NOCASE,
  画像2 VARCHAR(200) COLLATE NOCASE,
  画像3 VARCHAR(200) COLLATE NOCASE,
  更新日 INTEGER,
  セット商品 TINYINT
);
-- cl_table.cs:1057 + 更新日
CREATE TABLE syain (
  システム番号 INTEGER,
  社員番号 VARCHAR(40) COLLATE NOCASE,
  ソート番号 VARCHAR(40) COLLATE NOCASE,
  社員名 VARCHAR(40) COLLATE NOCASE,
  フリガナ VARCHAR(40) COLLATE NOCASE,
  郵便番号 VARCHAR(10) COLLATE NOCASE,
  県名 VARCHAR(16) COLLATE NOCASE,
  住所１ VARCHAR(100) COLLATE NOCASE,
  住所２ VARCHAR(100) COLLATE NOCASE,
  電話番号 VARCHAR(20) COLLATE NOCASE,
  ＦＡＸ番号 VARCHAR(20) COLLATE NOCASE,
  携帯番号 VARCHAR(20) COLLATE NOCASE,
  メールアドレス VARCHAR(100) COLLATE NOCASE,
  性別 TINYINT,
  誕生日 INTEGER,
  入社日 INTEGER,
  第１グループ TINYINT,
  第２グループ TINYINT,
  第３グループ TINYINT,
  バーコード番号 VARCHAR(50) COLLATE NOCASE,
  更新日 INTEGER
);
-- cl_table.cs:1321, then 更新日 and 検索電話番号 (upgrade 11061201, SplashForm.cs:1716)
CREATE TABLE siiresaki (
  システム番号 INTEGER,
  仕入先番号 VARCHAR(40) COLLATE NOCASE,
  ソート番号 VARCHAR(40) COLLATE NOCASE,
  仕入先名 VARCHAR(100) COLLATE NOCASE,
  フリガナ VARCHAR(100) COLLATE NOCASE,
  正式名 VARCHAR(100) COLLATE NOCASE,
  郵便番号 VARCHAR(10) COLLATE NOCASE,
  県名 VARCHAR(16) COLLATE NOCASE,
  住所１ VARCHAR(100) COLLATE NOCASE,
  住所２ VARCHAR(100) COLLATE NOCASE,
  電話番号 VARCHAR(20) COLLATE NOCASE,
  ＦＡＸ番号 VARCHAR(20) COLLATE NOCASE,
  メールアドレス VARCHAR(100) COLLATE NOCASE,
  ホームページ VARCHAR(100) COLLATE NOCASE,
  担当者 VARCHAR(60) COLLATE NOCASE,
  敬称 VARCHAR(10) COLLATE NOCASE,
  購入方法 TINYINT,
  締日 TINYINT,
  消費税区分 TINYINT,
  消費税端数 TINYINT,
  消費税計算 TINYINT,
  サイト TINYINT,
  支払日 TINYINT,
  基本支払方法 TINYINT,
  振込銀行名 VARCHAR(70) COLLATE NOCASE,
  振込口座番号 VARCHAR(50) COLLATE NOCASE,
  第１グループ TINYINT,
  第２グループ TINYINT,
  第３グループ TINYINT,
  バーコード番号 VARCHAR(50) COLLATE NOCASE,
  担当事業所 INTEGER,
  担当社員 VARCHAR(40) COLLATE NOCASE,
  更新日 INTEGER,
  検索電話番号 VARCHAR(20) COLLATE NOCASE
);
-- cl_table.cs:1464
CREATE TABLE busyo (
  システム番号 INTEGER,
  部署番号 VARCHAR(40) COLLATE NOCASE,
  ソート番号 VARCHAR(40) COLLATE NOCASE,
  部署名 VARCHAR(60) COLLATE NOCASE,
  フリガナ VARCHAR(60) COLLATE NOCASE,
  郵便番号 VARCHAR(10) COLLATE NOCASE,
  県名 VARCHAR(16) COLLATE NOCASE,
  住所１ VARCHAR(100) COLLATE NOCASE,
  住所２ VARCHAR(100) COLLATE NOCASE,
  電話番号 VARCHAR(20) COLLATE NOCASE,
  ＦＡＸ番号 VARCHAR(20) COLLATE NOCASE,
  携帯番号 VARCHAR(20) COLLATE NOCASE,
  メールアドレス VARCHAR(100) COLLATE NOCASE,
  第１グループ TINYINT,
  第２グループ TINYINT,
  第３グループ TINYINT,
  所属部署システム番号 INTEGER
);
-- cl_table.cs + 更新日 (the same for the tables down to houjin)
CREATE TABLE tax (
  システム税率番号 SMALLINT,
  消費税名 VARCHAR(20) COLLATE NOCASE,
  消費税率 DOUBLE,
  更新日 INTEGER
);
CREATE TABLE syou_tani (
  商品単位 VARCHAR(10) COLLATE NOCASE,
  更新日 INTEGER
);
CREATE TABLE han_kihon (
  項目 VARCHAR(50) COLLATE NOCASE,
  データ VARCHAR(200) COLLATE NOCASE,
  更新日 INTEGER
);
CREATE TABLE wareki (
  開始年月日 INTEGER,
  終了年月日 INTEGER,
  和暦名 VARCHAR(10) COLLATE NOCASE,
  略称 VARCHAR(5) COLLATE NOCASE,
  更新日 INTEGER
);
CREATE TABLE kouza (
  システム番号 INTEGER,
  口座名称 VARCHAR(40) COLLATE NOCASE,
  金融機関名 VARCHAR(40) COLLATE NOCASE,
  口座種類 VARCHAR(40) COLLATE NOCASE,
  名義人名 VARCHAR(40) COLLATE NOCASE,
  口座番号 VARCHAR(40) COLLATE NOCASE,
  更新日 INTEGER
);
CREATE TABLE gl (
  区分 TINYINT,
  名称 VARCHAR(40) COLLATE NOCASE,
  GL1 SMALLINT,
  GL2 SMALLINT,
  GL3 SMALLINT,
  更新日 INTEGER
);
CREATE TABLE jigyousyo (
  システム番号 SMALLINT,
  事業所名 VARCHAR(80) COLLATE NOCASE,
  郵便番号 VARCHAR(10) COLLATE NOCASE,
  県名 VARCHAR(16) COLLATE NOCASE,
  住所１ VARCHAR(100) COLLATE NOCASE,
  住所２ VARCHAR(100) COLLATE NOCASE,
  電話番号 VARCHAR(20) COLLATE NOCASE,
  ＦＡＸ番号 VARCHAR(20) COLLATE NOCASE,
  メールアドレス VARCHAR(100) COLLATE NOCASE,
  ホームページ VARCHAR(100) COLLATE NOCASE,
  代表者名 VARCHAR(40) COLLATE NOCASE,
  更新日 INTEGER
);
CREATE TABLE tanka (
  対象取引先番号 VARCHAR(40) COLLATE NOCASE,
  取引先区分 SMALLINT,
  単価区分 SMALLINT,
  対象商品番号 VARCHAR(40) COLLATE NOCASE,
  対象グループ１ SMALLINT,
  対象グループ２ SMALLINT,
  対象グループ３ SMALLINT,
  率額区分 SMALLINT,
  税抜値 DOUBLE,
  税込値 DOUBLE,
  更新日 INTEGER
);
CREATE TABLE bikou (
  備考番号 INTEGER,
  行番号 SMALLINT,
  名称 VARCHAR(30) COLLATE NOCASE,
  表示内容 VARCHAR(60) COLLATE NOCASE,
  更新日 INTEGER
);
CREATE TABLE houjin (
  法人区分 VARCHAR(20) COLLATE NOCASE,
  更新日 INTEGER
);
-- cl_table.cs:2742, then the columns of upgrade 11021501 (SplashForm.cs:1778); order as SalesReceiptImporter.cs writes it
CREATE TABLE urimei (
  データー区分 SMALLINT,
  伝票区分 SMALLINT,
  データー作成日時 VARCHAR(14) COLLATE NOCASE,
  データー最終更新日時 VARCHAR(14) COLLATE NOCASE,
  明細区分 SMALLINT,
  行番号 SMALLINT,
  システム売買番号 INTEGER,
  売買番号 VARCHAR(40) COLLATE NOCASE,
  システム見積番号 INTEGER,
  見積番号 VARCHAR(40) COLLATE NOCASE,
  システム予約番号 INTEGER,
  予約番号 VARCHAR(40) COLLATE NOCASE,
  取引日付 INTEGER,
  請求日付 INTEGER,
  取引先番号 VARCHAR(40) COLLATE NOCASE,
  取引先名 VARCHAR(100) COLLATE NOCASE,
  社員番号 VARCHAR(40) COLLATE NOCASE,
  社員名 VARCHAR(40) COLLATE NOCASE,
  商品番号 VARCHAR(40) COLLATE NOCASE,
  商品名 VARCHAR(100) COLLATE NOCASE,
  単価 DOUBLE,
  単価消費税 DOUBLE,
  数量 DOUBLE,
  小計 DOUBLE,
  小計消費税 DOUBLE,
  税込小計 DOUBLE,
  単位 VARCHAR(10) COLLATE NOCASE,
  備考 VARCHAR(60) COLLATE NOCASE,
  残数 DOUBLE,
  取引方法 SMALLINT,
  計上フラグ SMALLINT,
  その他１ VARCHAR(60) COLLATE NOCASE,
  その他２ VARCHAR(60) COLLATE NOCASE,
  その他３ VARCHAR(60) COLLATE NOCASE,
  その他４ VARCHAR(60) COLLATE NOCASE,
  仕入単価 DOUBLE,
  仕入単価消費税 DOUBLE,
  仕入小計 DOUBLE,
  仕入小計消費税 DOUBLE,
  仕入税込小計 DOUBLE,
  税区分 SMALLINT,
  請求区分 INTEGER,
  入金区分 INTEGER,
  入金時伝票番号 VARCHAR(10) COLLATE NOCASE,
  入金時システム伝票番号 INTEGER,
  消費税固定売上 DOUBLE,
  消費税固定税額 DOUBLE,
  ポイント INTEGER,
  消費税率 DOUBLE,
  消費税固定売上仕 DOUBLE,
  消費税固定税額仕 DOUBLE,
  入力画面 SMALLINT,
  受注数初期 DOUBLE,
  キーコード VARCHAR(10) COLLATE NOCASE,
  セット商品メイン番号 VARCHAR(40) COLLATE NOCASE,
  セット商品数量 DOUBLE,
  POS預かり金 DOUBLE,
  入力端末 VARCHAR(20) COLLATE NOCASE
);
-- as urimei (SplashForm.cs:1780)
CREATE TABLE hamimei (
  データー区分 SMALLINT,
  伝票区分 SMALLINT,
  データー作成日時 VARCHAR(14) COLLATE NOCASE,
  データー最終更新日時 VARCHAR(14) COLLATE NOCASE,
  明細区分 SMALLINT,
  行番号 SMALLINT,
  システム売買番号 INTEGER,
  売買番号 VARCHAR(40) COLLATE NOCASE,
  システム見積番号 INTEGER,
  見積番号 VARCHAR(40) COLLATE NOCASE,
  システム予約番号 INTEGER,
  予約番号 VARCHAR(40) COLLATE NOCASE,
  取引日付 INTEGER,
  請求日付 INTEGER,
  取引先番号 VARCHAR(40) COLLATE NOCASE,
  取引先名 VARCHAR(100) COLLATE NOCASE,
  社員番号 VARCHAR(40) COLLATE NOCASE,
  社員名 VARCHAR(40) COLLATE NOCASE,
  商品番号 VARCHAR(40) COLLATE NOCASE,
  商品名 VARCHAR(100) COLLATE NOCASE,
  単価 DOUBLE,
  単価消費税 DOUBLE,
  数量 DOUBLE,
  小計 DOUBLE,
  小計消費税 DOUBLE,
  税込小計 DOUBLE,
  単位 VARCHAR(10) COLLATE NOCASE,
  備考 VARCHAR(60) COLLATE NOCASE,
  残数 DOUBLE,
  取引方法 SMALLINT,
  計上フラグ SMALLINT,
  その他１ VARCHAR(60) COLLATE NOCASE,
  その他２ VARCHAR(60) COLLATE NOCASE,
  その他３ VARCHAR(60) COLLATE NOCASE,
  その他４ VARCHAR(60) COLLATE NOCASE,
  仕入単価 DOUBLE,
  仕入単価消費税 DOUBLE,
  仕入小計 DOUBLE,
  仕入小計消費税 DOUBLE,
  仕入税込小計 DOUBLE,
  税区分 SMALLINT,
  請求区分 INTEGER,
  入金区分 INTEGER,
  入金時伝票番号 VARCHAR(10) COLLATE NOCASE,
  入金時システム伝票番号 INTEGER,
  消費税固定売上 DOUBLE,
  消費税固定税額 DOUBLE,
  ポイント INTEGER,
  消費税率 DOUBLE,
  消費税固定売上仕 DOUBLE,
  消費税固定税額仕 DOUBLE,
  入力画面 SMALLINT,
  受注数初期 DOUBLE,
  キーコード VARCHAR(10) COLLATE NOCASE,
  セット商品メイン番号 VARCHAR(40) COLLATE NOCASE,
  セット商品数量 DOUBLE,
  POS預かり金 DOUBLE,
  入力端末 VARCHAR(20) COLLATE NOCASE
);
-- cl_table.cs:3529
CREATE TABLE syumei (
  データー区分 SMALLINT,
  伝票区分 SMALLINT,
  データー作成日時 VARCHAR(14) COLLATE NOCASE,
  データー最終更新日時 VARCHAR(14) COLLATE NOCASE,
  明細区分 SMALLINT,
  行番号 SMALLINT,
  システム売買番号 INTEGER,
  売買番号 VARCHAR(40) COLLATE NOCASE,
  システム見積番号 INTEGER,
  見積番号 VARCHAR(40) COLLATE NOCASE,
  システム予約番号 INTEGER,
  予約番号 VARCHAR(40) COLLATE NOCASE,
  取引日付 INTEGER,
  請求日付 INTEGER,
  取引先番号 VARCHAR(40) COLLATE NOCASE,
  取引先名 VARCHAR(100) COLLATE NOCASE,
  社員番号 VARCHAR(40) COLLATE NOCASE,
  社員名 VARCHAR(40) COLLATE NOCASE,
  商品番号 VARCHAR(40) COLLATE NOCASE,
  商品名 VARCHAR(100) COLLATE NOCASE,
  単価 DOUBLE,
  単価消費税 DOUBLE,
  数量 DOUBLE,
  小計 DOUBLE,
  小計消費税 DOUBLE,
  税込小計 DOUBLE,
  単位 VARCHAR(10) COLLATE NOCASE,
  備考 VARCHAR(60) COLLATE NOCASE,
  残数 DOUBLE,
  取引方法 SMALLINT,
  計上フラグ SMALLINT,
  その他１ VARCHAR(60) COLLATE NOCASE,
  その他２ VARCHAR(60) COLLATE NOCASE,
  その他３ VARCHAR(60) COLLATE NOCASE,
  その他４ VARCHAR(60) COLLATE NOCASE,
  仕入単価 DOUBLE,
  仕入単価消費税 DOUBLE,
  仕入小計 DOUBLE,
  仕入小計消費税 DOUBLE,
  仕入税込小計 DOUBLE,
  税区分 SMALLINT,
  請求区分 INTEGER,
  入金区分 INTEGER,
  入金時伝票番号 VARCHAR(10) COLLATE NOCASE,
  入金時システム伝票番号 INTEGER,
  消費税固定売上 DOUBLE,
  消費税固定税額 DOUBLE,
  ポイント INTEGER,
  消費税率 DOUBLE,
  消費税固定売上仕 DOUBLE,
  消費税固定税額仕 DOUBLE,
  入力画面 SMALLINT
);
-- cl_table.cs:3659; 16 columns, filled by position (InvoicePrintForm.3.cs:485)
CREATE TABLE syuuri (
  対象取引先番号 VARCHAR(40) COLLATE NOCASE,
  売上年月 INTEGER,
  締日 SMALLINT,
  売上年月日 INTEGER,
  前繰越額 INTEGER,
  売上 INTEGER,
  消費税 INTEGER,
  合計 INTEGER,
  入金 INTEGER,
  末繰越額 INTEGER,
  本前繰越額 INTEGER,
  本売上 INTEGER,
  本消費税 INTEGER,
  本合計 INTEGER,
  本入金 INTEGER,
  本末繰越額 INTEGER
);
CREATE TABLE syukai (
  対象取引先番号 VARCHAR(40) COLLATE NOCASE,
  売上年月 INTEGER,
  締日 SMALLINT,
  売上年月日 INTEGER,
  前繰越額 INTEGER,
  売上 INTEGER,
  消費税 INTEGER,
  合計 INTEGER,
  入金 INTEGER,
  末繰越額 INTEGER,
  本前繰越額 INTEGER,
  本売上 INTEGER,
  本消費税 INTEGER,
  本合計 INTEGER,
  本入金 INTEGER,
  本末繰越額 INTEGER
);
CREATE TABLE simekanri (
  締年月日 INTEGER,
  締日 SMALLINT,
  区分 SMALLINT
);
-- cl_table.cs:3929 with 金額, 合計 (SalesReceiptImporter.cs zaimei block)
CREATE TABLE zaimei (
  データー区分 SMALLINT,
  伝票区分 SMALLINT,
  データー作成日時 VARCHAR(14) COLLATE NOCASE,
  データー最終更新日時 VARCHAR(14) COLLATE NOCASE,
  在庫伝票番号 INTEGER,
  行番号 SMALLINT,
  処理日付 INTEGER,
  社員番号 VARCHAR(40) COLLATE NOCASE,
  社員名 VARCHAR(40) COLLATE NOCASE,
  商品番号 VARCHAR(40) COLLATE NOCASE,
  商品名 VARCHAR(100) COLLATE NOCASE,
  数量 DOUBLE,
  金額 DOUBLE,
  合計 DOUBLE,
  備考 VARCHAR(20) COLLATE NOCASE
);
-- same as zaimei: INSERT INTO zaimei select * FROM zaimei_trn (mst_system.5.cs:523/539)
CREATE TABLE zaimei_trn (
  データー区分 SMALLINT,
  伝票区分 SMALLINT,
  データー作成日時 VARCHAR(14) COLLATE NOCASE,
  データー最終更新日時 VARCHAR(14) COLLATE NOCASE,
  在庫伝票番号 INTEGER,
  行番号 SMALLINT,
  処理日付 INTEGER,
  社員番号 VARCHAR(40) COLLATE NOCASE,
  社員名 VARCHAR(40) COLLATE NOCASE,
  商品番号 VARCHAR(40) COLLATE NOCASE,
  商品名 VARCHAR(100) COLLATE NOCASE,
  数量 DOUBLE,
  金額 DOUBLE,
  合計 DOUBLE,
  備考 VARCHAR(20) COLLATE NOCASE
);
CREATE TABLE seikyu_no (
  取引先番号 VARCHAR(40) COLLATE NOCASE,
  発行年月日時間 VARCHAR(14) COLLATE NOCASE,
  請求締年月日 INTEGER,
  請求書番号 INTEGER,
  対象システム売買番号 INTEGER,
  請求金額 DOUBLE,
  予備連番 INTEGER
);
-- SplashForm.cs:510, then ポイント計算 (upgrade 11061501, SplashForm.cs:1753)
CREATE TABLE pos_siharai_mst (
  支払方法番号 INTEGER,
  支払名 VARCHAR(40) COLLATE NOCASE,
  更新日付 INTEGER,
  ポイント計算 SMALLINT
);
-- SplashForm.cs:558
CREATE TABLE pos_siharai (
  日付 INTEGER,
  販売区分 SMALLINT,
  システム売買番号 INTEGER,
  行列番号 SMALLINT,
  支払方法番号 INTEGER,
  金額 DOUBLE,
  更新日付 INTEGER
);
-- SplashForm.cs:639
CREATE TABLE siire_set (
  仕入先番号 VARCHAR(40) COLLATE NOCASE,
  商品番号 VARCHAR(40) COLLATE NOCASE,
  発注数量 DOUBLE,
  備考 VARCHAR(60) COLLATE NOCASE,
  更新日付 INTEGER
);
-- SplashForm.cs:1013 (upgrade 10010601)
CREATE TABLE syouhin_set (
  メイン商品番号 VARCHAR(40) COLLATE NOCASE,
  商品番号 VARCHAR(40) COLLATE NOCASE,
  数量 DOUBLE,
  備考 VARCHAR(60) COLLATE NOCASE,
  行番号 TINYINT,
  更新日付 INTEGER
);
-- SplashForm.cs:1042
CREATE TABLE dbuser (
  PCID VARCHAR(40) COLLATE NOCASE
);
-- SplashForm.cs:1537 (upgrade 10050701)
CREATE TABLE submeisai (
  データー区分 SMALLINT,
  対象データー区分 SMALLINT,
  システム伝票番号 INTEGER,
  データー作成日時 VARCHAR(14) COLLATE NOCASE,
  データー最終更新日時 VARCHAR(14) COLLATE NOCASE,
  入力ユーザー INTEGER,
  項目1 VARCHAR(40) COLLATE NOCASE,
  項目2 VARCHAR(40) COLLATE NOCASE,
  項目3 VARCHAR(40) COLLATE NOCASE,
  項目4 VARCHAR(40) COLLATE NOCASE,
  項目5 VARCHAR(40) COLLATE NOCASE,
  項目6 VARCHAR(40) COLLATE NOCASE,
  項目7 VARCHAR(40) COLLATE NOCASE,
  項目8 VARCHAR(40) COLLATE NOCASE,
  項目9 VARCHAR(40) COLLATE NOCASE,
  項目10 VARCHAR(40) COLLATE NOCASE,
  項目101 DOUBLE,
  項目102 DOUBLE,
  項目103 DOUBLE,
  項目104 DOUBLE,
  項目105 DOUBLE
);
-- SplashForm.cs:1365
CREATE TABLE poscd (
  st時間 SMALLINT,
  en時間 SMALLINT,
  曜日 SMALLINT,
  データー作成日時 VARCHAR(14) COLLATE NOCASE,
  データー最終更新日時 VARCHAR(14) COLLATE NOCASE,
  入力ユーザー INTEGER,
  画像ファイル01 VARCHAR(80) COLLATE NOCASE,
  画像ファイル02 VARCHAR(80) COLLATE NOCASE,
  画像ファイル03 VARCHAR(80) COLLATE NOCASE,
  画像ファイル04 VARCHAR(80) COLLATE NOCASE,
  画像ファイル05 VARCHAR(80) COLLATE NOCASE,
  画像ファイル06 VARCHAR(80) COLLATE NOCASE,
  画像ファイル07 VARCHAR(80) COLLATE NOCASE,
  画像ファイル08 VARCHAR(80) COLLATE NOCASE,
  画像ファイル09 VARCHAR(80) COLLATE NOCASE,
  画像ファイル10 VARCHAR(80) COLLATE NOCASE,
  画像ファイル11 VARCHAR(80) COLLATE NOCASE,
  画像ファイル12 VARCHAR(80) COLLATE NOCASE,
  画像ファイル13 VARCHAR(80) COLLATE NOCASE,
  画像ファイル14 VARCHAR(80) COLLATE NOCASE,
  画像ファイル15 VARCHAR(80) COLLATE NOCASE,
  システム番号 INTEGER
);
-- no creator: mst_system.7.cs:392, mst_bikou.cs:1246-1329
CREATE TABLE bikou_komento (
  データー区分 SMALLINT,
  連番 INTEGER,
  初期フラグ SMALLINT,
  表示内容 VARCHAR(60) COLLATE NOCASE,
  更新日 INTEGER
);
-- no creator: bar_print.cs:1362, mst_system.7.cs:361-376
CREATE TABLE bar_print (
  設定名 VARCHAR(50) COLLATE NOCASE,
  縦数 SMALLINT,
  横数 SMALLINT,
  高サイズ DOUBLE,
  幅サイズ DOUBLE,
  上下間隔 DOUBLE,
  左右間隔 DOUBLE,
  印刷位置上から DOUBLE,
  印刷位置左から DOUBLE,
  上余白 DOUBLE,
  左余白 DOUBLE,
  用紙サイズ VARCHAR(40) COLLATE NOCASE,
  更新日 INTEGER
);

CREATE INDEX kokyaku_index_0 ON kokyaku (顧客番号);
CREATE INDEX kokyaku_index_1 ON kokyaku (ソート番号);
CREATE INDEX kokyaku_index_2 ON kokyaku (バーコード番号);
CREATE INDEX kokyaku_index_3 ON kokyaku (顧客名);
CREATE INDEX kokyaku_index_4 ON kokyaku (フリガナ);
CREATE INDEX kokyaku_index_5 ON kokyaku (検索電話番号);
CREATE INDEX siiresaki_index_0 ON siiresaki (仕入先番号);
CREATE INDEX siiresaki_index_1 ON siiresaki (ソート番号);
CREATE INDEX siiresaki_index_2 ON siiresaki (バーコード番号);
CREATE INDEX siiresaki_index_3 ON siiresaki (仕入先名);
CREATE INDEX siiresaki_index_4 ON siiresaki (フリガナ);
CREATE INDEX siiresaki_index_5 ON siiresaki (検索電話番号);
CREATE INDEX syouhin_index_01 ON syouhin (商品番号);
CREATE INDEX syouhin_index_02 ON syouhin (ソート番号);
CREATE INDEX syouhin_index_03 ON syouhin (商品名);
CREATE INDEX syouhin_index_04 ON syouhin (バーコード番号);
CREATE INDEX syouhin_index_05 ON syouhin (フリガナ);
CREATE INDEX urimei_index_0 ON urimei (データー区分);
CREATE INDEX urimei_index_1 ON urimei (データー最終更新日時);
CREATE INDEX urimei_index_2 ON urimei (明細区分);
CREATE INDEX urimei_index_3 ON urimei (システム売買番号);
CREATE INDEX urimei_index_4 ON urimei (システム見積番号);
CREATE INDEX urimei_index_5 ON urimei (システム予約番号);
CREATE INDEX urimei_index_6 ON urimei (取引日付);
CREATE INDEX urimei_index_7 ON urimei (請求日付);
CREATE INDEX urimei_index_8 ON urimei (取引先番号);
CREATE INDEX urimei_index_9 ON urimei (社員番号);
CREATE INDEX urimei_index_10 ON urimei (商品番号);
CREATE INDEX hamimei_index_0 ON hamimei (データー区分);
CREATE INDEX hamimei_index_1 ON hamimei (データー最終更新日時);
CREATE INDEX hamimei_index_2 ON hamimei (明細区分);
CREATE INDEX hamimei_index_3 ON hamimei (システム売買番号);
CREATE INDEX hamimei_index_4 ON hamimei (システム見積番号);
CREATE INDEX hamimei_index_5 ON hamimei (システム予約番号);
CREATE INDEX hamimei_index_6 ON hamimei (取引日付);
CREATE INDEX hamimei_index_7 ON hamimei (請求日付);
CREATE INDEX hamimei_index_8 ON hamimei (取引先番号);
CREATE INDEX hamimei_index_9 ON hamimei (社員番号);
CREATE INDEX hamimei_index_10 ON hamimei (商品番号);
CREATE INDEX pos_siharai_index_pri ON pos_siharai (システム売買番号);
CREATE INDEX siire_set_index_pri ON siire_set (仕入先番号);
CREATE INDEX siire_set_index_pri2 ON siire_set (商品番号);
CREATE INDEX syouhin_set_index_pri ON syouhin_set (メイン商品番号);
CREATE INDEX submeisai_index_pri01 ON submeisai (対象データー区分);
CREATE INDEX submeisai_index_pri02 ON submeisai (システム伝票番号);
CREATE INDEX submeisai_index_pri03 ON submeisai (項目101);
CREATE INDEX submeisai_index_pri04 ON submeisai (項目102);
CREATE INDEX submeisai_index_pri05 ON submeisai (項目103);
CREATE INDEX submeisai_index_pri06 ON submeisai (項目104);
CREATE INDEX submeisai_index_pri07 ON submeisai (項目105);
CREATE INDEX poscd_index_pri01 ON poscd (st時間);
CREATE INDEX poscd_index_pri02 ON poscd (en時間);
