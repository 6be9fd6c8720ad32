-- Stand-in for the suite's task tables (not the maker's schema): what the stand-in screens in
-- stubs/Melvinix/Forms write. SQLite dialect; run for every branch database.

-- Tasks (MelvinixTasks.frmTask): a task for a document (TransactionType, TransactionNumber), for a
-- user and an additional recipient.
CREATE TABLE Tasks (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    TransactionType NVARCHAR(20), TransactionNumber NVARCHAR(50), Name NVARCHAR(100),
    Subject NVARCHAR(200) NOT NULL, Notes NVARCHAR(1000),
    AssignedTo NVARCHAR(50) NOT NULL, AdditionalRecipient NVARCHAR(50),
    CreatedBy NVARCHAR(50) NOT NULL, CreatedDate DATETIME NOT NULL, DueDate DATETIME,
    Completed BIT NOT NULL DEFAULT 0);
