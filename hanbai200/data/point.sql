-- point.mdb (svpath): point settings and point slips
-- Empty tables; columns in the order of the code's creators (cl_table.cs, SplashForm.cs upgrades).
-- Starting rows are written by the program's first-start setup.

-- no creator: f_dread/f_dwrite (clfun.cs)
CREATE TABLE han_kihonpoint (
  項目 VARCHAR(50) COLLATE NOCASE,
  データ VARCHAR(200) COLLATE NOCASE,
  更新日 INTEGER
);
-- no creator: order of the trn copy (ReceiveFileHelper.4.cs:508), insert at SalesReceiptImporter.cs:2294
CREATE TABLE pointmei (
  データー区分 SMALLINT,
  伝票区分 SMALLINT,
  データー最終更新日時 VARCHAR(14) COLLATE NOCASE,
  処理日付 INTEGER,
  ポイント伝票番号 INTEGER,
  顧客番号 VARCHAR(40) COLLATE NOCASE,
  ポイント数 INTEGER,
  対象システム売買番号 INTEGER,
  入力端末 VARCHAR(20) COLLATE NOCASE,
  備考 VARCHAR(40) COLLATE NOCASE
);
