CREATE TABLE ConfigTable (Id int PRIMARY KEY, Payload text);
