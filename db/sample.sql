-- Sample data for trying the page: concepts 3, 7 and 12; concept 3 has two lines, one using
-- accumulator H 5 (ACH) and one using the basic 1 (BAS).
INSERT INTO Basicos (BasId, BasDesc) VALUES (1, 'Sueldo base');
INSERT INTO Acumulador (AcuTipo, AcuId, AcuDesc) VALUES ('H', 5, 'Horas extras');
INSERT INTO CanPeri (CanUsar, CanNro, CanAcuPeri) VALUES ('ACH', 5, 'M');
INSERT INTO Parametros (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('funciona', 'Imp7', 0, 'Importe de presentismo');
INSERT INTO Concept (ConId, ConDesc, ConPorR1, ConPorR2, ConPorR3, ConPorR4, ConPorR5, ConPorR6, ConPorR7, ConPorR8, ConPorR9, ConPorR10, ConPorGrav, ConUltCanL, ConPideSub, ConImpUnit, ConDFPL, ConTipo) VALUES
   (3, 'Horas extras', 12.5, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1.25, 2, 1, 'S', 0, 1),
   (7, 'Sueldo', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 'S', 0, 2),
   (12, 'Presentismo', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 2, 'N', 1, 3);
INSERT INTO Concept4 (ConId, CanLin, CanOpe, CanAPar, CanUsar, CanNro, CanAnio, CanCargo, CanCCosto, CanMult, CanDiv, CanCPar, CanImpLine, CanImpParc, CanObserva, BasId, ConIdCant) VALUES
   (3, 1, '+', 'A', 'ACH', 5, 'C', 'N', '', 1.5, 1, 'C', 0, 0, 'Horas del mes', 1, 7),
   (3, 2, '*', 'A', 'BAS', 0, 'C', '', 'M', 1, 200, 'C', 0, 0, '', 1, 7);
