create table sl_Comment(id integer primary key, u1 text, u2 text, u3 text, u4 text, audit text);
