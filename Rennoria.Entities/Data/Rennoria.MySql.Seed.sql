-- Rennoria seed rows for MySQL/MariaDB, run after Rennoria.MySql.sql.
-- The first administrator account of the client's login window: employee account "admin", password "admin".
INSERT IGNORE INTO `Employee` (`ID`, `Name`, `Account`, `Password`, `IsEnabled`, `OnBusiness`, `Overtime`, `ManagedType`)
VALUES ('a0000000-0000-0000-0000-000000000001', '系统管理员', 'admin', 'admin', 1, 0, 0, 0);
