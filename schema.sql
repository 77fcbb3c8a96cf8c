create table EmailList(Category, Content, CreatedBy, CreatedTime datetime, Status, "To");
create table SubscribeAD(Email, Status);
