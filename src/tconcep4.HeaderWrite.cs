/*
 * Writes the concept header to Concept for insert, update and delete, and a delete is first
 * refused while the concept is still referenced elsewhere. Each writer runs the same chain:
 * validation, concurrency check, confirm and before hooks, one statement on its pr_default slot,
 * then the lines and EndLevel0T26. The writers share AnyError, so a step that sets it stops the
 * steps after it, and messages go to GX_msglist. delete sets the mode to DLT before Delete0T26.
 * OnDeleteControls0T26 runs one query per column of another table that can hold the concept's key.
 */
using System;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class tconcep4 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Inserts the header, then its lines through ProcessLevel0T26. Each step runs only while
      /// AnyError is still 0, and EndLevel0T26 commits both or rolls both back.
      /// </summary>
      protected void Insert0T26( )
      {
         // If validation fails, EndLevel0T26 is skipped as well, but the extended-table cursors
         // are still closed at the end.
         BeforeValidate0T26( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0T26( ) ;
         }
         if ( AnyError == 0 )
         {
            // Insert calls ZM0T26 with 0 before the concurrency check; Update0T26 does not call
            // it.
            ZM0T26( 0) ;
            CheckOptimisticConcurrency0T26( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0T26( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0T26( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000T15 */
                     pr_default.execute(11, new Object[] {n28ConId, A28ConId, n29ConDesc, A29ConDesc, n238ConPorR1, A238ConPorR1, n239ConPorR2, A239ConPorR2, n240ConPorR3, A240ConPorR3, n241ConPorR4, A241ConPorR4, n242ConPorR5, A242ConPorR5, n243ConPorR6, A243ConPorR6, n244ConPorR7, A244ConPorR7, n245ConPorR8, A245ConPorR8, n246ConPorR9, A246ConPorR9, n247ConPorR10, A247ConPorR10, n248ConPorGrav, A248ConPorGrav, A327ConUltCanL, n296ConPideSub, A296ConPideSub, n1418ConImpUnit, A1418ConImpUnit, n1338ConDFPL, A1338ConDFPL});
                     // The slot is closed before its status is read, and the checks below still
                     // read that status after the close.
                     pr_default.close(11);
                     // The Concept cache entry is marked updated as soon as the statement has run,
                     // before its status is checked.
                     dsDefault.SmartCacheProvider.SetUpdated("Concept");
                     // Status 1 after the insert is reported as a duplicate key. The lines are
                     // then not processed, and AnyError reaches EndLevel0T26.
                     if ( (pr_default.getStatus(11) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        // Lines are written only after the header insert succeeds, so the ConId
                        // that every Concept4 row carries already exists in Concept.
                        ProcessLevel0T26( ) ;
                        if ( AnyError == 0 )
                        {
                           // The success text and code are set, and the caption reset, only when
                           // the lines also succeeded.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption0T0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // A failing BeforeInsert0T26 adds the generic unexpected-error message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Reached only when ZM0T26 or the concurrency check set AnyError. A later failure
               // goes straight to EndLevel0T26 instead.
               Load0T26( ) ;
            }
            // Once validation has passed, EndLevel0T26 runs on every outcome, including a failed
            // concurrency check or a duplicate key.
            EndLevel0T26( ) ;
         }
         // Runs on every path, even after a failed validation, so the extended-table cursors are
         // closed whatever happened.
         CloseExtendedTableCursors0T26( ) ;
      }

      /// <summary>
      /// Writes the header only after the concurrency check, then its lines; the header is read
      /// again once everything is saved.
      /// </summary>
      protected void Update0T26( )
      {
         BeforeValidate0T26( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0T26( ) ;
         }
         if ( AnyError == 0 )
         {
            // Unlike Insert0T26, there is no ZM0T26 call and no Load0T26 after a failed
            // concurrency check; the error simply falls through to EndLevel0T26.
            CheckOptimisticConcurrency0T26( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0T26( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0T26( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000T16 */
                     pr_default.execute(12, new Object[] {n29ConDesc, A29ConDesc, n238ConPorR1, A238ConPorR1, n239ConPorR2, A239ConPorR2, n240ConPorR3, A240ConPorR3, n241ConPorR4, A241ConPorR4, n242ConPorR5, A242ConPorR5, n243ConPorR6, A243ConPorR6, n244ConPorR7, A244ConPorR7, n245ConPorR8, A245ConPorR8, n246ConPorR9, A246ConPorR9, n247ConPorR10, A247ConPorR10, n248ConPorGrav, A248ConPorGrav, A327ConUltCanL, n296ConPideSub, A296ConPideSub, n1418ConImpUnit, A1418ConImpUnit, n1338ConDFPL, A1338ConDFPL, n28ConId, A28ConId});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("Concept");
                     // Status 103 is reported as the record being locked, and the lines are then
                     // left untouched.
                     if ( (pr_default.getStatus(12) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"Concept"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // Lines are saved only after the header update. The header is read by key
                        // again only if the lines also succeeded.
                        ProcessLevel0T26( ) ;
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                           ResetCaption0T0( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0T26( ) ;
         }
         CloseExtendedTableCursors0T26( ) ;
      }

      /// <summary>
      /// The mode must be DLT before Delete0T26 runs, and AssignAttri records the new Gx_mode
      /// value.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         Delete0T26( ) ;
      }

      /// <summary>
      /// Deletes the concept's stored lines, then the concept, unless another table still refers
      /// to it; EndLevel0T26 commits both or rolls both back.
      /// </summary>
      protected void Delete0T26( )
      {
         BeforeValidate0T26( ) ;
         if ( AnyError == 0 )
         {
            // Unlike insert and update, there is no CheckExtendedTable0T26 here; only the
            // concurrency check runs before the reference checks.
            CheckOptimisticConcurrency0T26( ) ;
         }
         if ( AnyError == 0 )
         {
            // AfterConfirm0T26 runs right after the reference checks, without testing AnyError in
            // between. Only the steps after it stop on a failed check.
            OnDeleteControls0T26( ) ;
            AfterConfirm0T26( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0T26( ) ;
               if ( AnyError == 0 )
               {
                  // Lines are deleted first, each read again by key before Delete0T30. The loop
                  // stops at the first line that sets AnyError, and the header delete is then
                  // skipped.
                  ScanStart0T30( ) ;
                  while ( ( RcdFound30 != 0 ) && ( AnyError == 0 ) )
                  {
                     getByPrimaryKey0T30( ) ;
                     Delete0T30( ) ;
                     ScanNext0T30( ) ;
                  }
                  ScanEnd0T30( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000T17 */
                     pr_default.execute(13, new Object[] {n28ConId, A28ConId});
                     pr_default.close(13);
                     dsDefault.SmartCacheProvider.SetUpdated("Concept");
                     endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                     endTrnMsgCod = "SuccessfullyDeleted";
                     ResetCaption0T0( ) ;
                  }
               }
            }
         }
         // This call sits outside every check, so EndLevel0T26 also runs after a failed
         // validation, concurrency check or reference check.
         EndLevel0T26( ) ;
      }

      /// <summary>
      /// Refuses the delete while a row of another table still refers to the concept, naming
      /// that table.
      /// </summary>
      protected void OnDeleteControls0T26( )
      {
         // If standaloneModal sets AnyError, none of the reference queries run.
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000T18 */
            pr_default.execute(14, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(14) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"TipLic"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            // The status is read before the slot is closed.
            pr_default.close(14);
            /* Using cursor T000T19 */
            pr_default.execute(15, new Object[] {n28ConId, A28ConId});
            // TipLic is checked on both of its concept columns, so it can give the same message
            // twice.
            if ( (pr_default.getStatus(15) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"TipLic"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(15);
            /* Using cursor T000T20 */
            pr_default.execute(16, new Object[] {n28ConId, A28ConId});
            // Slots 16 to 19 check the four TipLiq columns, TLConId1 to TLConId4.
            if ( (pr_default.getStatus(16) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"TipLiq"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(16);
            /* Using cursor T000T21 */
            pr_default.execute(17, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(17) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"TipLiq"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(17);
            /* Using cursor T000T22 */
            pr_default.execute(18, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(18) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"TipLiq"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(18);
            /* Using cursor T000T23 */
            pr_default.execute(19, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(19) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"TipLiq"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(19);
            /* Using cursor T000T24 */
            pr_default.execute(20, new Object[] {n28ConId, A28ConId});
            // CfgConExc holds the concept in PLConIdExc.
            if ( (pr_default.getStatus(20) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"CfgConExc"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(20);
            /* Using cursor T000T25 */
            pr_default.execute(21, new Object[] {n28ConId, A28ConId});
            // Slots 21 to 33 check HorMod columns HMConId1 to HMConId13, one at a time, and each
            // match adds its own HorMod message.
            if ( (pr_default.getStatus(21) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"HorMod"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(21);
            /* Using cursor T000T26 */
            pr_default.execute(22, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(22) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"HorMod"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(22);
            /* Using cursor T000T27 */
            pr_default.execute(23, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"HorMod"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(23);
            /* Using cursor T000T28 */
            pr_default.execute(24, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(24) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"HorMod"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(24);
            /* Using cursor T000T29 */
            pr_default.execute(25, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(25) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"HorMod"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(25);
            /* Using cursor T000T30 */
            pr_default.execute(26, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(26) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"HorMod"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(26);
            /* Using cursor T000T31 */
            pr_default.execute(27, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(27) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"HorMod"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(27);
            /* Using cursor T000T32 */
            pr_default.execute(28, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(28) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"HorMod"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(28);
            /* Using cursor T000T33 */
            pr_default.execute(29, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(29) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"HorMod"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(29);
            /* Using cursor T000T34 */
            pr_default.execute(30, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(30) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"HorMod"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(30);
            /* Using cursor T000T35 */
            pr_default.execute(31, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(31) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"HorMod"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(31);
            /* Using cursor T000T36 */
            pr_default.execute(32, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(32) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"HorMod"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(32);
            /* Using cursor T000T37 */
            pr_default.execute(33, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(33) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"HorMod"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(33);
            /* Using cursor T000T38 */
            pr_default.execute(34, new Object[] {n28ConId, A28ConId});
            // Slots 34 to 40 check tables with a single concept column each: HisPerLiq,
            // Funcionario, FormaPagoCol, Config, FuncionarioAL, Movimiento and AsientoCor.
            if ( (pr_default.getStatus(34) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"HisPerLiq"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(34);
            /* Using cursor T000T39 */
            pr_default.execute(35, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(35) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Funcionario"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(35);
            /* Using cursor T000T40 */
            pr_default.execute(36, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(36) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"FormaPagoCol"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(36);
            /* Using cursor T000T41 */
            pr_default.execute(37, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(37) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Config"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(37);
            /* Using cursor T000T42 */
            pr_default.execute(38, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(38) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"FuncionarioAL"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(38);
            /* Using cursor T000T43 */
            pr_default.execute(39, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(39) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Movimiento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(39);
            /* Using cursor T000T44 */
            pr_default.execute(40, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(40) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"AsientoCor"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(40);
            /* Using cursor T000T45 */
            pr_default.execute(41, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(41) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"PlanHorCol"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(41);
            /* Using cursor T000T46 */
            pr_default.execute(42, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(42) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Concept4"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(42);
            /* Using cursor T000T47 */
            pr_default.execute(43, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(43) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"ConceptAcu"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(43);
            /* Using cursor T000T48 */
            pr_default.execute(44, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(44) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"ConceptExp"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(44);
            /* Using cursor T000T49 */
            pr_default.execute(45, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(45) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"ConceptOpe1"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(45);
            /* Using cursor T000T50 */
            pr_default.execute(46, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(46) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"ConceptOpe2"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            // Once the last slot is closed, AnyError tells Delete0T26 whether any reference was
            // found, and every message already added stays in the list.
            pr_default.close(46);
         }
      }
   }
}
