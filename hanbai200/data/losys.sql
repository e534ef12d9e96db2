-- losys.mdb (lopath): this PC's settings
-- Empty tables; columns in the order of the code's creators (cl_table.cs, SplashForm.cs upgrades).
-- Starting rows are written by the program's first-start setup.

-- no creator: f_dread/f_dwrite (clfun.cs)
CREATE TABLE losystem (
  項目 VARCHAR(50) COLLATE NOCASE,
  データ VARCHAR(200) COLLATE NOCASE,
  更新日 INTEGER
);
