-- Schema of the concept page (tconcep4) for PostgreSQL. Re-runnable: every table is dropped
-- first. No foreign keys: the page makes its own checks, and deletes a concept's lines before
-- the concept. Names are unquoted, so PostgreSQL keeps them in lower case.

DROP TABLE IF EXISTS Concept;
DROP TABLE IF EXISTS Concept4;
DROP TABLE IF EXISTS Basicos;
DROP TABLE IF EXISTS CanPeri;
DROP TABLE IF EXISTS Parametros;
DROP TABLE IF EXISTS Acumulador;
DROP TABLE IF EXISTS TipLic;
DROP TABLE IF EXISTS TipLiq;
DROP TABLE IF EXISTS CfgConExc;
DROP TABLE IF EXISTS HorMod;
DROP TABLE IF EXISTS HisPerLiq;
DROP TABLE IF EXISTS Funcionario;
DROP TABLE IF EXISTS FormaPagoCol;
DROP TABLE IF EXISTS Config;
DROP TABLE IF EXISTS FuncionarioAL;
DROP TABLE IF EXISTS Movimiento;
DROP TABLE IF EXISTS AsientoCor;
DROP TABLE IF EXISTS PlanHorCol;
DROP TABLE IF EXISTS ConceptAcu;
DROP TABLE IF EXISTS ConceptExp;
DROP TABLE IF EXISTS ConceptOpe1;
DROP TABLE IF EXISTS ConceptOpe2;

-- The concept (header). ConTipo is the concept's one-digit type, read as ConIdCantT by the
-- lines that name this concept in ConIdCant.
CREATE TABLE Concept (
   ConId smallint NOT NULL PRIMARY KEY,
   ConDesc varchar(40),
   ConPorR1 numeric(6,3),
   ConPorR2 numeric(6,3),
   ConPorR3 numeric(6,3),
   ConPorR4 numeric(6,3),
   ConPorR5 numeric(6,3),
   ConPorR6 numeric(6,3),
   ConPorR7 numeric(6,3),
   ConPorR8 numeric(6,3),
   ConPorR9 numeric(6,3),
   ConPorR10 numeric(6,3),
   ConPorGrav numeric(7,4),
   ConUltCanL smallint NOT NULL DEFAULT 0,
   ConPideSub smallint,
   ConImpUnit varchar(1),
   ConDFPL smallint,
   ConTipo smallint
);

-- The concept's quantity-calculation lines.
CREATE TABLE Concept4 (
   ConId smallint NOT NULL,
   CanLin smallint NOT NULL,
   CanOpe varchar(1),
   CanAPar varchar(1),
   CanUsar varchar(3),
   CanNro smallint,
   CanAnio varchar(1),
   CanCargo varchar(1),
   CanCCosto varchar(1),
   CanMult numeric(10,4),
   CanDiv smallint,
   CanCPar varchar(1),
   CanImpLine numeric(14,5),
   CanImpParc numeric(14,5),
   CanObserva varchar(100),
   BasId smallint,
   ConIdCant smallint,
   PRIMARY KEY (ConId, CanLin)
);

CREATE TABLE Basicos (
   BasId smallint NOT NULL PRIMARY KEY,
   BasDesc varchar(40)
);

-- The accumulation period of a usage code and number.
CREATE TABLE CanPeri (
   CanUsar varchar(3) NOT NULL,
   CanNro smallint NOT NULL,
   CanAcuPeri varchar(1),
   PRIMARY KEY (CanUsar, CanNro)
);

CREATE TABLE Parametros (
   ParTabla varchar(20) NOT NULL,
   ParParamet varchar(20) NOT NULL,
   ParIndice smallint NOT NULL,
   ParValorCa varchar(100),
   PRIMARY KEY (ParTabla, ParParamet, ParIndice)
);

-- Accumulators of type H, L or M.
CREATE TABLE Acumulador (
   AcuTipo varchar(1) NOT NULL,
   AcuId smallint NOT NULL,
   AcuDesc varchar(60),
   PRIMARY KEY (AcuTipo, AcuId)
);

-- The tables that refer to a concept, read before a concept is deleted.
CREATE TABLE TipLic (
   TLicId varchar(3) NOT NULL PRIMARY KEY,
   TLicConId1 smallint,
   TLicConId2 smallint
);

CREATE TABLE TipLiq (
   TLId varchar(3) NOT NULL PRIMARY KEY,
   TLConId1 smallint,
   TLConId2 smallint,
   TLConId3 smallint,
   TLConId4 smallint
);

CREATE TABLE CfgConExc (
   CfId smallint NOT NULL,
   PLConIdExc smallint NOT NULL,
   PRIMARY KEY (CfId, PLConIdExc)
);

CREATE TABLE HorMod (
   HMId smallint NOT NULL PRIMARY KEY,
   HMConId1 smallint,
   HMConId2 smallint,
   HMConId3 smallint,
   HMConId4 smallint,
   HMConId5 smallint,
   HMConId6 smallint,
   HMConId7 smallint,
   HMConId8 smallint,
   HMConId9 smallint,
   HMConId10 smallint,
   HMConId11 smallint,
   HMConId12 smallint,
   HMConId13 smallint
);

CREATE TABLE HisPerLiq (
   FunId integer NOT NULL,
   HPLFch date NOT NULL,
   HCorLiq integer NOT NULL,
   HCorLin smallint NOT NULL,
   HPLConId smallint,
   PRIMARY KEY (FunId, HPLFch, HCorLiq, HCorLin)
);

CREATE TABLE Funcionario (
   FunId integer NOT NULL PRIMARY KEY,
   FunConId smallint
);

CREATE TABLE FormaPagoCol (
   FPId varchar(10) NOT NULL,
   FPCol smallint NOT NULL,
   FPColConId smallint,
   PRIMARY KEY (FPId, FPCol)
);

CREATE TABLE Config (
   CfId smallint NOT NULL PRIMARY KEY,
   CfConId smallint
);

CREATE TABLE FuncionarioAL (
   FunId integer NOT NULL,
   FunAL smallint NOT NULL,
   FunALConId smallint,
   PRIMARY KEY (FunId, FunAL)
);

CREATE TABLE Movimiento (
   MovId integer NOT NULL PRIMARY KEY,
   MovConId smallint
);

CREATE TABLE AsientoCor (
   AsiId integer NOT NULL,
   AsiLin smallint NOT NULL,
   AsiCorLin smallint NOT NULL,
   AsiCorConId smallint,
   PRIMARY KEY (AsiId, AsiLin, AsiCorLin)
);

CREATE TABLE PlanHorCol (
   PHId smallint NOT NULL,
   PHCol smallint NOT NULL,
   ConId smallint,
   PRIMARY KEY (PHId, PHCol)
);

CREATE TABLE ConceptAcu (
   ConId smallint NOT NULL,
   AcuTipo varchar(1) NOT NULL,
   AcuId smallint NOT NULL,
   PRIMARY KEY (ConId, AcuTipo, AcuId)
);

CREATE TABLE ConceptExp (
   ConId smallint NOT NULL,
   ExpConId smallint NOT NULL,
   PRIMARY KEY (ConId, ExpConId)
);

CREATE TABLE ConceptOpe1 (
   ConId smallint NOT NULL,
   OpeLin smallint NOT NULL,
   PRIMARY KEY (ConId, OpeLin)
);

CREATE TABLE ConceptOpe2 (
   ConId smallint NOT NULL,
   OpeLin smallint NOT NULL,
   PRIMARY KEY (ConId, OpeLin)
);
