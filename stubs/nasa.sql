-- Stand-in for the in-house framework's users table, read by CLS_USUARIO (stubs/NASA).
CREATE TABLE IF NOT EXISTS usuarios (
    login    varchar(50) PRIMARY KEY,
    password varchar(100) NOT NULL,
    nombre   varchar(150)
);
