-- Local database of the scoring program (SQLite). MyModule creates judges.db from this file
-- beside the exe when the database is missing.

-- Contestants: 数据1..数据8 are the display fields, 照片 the photo.
CREATE TABLE 选手信息 (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    序号 INTEGER,
    数据1 TEXT,
    数据2 TEXT,
    数据3 TEXT,
    数据4 TEXT,
    数据5 TEXT,
    数据6 TEXT,
    数据7 TEXT,
    数据8 TEXT,
    照片 BLOB
);

-- Judges: 打分器编码 is the keypad id, 分数占比 the weight of the judge's score.
CREATE TABLE 评委信息 (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    序号 INTEGER,
    评委姓名 TEXT,
    打分器编码 TEXT,
    分数占比 DOUBLE DEFAULT 1,
    备注 TEXT,
    照片 BLOB
);

-- Rounds (环节): 别名 is the name shown on screen, 分数占比 the weight of the round.
CREATE TABLE 环节设置 (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    环节名称 TEXT,
    别名 TEXT,
    分数占比 DOUBLE DEFAULT 1
);

-- Numbers are declared DOUBLE: SQLite gives them REAL affinity (a text "9" is stored as 9.0) and
-- Mono.Data.Sqlite reads them as System.Double (a column declared REAL comes back as Single).

-- One judge's score for one contestant in one round.
CREATE TABLE 分数 (
    选手 INTEGER,
    评委 INTEGER,
    环节 INTEGER,
    分数 DOUBLE
);

-- One contestant's result in one round.
CREATE TABLE 成绩 (
    选手 INTEGER,
    环节 INTEGER,
    最高分 DOUBLE,
    最低分 DOUBLE,
    分数 DOUBLE
);

-- Background images of the display screens, by id 1..8.
CREATE TABLE 系统设置 (
    id INTEGER PRIMARY KEY,
    照片 BLOB
);
INSERT INTO 系统设置 (id) VALUES (1), (2), (3), (4), (5), (6), (7), (8);

-- Every contestant with the sum of their round results (0 when there are none).
CREATE VIEW 最后得分 AS
SELECT a.id, a.数据1, a.数据2, a.数据3, a.数据4, a.数据5, a.数据6, a.数据7, a.数据8,
       (SELECT TOTAL(b.分数) FROM 成绩 b WHERE b.选手 = a.id) AS 最后得分
FROM 选手信息 a;
