-- Stand-in for the fire-alarm panel: records one signal from the alarm point whose code is :code,
-- as a fire record and an open alarm record of the point's type, at the current time.
CREATE TEMP TABLE Signal AS
SELECT hex(randomblob(4)) || '-' || hex(randomblob(2)) || '-' || hex(randomblob(2)) || '-' || hex(randomblob(2))
           || '-' || hex(randomblob(6)) AS Id,
       ClientId, Id AS ClientNodeId, RecordType, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime') AS CreationTime
FROM FireClientNodes WHERE Code = :code;
INSERT INTO FireRecords (Id, ClientId, ClientNodeId, RecordType, CreationTime) SELECT * FROM Signal;
INSERT INTO FireAlertRecords (Id, ClientId, ClientNodeId, RecordType, CreationTime, IsClosed) SELECT *, 0 FROM Signal;
