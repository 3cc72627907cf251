-- Esquema do banco de dados de Escritorio (PostgreSQL): nomes de tabelas e colunas como os adaptadores os leem.
-- Datas são bigint, em segundos desde 1970-01-01 UTC.

CREATE TABLE app (
    idapp integer PRIMARY KEY,
    name text
);

CREATE TABLE activity (
    idactivity integer PRIMARY KEY,
    name text NOT NULL,
    idapp integer REFERENCES app (idapp)
);
