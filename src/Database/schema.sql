-- The program's database (SQLite). DatabaseHelper runs this file once, when the database file does
-- not exist yet. Text columns compare without case, as on SQL Server.

-- ===== Sign-in, company and year (issue 2) =====
CREATE TABLE usertable (
    code TEXT COLLATE NOCASE PRIMARY KEY,
    username TEXT COLLATE NOCASE NOT NULL,
    pass_word TEXT COLLATE NOCASE,
    usergroup TEXT COLLATE NOCASE,
    SHOW_ICON_PANEL INTEGER DEFAULT 0
);
CREATE TABLE COMPANY (
    CODE TEXT COLLATE NOCASE PRIMARY KEY,
    NAME TEXT COLLATE NOCASE,
    ADD1 TEXT COLLATE NOCASE, ADD2 TEXT COLLATE NOCASE, ADD3 TEXT COLLATE NOCASE,
    CITY TEXT COLLATE NOCASE, STATE TEXT COLLATE NOCASE, STATECODE TEXT COLLATE NOCASE,
    PIN TEXT COLLATE NOCASE, GSTIN TEXT COLLATE NOCASE,
    PHONEA TEXT COLLATE NOCASE, PHONEB TEXT COLLATE NOCASE, PHONEC TEXT COLLATE NOCASE,
    EMAIL TEXT COLLATE NOCASE, USERGROUP TEXT COLLATE NOCASE
);
CREATE TABLE YEARMAS (
    YEARDESC TEXT COLLATE NOCASE PRIMARY KEY,
    SHORTDESC TEXT COLLATE NOCASE,
    SDATE DATETIME NOT NULL,
    EDATE DATETIME NOT NULL
);
CREATE TABLE menu_master (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    headmenu TEXT COLLATE NOCASE, menuname TEXT COLLATE NOCASE, submenu TEXT COLLATE NOCASE,
    realname TEXT COLLATE NOCASE, formclass TEXT COLLATE NOCASE, formcaption TEXT COLLATE NOCASE,
    menuno INTEGER DEFAULT 0
);
CREATE TABLE userright (
    usercode TEXT COLLATE NOCASE, usergroup TEXT COLLATE NOCASE, menuno INTEGER,
    ynmenushow INTEGER DEFAULT 0, ynadd INTEGER DEFAULT 0, ynedit INTEGER DEFAULT 0, yndelete INTEGER DEFAULT 0
);
CREATE TABLE FAVOURITES (
    USERCODE TEXT COLLATE NOCASE, FORMNAME TEXT COLLATE NOCASE, CAPTION TEXT COLLATE NOCASE
);

-- ===== Reports (issue 4) =====
-- Report layouts (.frx bytes): one row per name and user group (REPORTUPLOADER); rows without a
-- group (BOOKINGREG, BILTYCOMM) serve every group.
CREATE TABLE IF NOT EXISTS Reports (
    ReportName TEXT COLLATE NOCASE NOT NULL,
    Description TEXT COLLATE NOCASE,
    ReportFile BLOB,
    UploadedOn DATETIME,
    UploadedBy TEXT COLLATE NOCASE,
    usergroup TEXT COLLATE NOCASE,
    LastUpdated DATETIME
);

-- ===== Sync queue (issue 5) =====
CREATE TABLE SYNC_QUEUE (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    FirmCode INTEGER,
    EventType TEXT COLLATE NOCASE,
    Endpoint TEXT COLLATE NOCASE,
    JsonPayload TEXT,
    Attempts INTEGER NOT NULL DEFAULT 0,
    CreatedAt DATETIME DEFAULT (datetime('now','localtime'))
);

-- ===== Masters (issue 6) =====

-- ===== Sales invoices (issue 7) =====

-- ===== Payment register, covering letter, packing wages, WhatsApp (issue 8) =====

-- ===== Purchase (issue 9) =====

-- ===== Financial (issue 10) =====

-- ===== GST e-invoice / e-way (issue 11) =====

-- ===== Job process (issue 12) =====

-- ===== Rows a new install needs to sign in =====
INSERT INTO usertable (code, username, pass_word, usergroup, SHOW_ICON_PANEL) VALUES ('ADMIN00001', 'ADMIN', 'admin', 'ADMIN', 0);
INSERT INTO COMPANY (CODE, NAME, ADD1, CITY, STATE, STATECODE, GSTIN, USERGROUP)
    VALUES ('01', 'DEMO TEXTILES', 'MAIN ROAD', 'SURAT', 'GUJARAT', '24', '24AAAAA0000A1Z5', 'ADMIN');
-- The first user may use the screens that check rights (user master 7, account group 114, manual sales bill 304).
INSERT INTO userright (usercode, usergroup, menuno, ynmenushow, ynadd, ynedit, yndelete) VALUES
    ('ADMIN00001', 'ADMIN', 7, 1, 1, 1, 1), ('ADMIN00001', 'ADMIN', 114, 1, 1, 1, 1), ('ADMIN00001', 'ADMIN', 304, 1, 1, 1, 1);
INSERT INTO YEARMAS (YEARDESC, SHORTDESC, SDATE, EDATE) VALUES ('2026-2027', '26-27', '2026-04-01 00:00:00', '2027-03-31 00:00:00');
