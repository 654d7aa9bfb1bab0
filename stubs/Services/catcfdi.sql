-- SAT CFDI catalogues (a few real codes of each) that the point of sale reads from catcfdi.sqlite
-- (POS_NG_2/src/DBManage/catCFDI.cs). The services stand-in builds the file from this script and
-- serves it at /catcfdi; schema_version holds the catalogue's date.
CREATE TABLE c_formapago (formapago_id TEXT PRIMARY KEY, descripcion TEXT NOT NULL);
INSERT INTO c_formapago VALUES
    ('01', 'Efectivo'), ('02', 'Cheque nominativo'), ('03', 'Transferencia electrónica de fondos'),
    ('04', 'Tarjeta de crédito'), ('05', 'Monedero electrónico'), ('08', 'Vales de despensa'),
    ('28', 'Tarjeta de débito'), ('99', 'Por definir');

CREATE TABLE c_metodopago (metodopago_id TEXT PRIMARY KEY, descripcion TEXT NOT NULL);
INSERT INTO c_metodopago VALUES ('PUE', 'Pago en una sola exhibición'), ('PPD', 'Pago en parcialidades o diferido');

CREATE TABLE c_impuesto (impuesto_id TEXT PRIMARY KEY, descripcion TEXT NOT NULL);
INSERT INTO c_impuesto VALUES ('001', 'ISR'), ('002', 'IVA'), ('003', 'IEPS');

-- fisica, moral: whether an individual or a company may use it.
CREATE TABLE c_usocfdi (usocfdi_id TEXT PRIMARY KEY, descripcion TEXT NOT NULL, fisica INTEGER NOT NULL, moral INTEGER NOT NULL);
INSERT INTO c_usocfdi VALUES
    ('G01', 'Adquisición de mercancias', 1, 1), ('G02', 'Devoluciones, descuentos o bonificaciones', 1, 1),
    ('G03', 'Gastos en general', 1, 1), ('I01', 'Construcciones', 1, 1),
    ('D01', 'Honorarios médicos, dentales y gastos hospitalarios', 1, 0), ('P01', 'Por definir', 1, 1);

-- The id is the character code (84 = 'T', 82 = 'R'), read as a char; read in this order: Traslado first.
CREATE TABLE c_tipoimpuesto (tipoimpuesto_id INTEGER NOT NULL UNIQUE, nombre TEXT NOT NULL);
INSERT INTO c_tipoimpuesto VALUES (84, 'Traslado'), (82, 'Retención');

CREATE TABLE c_tipofactor (tipofactor_id INTEGER PRIMARY KEY, nombre TEXT NOT NULL);
INSERT INTO c_tipofactor VALUES (1, 'Tasa'), (2, 'Cuota'), (3, 'Exento');

-- vfijo -1: any value from vmin to vmax.
CREATE TABLE c_tasaocuota (vfijo REAL NOT NULL, vmin REAL NOT NULL, vmax REAL NOT NULL,
    impuesto TEXT NOT NULL REFERENCES c_impuesto, tipofactor INTEGER NOT NULL REFERENCES c_tipofactor,
    traslado INTEGER NOT NULL, retencion INTEGER NOT NULL);
INSERT INTO c_tasaocuota VALUES
    (0.16, 0, 0, '002', 1, 1, 0), (0.0, 0, 0, '002', 1, 1, 0), (-1, 0, 0.16, '002', 1, 0, 1),
    (0.08, 0, 0, '003', 1, 1, 0), (0.265, 0, 0, '003', 1, 1, 0), (-1, 0, 43.77, '003', 2, 1, 0),
    (-1, 0, 0.35, '001', 1, 0, 1);

CREATE TABLE c_regimenfiscal (regimenfiscal_id TEXT PRIMARY KEY, descripcion TEXT NOT NULL, fisica INTEGER NOT NULL, moral INTEGER NOT NULL);
INSERT INTO c_regimenfiscal VALUES
    ('601', 'General de Ley Personas Morales', 0, 1), ('603', 'Personas Morales con Fines no Lucrativos', 0, 1),
    ('605', 'Sueldos y Salarios e Ingresos Asimilados a Salarios', 1, 0), ('606', 'Arrendamiento', 1, 0),
    ('612', 'Personas Físicas con Actividades Empresariales y Profesionales', 1, 0),
    ('621', 'Incorporación Fiscal', 1, 0), ('626', 'Régimen Simplificado de Confianza', 1, 1);

CREATE TABLE c_claveunidad (claveunidad_id TEXT PRIMARY KEY, descripcion TEXT NOT NULL);
INSERT INTO c_claveunidad VALUES
    ('H87', 'Pieza'), ('KGM', 'Kilogramo'), ('LTR', 'Litro'), ('XBX', 'Caja'), ('E48', 'Unidad de servicio'), ('ACT', 'Actividad');

CREATE TABLE c_claveprodserv (claveprodserv_id TEXT PRIMARY KEY, descripcion TEXT NOT NULL);
INSERT INTO c_claveprodserv VALUES
    ('01010101', 'No existe en el catálogo'), ('50202306', 'Refrescos'), ('50201706', 'Café'),
    ('50131700', 'Productos de leche y mantequilla'), ('50192100', 'Botanas'), ('53131608', 'Jabones');

CREATE TABLE schema_version (ultima_actualizacion TEXT NOT NULL);
INSERT INTO schema_version VALUES ('2024-06-01');
