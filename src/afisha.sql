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

create table afisha (
    Nazvanie nvarchar(100),
    Deta nvarchar(100),
    vrema nvarchar(100),
    Stoimost nvarchar(100)
);

insert into afisha(Nazvanie, Deta, vrema, Stoimost) values
    (N'Концерт симфонического оркестра', N'20.12.2026', N'19:00', N'1500'),
    (N'Новогодний спектакль', N'27.12.2026', N'12:00', N'800'),
    (N'Хоккейный матч', N'10.01.2027', N'17:30', N'1200');
