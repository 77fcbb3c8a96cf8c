create table EmailList(Category, Title, Content, CreatedBy, CreatedTime datetime, Status, "To");
create table SubscribeAD(Email, Status);
