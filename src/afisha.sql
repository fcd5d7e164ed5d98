create table Registeraf (
    Name nvarchar(100),
    Familia nvarchar(100),
    Otchestvo nvarchar(100),
    Telephone nvarchar(100),
    E_mail nvarchar(100),
    Gorod nvarchar(100),
    Login nvarchar(100),
    Password nvarchar(100)
);

create table sorevnov (
    nom_b nvarchar(100),
    Nazvanie nvarchar(100),
    Deta nvarchar(100),
    Stoimost nvarchar(100),
    vrema nvarchar(100),
    rad nvarchar(100),
    mesto nvarchar(100),
    elit_m nvarchar(100)
);
