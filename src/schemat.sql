-- The deposit notes' schema (PostgreSQL).

-- rodzaj: '#' customer's debit note, '$' customer's credit note, '+' supplier's debit note,
-- '-' supplier's credit note. status: 'W' issued, 'S' cancelled, 'R' settled.
-- stan_wydrukowania: 0 not printed, 1 sent to print.
CREATE TABLE noty_kaucyjne (
    nota_id              serial PRIMARY KEY,
    numer                varchar(40) NOT NULL,
    numer_noty_dostawcy  varchar(40) NOT NULL DEFAULT '',
    numer_dok            varchar(40) NOT NULL DEFAULT '',
    kontrahent           varchar(200) NOT NULL,
    wartosc              numeric(14,2) NOT NULL DEFAULT 0,
    data_wystawienia     date NOT NULL DEFAULT current_date,
    nr_sposobu_platnosci int NOT NULL DEFAULT 0,
    termin_platnosci     date NOT NULL DEFAULT current_date,
    stan_wydrukowania    int NOT NULL DEFAULT 0,
    status               char(1) NOT NULL DEFAULT 'W',
    rodzaj               char(1) NOT NULL,
    filia                int NOT NULL
);

CREATE TABLE pozycje_noty_kaucyjnej (
    pozycja_id  serial PRIMARY KEY,
    nota_id     int NOT NULL REFERENCES noty_kaucyjne ON DELETE CASCADE,
    nazwa       varchar(200) NOT NULL,
    ilosc       numeric(12,3) NOT NULL,
    kaucja      numeric(14,2) NOT NULL,
    wartosc     numeric(14,2) NOT NULL
);

-- Print requests, picked up by the print server.
CREATE TABLE wydruki_not (
    wydruk_id  serial PRIMARY KEY,
    nota_id    int NOT NULL REFERENCES noty_kaucyjne ON DELETE CASCADE,
    uzyt_id    int NOT NULL,
    czas       timestamp NOT NULL DEFAULT now()
);
