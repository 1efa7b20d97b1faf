-- AdventureWorks product data for PostgreSQL, standing in for the SQL Server database
CREATE TABLE "Product" (
    "ProductID" serial PRIMARY KEY,
    "Name" text NOT NULL,
    "Color" text,
    "Size" text,
    "Weight" numeric(8, 2),
    "Style" text,
    "Description" text
);

CREATE TABLE "ProductInventory" (
    "ProductID" int NOT NULL REFERENCES "Product",
    "Quantity" int NOT NULL
);

CREATE VIEW "vProductProductInventory" AS
SELECT p.*, (SELECT sum(i."Quantity")::int FROM "ProductInventory" i WHERE i."ProductID" = p."ProductID") AS "InventoryCount"
FROM "Product" p;

CREATE PROCEDURE "prProductUpdate"("ProductID" int, "Name" text) LANGUAGE sql AS
'UPDATE "Product" SET "Name" = $2 WHERE "ProductID" = $1';

INSERT INTO "Product" ("Name", "Color", "Size", "Weight", "Style", "Description") VALUES
('Adjustable Race', NULL, NULL, NULL, NULL, 'Race for the headset'),
('BB Ball Bearing', NULL, NULL, NULL, NULL, 'Bearing for the bottom bracket'),
('Mountain-100 Silver, 38', 'Silver', '38', 20.35, 'U', 'Top-of-the-line competition mountain bike'),
('Road-650 Black, 52', 'Black', '52', 19.05, 'U', NULL);

INSERT INTO "ProductInventory" VALUES (1, 408), (1, 324), (2, 585), (2, 300), (3, 120);
