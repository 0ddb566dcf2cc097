-- Printing (PrintR3, PrintToolCore): the mail server the prints are sent through (ReckonerReferences' MailSend reads
-- PrefId -> PrefName of t_company_pref_master): an SMTP server on this machine, port 2525, no SSL.
-- The print data itself (common/getPrintData of stubs/Server/PrintServer.cs) reads the document
-- tables of 30_documents.sql.

insert into t_company_pref_master (PrefId, PrefName, Value, PrefDesc) values
  ('EmaiHost', '127.0.0.1', '127.0.0.1', 'Mail server (SMTP host)'),
  ('EmailPort', '2525', '2525', 'Mail server port'),
  ('EmailFrom', 'print@ireckoner.localhost', 'print@ireckoner.localhost', 'Sender of mailed prints'),
  ('EmaiHostUser', 'iReckoner', 'iReckoner', 'Sender name'),
  ('EmaiHostPassword', '', '', 'Mail server password'),
  ('EmailSSL', 'false', 'false', 'Mail server uses SSL')
on duplicate key update PrefName = values(PrefName), Value = values(Value);
