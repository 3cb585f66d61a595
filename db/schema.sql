-- Tables that the voucher panel and its procedures read (PostgreSQL), and the global settings
-- that the panel asks for. Run again at every start: it only adds what is missing.
CREATE TABLE IF NOT EXISTS Parm (
   ParmId varchar(40) NOT NULL PRIMARY KEY,
   ParmValor varchar(2048)
);

CREATE TABLE IF NOT EXISTS Empresa (
   EmpresaId bigint NOT NULL PRIMARY KEY,
   EmpresaLogo bytea,
   EmpresaLogo_GXI varchar(2048)
);

CREATE TABLE IF NOT EXISTS EmpresaParm (
   EmpresaId bigint NOT NULL REFERENCES Empresa,
   EmpresaParmId varchar(40) NOT NULL,
   EmpresaParmValor varchar(2048),
   PRIMARY KEY (EmpresaId, EmpresaParmId)
);

CREATE TABLE IF NOT EXISTS FECab (
   EmpresaId bigint NOT NULL REFERENCES Empresa,
   FEFechaAlta date NOT NULL,
   FECabId bigint NOT NULL,
   FEFacturaEsExterna smallint,
   FEEMIRUCEmisor bigint,
   FEEMIRznSoc varchar(150),
   FEEMIDomFiscal varchar(70),
   FEIDDocTipoCFE smallint,
   FEIDDocSerie char(2),
   FEIDDocNro integer,
   FEIDDocFmaPago smallint,
   FEIDDocFchEmis date,
   FEIDDocFchVenc date,
   FERECTipoDocRecep smallint,
   FERECCodPaisRecep char(2),
   FERECDocRecep varchar(20),
   FERECRznSocRecep varchar(150),
   FERECDirRecep varchar(70),
   FETOTTpoMoneda char(3),
   FETOTMntNoGrv numeric(18,2),
   FETOTMntExpoyAsim numeric(18,2),
   FETOTMntIVaenSusp numeric(18,2),
   FETOTMntNetoIvaTasaMin numeric(18,2),
   FETOTMntNetoIVATasaBasica numeric(18,2),
   FETOTMntIVATasaMin numeric(18,2),
   FETOTMntIVATasaBasica numeric(18,2),
   FETOTMntTotal numeric(18,2),
   FETOTMntTotRetenido numeric(18,2),
   FETOTMntTotCredFisc numeric(18,2),
   FETOTMontoNF numeric(18,2),
   FETOTMntPagar numeric(18,2),
   FECabTmstFirma timestamp,
   FEHash varchar(100),
   FECAENA bigint,
   FECAEDnro integer,
   FECAEHnro integer,
   FECAEFVD date,
   FEQRLink varchar(1024),
   FEQRImage bytea,
   FEQRImage_GXI varchar(2048),
   FEAdenda text,
   PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId)
);

CREATE TABLE IF NOT EXISTS FECabTelefono (
   EmpresaId bigint NOT NULL,
   FEFechaAlta date NOT NULL,
   FECabId bigint NOT NULL,
   FEEMITelefono varchar(20) NOT NULL,
   PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, FEEMITelefono),
   FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId) REFERENCES FECab
);

CREATE TABLE IF NOT EXISTS FECabReferencia (
   EmpresaId bigint NOT NULL,
   FEFechaAlta date NOT NULL,
   FECabId bigint NOT NULL,
   REFNroLinRef smallint NOT NULL,
   REFSerie char(2),
   REFNroCFERef integer,
   REFRazonRef varchar(90),
   PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, REFNroLinRef),
   FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId) REFERENCES FECab
);

CREATE TABLE IF NOT EXISTS FEDet (
   EmpresaId bigint NOT NULL,
   FEFechaAlta date NOT NULL,
   FECabId bigint NOT NULL,
   DETNroLinDet smallint NOT NULL,
   DETNomItem varchar(80),
   DETCantidad numeric(18,3),
   DETUniMed varchar(4),
   DETPrecioUnitario numeric(18,2),
   DETMontoItem numeric(18,2),
   PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet),
   FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId) REFERENCES FECab
);

CREATE TABLE IF NOT EXISTS FEDetRetPerc (
   EmpresaId bigint NOT NULL,
   FEFechaAlta date NOT NULL,
   FECabId bigint NOT NULL,
   DETNroLinDet smallint NOT NULL,
   DetRetPercId smallint NOT NULL,
   DETCodRet varchar(8),
   DETTasa numeric(6,2),
   DETMntSujetoaRet numeric(18,2),
   DETValRetPerc numeric(18,2),
   PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DetRetPercId),
   FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet) REFERENCES FEDet
);

-- DirectorioReportes: folder of the printed PDFs, put before their names.
-- GENERATEJPGQR = 1: show the QR code as JPEG. NOGRABARQRENBASE = 1: show the QR code made now, not the stored one.
INSERT INTO Parm (ParmId, ParmValor) VALUES ('DirectorioReportes', ''), ('GENERATEJPGQR', '0'), ('NOGRABARQRENBASE', '0')
   ON CONFLICT (ParmId) DO NOTHING;
