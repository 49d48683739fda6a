/* COUNTRY_I, which Button1 of WebForm1.aspx calls: stores a country and its currency. */
set term ^ ;
create or alter procedure COUNTRY_I (COUNTRY varchar(15), CURRENCY varchar(10))
as
begin
  insert into COUNTRY (COUNTRY, CURRENCY) values (:COUNTRY, :CURRENCY);
end^
set term ; ^
commit;
