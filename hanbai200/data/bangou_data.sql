-- bangou_data.mdb (svpath): number counters
-- Empty tables; columns in the order of the code's creators (cl_table.cs, SplashForm.cs upgrades).
-- Starting rows are written by the program's first-start setup.

-- mst_system.8.cs:409 (番号作成登録_DB作成)
CREATE TABLE bangou (
  番号名 VARCHAR(20) COLLATE NOCASE,
  値 VARCHAR(20) COLLATE NOCASE,
  更新日 INTEGER
);

CREATE INDEX bangou_index_01 ON bangou (番号名);
