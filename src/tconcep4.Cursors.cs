/*
 * Declares, as named SQL cursors, every statement the concept page runs on its default store. The
 * Concept header and its Concept4 lines each get locked reads, plain reads, key navigation,
 * insert, update and delete. Lookups fetch descriptions from CanPeri, Basicos, Concept, Parametros
 * and Acumulador. Page code runs each statement through pr_default by its slot index and then
 * reads that slot's status. Two further helpers declare stores that have no statements.
 */
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The page's statements, in the slot order of the buffer lists that initialize() gives to
   /// pr_default: T000T2 is slot 0, T000T3 slot 1, and so on. A parameter is an @Name of the SQL;
   /// callers pass the values in the order the names first appear, a nullable one after its null
   /// flag. A query's columns come in the order of its buffer list.
   /// </summary>
   public class tconcep4__default : DataStoreHelperBase
   {
      public override Cursor[] getCursors( )
      {
         // NOWAIT makes the locked reads fail at once instead of waiting for the other session.
         // With concepts 5, 10 and 20 and current key 10, the first row is 20 from T000T13 and 5
         // from T000T14. T000T52 uses left joins, so a line whose BasId or ConIdCant matches
         // nothing still comes back, with BasDesc and ConIdCantT null. T000T46 skips the concept's
         // own lines: a line of concept 7 with ConIdCant 7 does not count against 7, but a line of
         // concept 9 with ConIdCant 7 does.
         return new Cursor[] {
            // The line, locked for the update or delete that follows (status 103 when another
            // session holds it).
             new Cursor("T000T2", "SELECT ConId, CanLin, CanOpe, CanAPar, CanUsar, CanNro, CanAnio, CanCargo, CanCCosto, CanMult, CanDiv, CanCPar, CanImpLine, CanImpParc, CanObserva, BasId, ConIdCant FROM Concept4 WHERE ConId = @ConId AND CanLin = @CanLin FOR UPDATE NOWAIT")
            ,new Cursor("T000T3", "SELECT ConId, CanLin, CanOpe, CanAPar, CanUsar, CanNro, CanAnio, CanCargo, CanCCosto, CanMult, CanDiv, CanCPar, CanImpLine, CanImpParc, CanObserva, BasId, ConIdCant FROM Concept4 WHERE ConId = @ConId AND CanLin = @CanLin")
            ,new Cursor("T000T6", "SELECT CanAcuPeri FROM CanPeri WHERE CanUsar = @CanUsar AND CanNro = @CanNro")
            ,new Cursor("T000T7", "SELECT BasDesc FROM Basicos WHERE BasId = @BasId")
            ,new Cursor("T000T8", "SELECT ConTipo FROM Concept WHERE ConId = @ConIdCant")
            // The header, locked for the update or delete that follows.
            ,new Cursor("T000T9", "SELECT ConId, ConDesc, ConPorR1, ConPorR2, ConPorR3, ConPorR4, ConPorR5, ConPorR6, ConPorR7, ConPorR8, ConPorR9, ConPorR10, ConPorGrav, ConUltCanL, ConPideSub, ConImpUnit, ConDFPL FROM Concept WHERE ConId = @ConId FOR UPDATE NOWAIT")
            ,new Cursor("T000T10", "SELECT ConId, ConDesc, ConPorR1, ConPorR2, ConPorR3, ConPorR4, ConPorR5, ConPorR6, ConPorR7, ConPorR8, ConPorR9, ConPorR10, ConPorGrav, ConUltCanL, ConPideSub, ConImpUnit, ConDFPL FROM Concept WHERE ConId = @ConId")
            ,new Cursor("T000T11", "SELECT ConId, ConDesc, ConPorR1, ConPorR2, ConPorR3, ConPorR4, ConPorR5, ConPorR6, ConPorR7, ConPorR8, ConPorR9, ConPorR10, ConPorGrav, ConUltCanL, ConPideSub, ConImpUnit, ConDFPL FROM Concept WHERE ConId = @ConId")
            ,new Cursor("T000T12", "SELECT ConId FROM Concept WHERE ConId = @ConId")
            ,new Cursor("T000T13", "SELECT ConId FROM Concept WHERE ConId > @ConId ORDER BY ConId")
            ,new Cursor("T000T14", "SELECT ConId FROM Concept WHERE ConId < @ConId ORDER BY ConId DESC")
            ,new Cursor("T000T15", "INSERT INTO Concept (ConId, ConDesc, ConPorR1, ConPorR2, ConPorR3, ConPorR4, ConPorR5, ConPorR6, ConPorR7, ConPorR8, ConPorR9, ConPorR10, ConPorGrav, ConUltCanL, ConPideSub, ConImpUnit, ConDFPL) VALUES (@ConId, @ConDesc, @ConPorR1, @ConPorR2, @ConPorR3, @ConPorR4, @ConPorR5, @ConPorR6, @ConPorR7, @ConPorR8, @ConPorR9, @ConPorR10, @ConPorGrav, @ConUltCanL, @ConPideSub, @ConImpUnit, @ConDFPL)")
            ,new Cursor("T000T16", "UPDATE Concept SET ConDesc=@ConDesc, ConPorR1=@ConPorR1, ConPorR2=@ConPorR2, ConPorR3=@ConPorR3, ConPorR4=@ConPorR4, ConPorR5=@ConPorR5, ConPorR6=@ConPorR6, ConPorR7=@ConPorR7, ConPorR8=@ConPorR8, ConPorR9=@ConPorR9, ConPorR10=@ConPorR10, ConPorGrav=@ConPorGrav, ConUltCanL=@ConUltCanL, ConPideSub=@ConPideSub, ConImpUnit=@ConImpUnit, ConDFPL=@ConDFPL WHERE ConId = @ConId")
            ,new Cursor("T000T17", "DELETE FROM Concept WHERE ConId = @ConId")
            // T000T18 to T000T50: a row of another table that refers to the concept about to be
            // deleted; the first is enough.
            ,new Cursor("T000T18", "SELECT TLicId FROM TipLic WHERE TLicConId1 = @ConId LIMIT 1")
            ,new Cursor("T000T19", "SELECT TLicId FROM TipLic WHERE TLicConId2 = @ConId LIMIT 1")
            ,new Cursor("T000T20", "SELECT TLId FROM TipLiq WHERE TLConId1 = @ConId LIMIT 1")
            ,new Cursor("T000T21", "SELECT TLId FROM TipLiq WHERE TLConId2 = @ConId LIMIT 1")
            ,new Cursor("T000T22", "SELECT TLId FROM TipLiq WHERE TLConId3 = @ConId LIMIT 1")
            ,new Cursor("T000T23", "SELECT TLId FROM TipLiq WHERE TLConId4 = @ConId LIMIT 1")
            ,new Cursor("T000T24", "SELECT CfId, PLConIdExc FROM CfgConExc WHERE PLConIdExc = @ConId LIMIT 1")
            ,new Cursor("T000T25", "SELECT HMId FROM HorMod WHERE HMConId1 = @ConId LIMIT 1")
            ,new Cursor("T000T26", "SELECT HMId FROM HorMod WHERE HMConId2 = @ConId LIMIT 1")
            ,new Cursor("T000T27", "SELECT HMId FROM HorMod WHERE HMConId3 = @ConId LIMIT 1")
            ,new Cursor("T000T28", "SELECT HMId FROM HorMod WHERE HMConId4 = @ConId LIMIT 1")
            ,new Cursor("T000T29", "SELECT HMId FROM HorMod WHERE HMConId5 = @ConId LIMIT 1")
            ,new Cursor("T000T30", "SELECT HMId FROM HorMod WHERE HMConId6 = @ConId LIMIT 1")
            ,new Cursor("T000T31", "SELECT HMId FROM HorMod WHERE HMConId7 = @ConId LIMIT 1")
            ,new Cursor("T000T32", "SELECT HMId FROM HorMod WHERE HMConId8 = @ConId LIMIT 1")
            ,new Cursor("T000T33", "SELECT HMId FROM HorMod WHERE HMConId9 = @ConId LIMIT 1")
            ,new Cursor("T000T34", "SELECT HMId FROM HorMod WHERE HMConId10 = @ConId LIMIT 1")
            ,new Cursor("T000T35", "SELECT HMId FROM HorMod WHERE HMConId11 = @ConId LIMIT 1")
            ,new Cursor("T000T36", "SELECT HMId FROM HorMod WHERE HMConId12 = @ConId LIMIT 1")
            ,new Cursor("T000T37", "SELECT HMId FROM HorMod WHERE HMConId13 = @ConId LIMIT 1")
            ,new Cursor("T000T38", "SELECT FunId, HPLFch, HCorLiq, HCorLin FROM HisPerLiq WHERE HPLConId = @ConId LIMIT 1")
            ,new Cursor("T000T39", "SELECT FunId FROM Funcionario WHERE FunConId = @ConId LIMIT 1")
            ,new Cursor("T000T40", "SELECT FPId, FPCol FROM FormaPagoCol WHERE FPColConId = @ConId LIMIT 1")
            ,new Cursor("T000T41", "SELECT CfId FROM Config WHERE CfConId = @ConId LIMIT 1")
            ,new Cursor("T000T42", "SELECT FunId, FunAL FROM FuncionarioAL WHERE FunALConId = @ConId LIMIT 1")
            ,new Cursor("T000T43", "SELECT MovId FROM Movimiento WHERE MovConId = @ConId LIMIT 1")
            ,new Cursor("T000T44", "SELECT AsiId, AsiLin, AsiCorLin FROM AsientoCor WHERE AsiCorConId = @ConId LIMIT 1")
            ,new Cursor("T000T45", "SELECT PHId, PHCol, ConId FROM PlanHorCol WHERE ConId = @ConId LIMIT 1")
            ,new Cursor("T000T46", "SELECT ConId, CanLin FROM Concept4 WHERE ConIdCant = @ConId AND ConId <> @ConId LIMIT 1")
            ,new Cursor("T000T47", "SELECT ConId, AcuTipo, AcuId FROM ConceptAcu WHERE ConId = @ConId LIMIT 1")
            ,new Cursor("T000T48", "SELECT ConId, ExpConId FROM ConceptExp WHERE ConId = @ConId LIMIT 1")
            ,new Cursor("T000T49", "SELECT ConId, OpeLin FROM ConceptOpe1 WHERE ConId = @ConId LIMIT 1")
            ,new Cursor("T000T50", "SELECT ConId, OpeLin FROM ConceptOpe2 WHERE ConId = @ConId LIMIT 1")
            // Every concept in key order, for First and Last. It takes the current key, as its
            // callers pass it, but does not filter on it.
            ,new Cursor("T000T51", "SELECT ConId FROM Concept WHERE @ConId IS NULL OR @ConId IS NOT NULL ORDER BY ConId")
            // The line with its base description and the type of the concept it names in ConIdCant.
            ,new Cursor("T000T52", "SELECT T1.ConId, T1.CanLin, T1.CanOpe, T1.CanAPar, T1.CanUsar, T1.CanNro, T1.CanAnio, T1.CanCargo, T1.CanCCosto, T1.CanMult, T1.CanDiv, T1.CanCPar, T1.CanImpLine, T1.CanImpParc, T1.CanObserva, T3.ConTipo AS ConIdCantT, T2.BasDesc, T1.BasId, T1.ConIdCant FROM ((Concept4 T1 LEFT JOIN Basicos T2 ON T2.BasId = T1.BasId) LEFT JOIN Concept T3 ON T3.ConId = T1.ConIdCant) WHERE T1.ConId = @ConId AND T1.CanLin = @CanLin")
            ,new Cursor("T000T55", "SELECT CanAcuPeri FROM CanPeri WHERE CanUsar = @CanUsar AND CanNro = @CanNro")
            ,new Cursor("T000T56", "SELECT BasDesc FROM Basicos WHERE BasId = @BasId")
            ,new Cursor("T000T57", "SELECT ConTipo FROM Concept WHERE ConId = @ConIdCant")
            ,new Cursor("T000T58", "SELECT ConId, CanLin FROM Concept4 WHERE ConId = @ConId AND CanLin = @CanLin")
            ,new Cursor("T000T59", "INSERT INTO Concept4 (ConId, CanLin, CanOpe, CanAPar, CanUsar, CanNro, CanAnio, CanCargo, CanCCosto, CanMult, CanDiv, CanCPar, CanImpLine, CanImpParc, CanObserva, BasId, ConIdCant) VALUES (@ConId, @CanLin, @CanOpe, @CanAPar, @CanUsar, @CanNro, @CanAnio, @CanCargo, @CanCCosto, @CanMult, @CanDiv, @CanCPar, @CanImpLine, @CanImpParc, @CanObserva, @BasId, @ConIdCant)")
            ,new Cursor("T000T60", "UPDATE Concept4 SET CanOpe=@CanOpe, CanAPar=@CanAPar, CanUsar=@CanUsar, CanNro=@CanNro, CanAnio=@CanAnio, CanCargo=@CanCargo, CanCCosto=@CanCCosto, CanMult=@CanMult, CanDiv=@CanDiv, CanCPar=@CanCPar, CanImpLine=@CanImpLine, CanImpParc=@CanImpParc, CanObserva=@CanObserva, BasId=@BasId, ConIdCant=@ConIdCant WHERE ConId = @ConId AND CanLin = @CanLin")
            ,new Cursor("T000T61", "DELETE FROM Concept4 WHERE ConId = @ConId AND CanLin = @CanLin")
            ,new Cursor("T000T64", "SELECT CanAcuPeri FROM CanPeri WHERE CanUsar = @CanUsar AND CanNro = @CanNro")
            ,new Cursor("T000T65", "SELECT BasDesc FROM Basicos WHERE BasId = @BasId")
            ,new Cursor("T000T66", "SELECT ConTipo FROM Concept WHERE ConId = @ConIdCant")
            ,new Cursor("T000T67", "SELECT ConId, CanLin FROM Concept4 WHERE ConId = @ConId ORDER BY ConId, CanLin")
            // All the parameters; the caller picks the one it needs.
            ,new Cursor("T000T68", "SELECT ParTabla, ParParamet, ParIndice, ParValorCa FROM Parametros ORDER BY ParTabla, ParParamet, ParIndice")
            // The accumulators with this number; the caller picks the type (M, L, H).
            ,new Cursor("T000T69", "SELECT AcuTipo, AcuId, AcuDesc FROM Acumulador WHERE AcuId = @AcuId ORDER BY AcuTipo, AcuId")
            ,new Cursor("T000T70", "SELECT AcuTipo, AcuId, AcuDesc FROM Acumulador WHERE AcuId = @AcuId ORDER BY AcuTipo, AcuId")
            ,new Cursor("T000T71", "SELECT AcuTipo, AcuId, AcuDesc FROM Acumulador WHERE AcuId = @AcuId ORDER BY AcuTipo, AcuId")
         };
      }

   }

   /// <summary>
   /// A second store helper whose statement list is empty.
   /// </summary>
   public class tconcep4__master : DataStoreHelperBase
   {
      public override Cursor[] getCursors( )
      {
         // With an empty list this store has no slot to execute by index.
         return new Cursor[] {};
      }

   }

   /// <summary>
   /// Like tconcep4__master, a helper that declares no statements.
   /// </summary>
   public class tconcep4__tellavio_master : DataStoreHelperBase
   {
      public override Cursor[] getCursors( )
      {
         return new Cursor[] {};
      }

   }

}
