-- Test vouchers of company 9001: 1 e-Factura, 2 e-Ticket, 3 e-Resguardo, 4 NC e-Factura with references.
DELETE FROM FEDetRetPerc WHERE EmpresaId = 9001;
DELETE FROM FEDet WHERE EmpresaId = 9001;
DELETE FROM FECabReferencia WHERE EmpresaId = 9001;
DELETE FROM FECabTelefono WHERE EmpresaId = 9001;
DELETE FROM FECab WHERE EmpresaId = 9001;
DELETE FROM EmpresaParm WHERE EmpresaId = 9001;
DELETE FROM Empresa WHERE EmpresaId = 9001;
UPDATE Parm SET ParmValor = '0' WHERE ParmId IN ('GENERATEJPGQR', 'NOGRABARQRENBASE');
INSERT INTO Empresa VALUES (9001, decode('iVBORw0KGgoAAAANSUhEUgAAAAgAAAAICAIAAABLbSncAAAAEUlEQVR4nGM4ISeHFTEMLQkAkL9BAbKfPiIAAAAASUVORK5CYII=', 'base64'), '');
INSERT INTO EmpresaParm VALUES (9001, 'RESOLUCION_DGI', 'Resolución DGI N° 4567/2023');
INSERT INTO FECab (EmpresaId, FEFechaAlta, FECabId, FEEMIRUCEmisor, FEEMIRznSoc, FEEMIDomFiscal, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFmaPago,
   FEIDDocFchEmis, FEIDDocFchVenc, FERECTipoDocRecep, FERECCodPaisRecep, FERECDocRecep, FERECRznSocRecep, FERECDirRecep, FETOTTpoMoneda, FETOTMntNoGrv,
   FETOTMntExpoyAsim, FETOTMntIVaenSusp, FETOTMntNetoIvaTasaMin, FETOTMntNetoIVATasaBasica, FETOTMntIVATasaMin, FETOTMntIVATasaBasica, FETOTMntTotal,
   FETOTMntTotRetenido, FETOTMntTotCredFisc, FETOTMontoNF, FETOTMntPagar, FECabTmstFirma, FEHash, FECAENA, FECAEDnro, FECAEHnro, FECAEFVD, FEQRLink,
   FEQRImage, FEQRImage_GXI, FEAdenda) VALUES
 (9001, '2024-03-15', 1, 21234560018, 'Comercial Ejemplo S.A.', 'Av. 18 de Julio 1234', 111, 'A', 123, 2, '2024-03-15', '2024-04-15', 2, 'UY', '217654320012',
   'Cliente Uno S.R.L.', 'Rambla 55', 'UYU', 1.10, 2.20, 3.30, 4.40, 1000.00, 0.44, 220.00, 1234.56, 7.70, 8.80, 9.90, 1234.56, '2024-03-15 10:30:00',
   'aB3+dE/f=', 90123456789, 1, 1000, '2025-12-31', 'https://www.efactura.dgi.gub.uy/consultaQR/cfe?021234560018,111,A,123,1234.56,15%2F03%2F2024,aB3',
   decode('iVBORw0KGgoAAAANSUhEUgAAAAgAAAAICAIAAABLbSncAAAAEUlEQVR4nGOQkzuBFTEMLQkAO79BAXNTPmcAAAAASUVORK5CYII=', 'base64'), '', 'Gracias por su compra'),
 (9001, '2024-03-15', 2, 21234560018, 'Comercial Ejemplo S.A.', 'Av. 18 de Julio 1234', 101, 'B', 45, 1, '2024-03-15', NULL, 3, 'UY', '12345678',
   'Juan Pérez', 'Calle Sarandí 100', 'UYU', 0, 0, 0, 0, 100.00, 0, 22.00, 122.00, 0, 0, 0, 122.00, '2024-03-15 11:00:00',
   'tk1', 90123456790, 1, 500, '2025-12-31', 'https://www.efactura.dgi.gub.uy/consultaQR/cfe?021234560018,101,B,45,122.00,15%2F03%2F2024,tk1', NULL, '', ''),
 (9001, '2024-03-15', 3, 21234560018, 'Comercial Ejemplo S.A.', 'Av. 18 de Julio 1234', 182, 'C', 7, 1, '2024-03-15', NULL, 2, 'UY', '213333330019',
   'Proveedor Tres S.A.', 'Colonia 900', 'UYU', 0, 0, 0, 0, 0, 0, 0, 0, 150.00, 0, 0, 0, '2024-03-15 12:00:00',
   'rg1', 90123456791, 1, 100, '2025-12-31', 'https://www.efactura.dgi.gub.uy/consultaQR/cfe?021234560018,182,C,7,150.00,15%2F03%2F2024,rg1', NULL, '', ''),
 (9001, '2024-03-15', 4, 21234560018, 'Comercial Ejemplo S.A.', 'Av. 18 de Julio 1234', 112, 'A', 9, 1, '2024-03-15', NULL, 2, 'UY', '217654320012',
   'Cliente Uno S.R.L.', 'Rambla 55', 'UYU', 0, 0, 0, 0, 100.00, 0, 22.00, 122.00, 0, 0, 0, 122.00, '2024-03-15 13:00:00',
   'nc1', 90123456792, 1, 1000, '2025-12-31', 'https://www.efactura.dgi.gub.uy/consultaQR/cfe?021234560018,112,A,9,122.00,15%2F03%2F2024,nc1', NULL, '', '');
INSERT INTO FECabTelefono VALUES (9001, '2024-03-15', 1, '2900 1234');
INSERT INTO FECabReferencia VALUES (9001, '2024-03-15', 4, 1, 'A', 123, 'Devolución'), (9001, '2024-03-15', 4, 2, 'A', 124, 'Descuento');
INSERT INTO FEDet VALUES (9001, '2024-03-15', 1, 1, 'Tornillos', 10, 'Unid', 50.00, 500.00), (9001, '2024-03-15', 1, 2, 'Tuercas', 5.5, 'Kg', 90.00, 495.00),
   (9001, '2024-03-15', 2, 1, 'Café', 2, 'Unid', 50.00, 100.00), (9001, '2024-03-15', 3, 1, 'Retención', 1, 'Unid', 0, 0),
   (9001, '2024-03-15', 4, 1, 'Devolución tornillos', 2, 'Unid', 50.00, 100.00);
INSERT INTO FEDetRetPerc VALUES (9001, '2024-03-15', 3, 1, 1, '2183114', 10.00, 1000.00, 100.00), (9001, '2024-03-15', 3, 1, 2, '2183115', 5.00, 1000.00, 50.00);
