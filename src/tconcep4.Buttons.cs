/*
 * Runs the single-record form for rows keyed by A28ConId: each button handler reads the key,
 * chooses a mode (INS, UPD, DSP or delete), and calls the class's insert, update, delete, check or
 * scan routines. getByPrimaryKey fills the A* attributes and their n* null flags from cursor 6 and
 * sends them to the client through AssignAttri. move_next, move_previous and the Scan calls only
 * change A28ConId and leave the full load to a later getByPrimaryKey. Z28ConId holds the key last
 * loaded, and comparing it with A28ConId tells each handler whether the user typed a different
 * key. CheckOptimisticConcurrency0T26 compares the Z* values with a fresh read of the row and
 * raises an error if any differ.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class tconcep4 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads the row for A28ConId through cursor 6 and sets RcdFound26 to 1 or 0. Gx_mode comes
      /// out as it went in on both branches, so callers must set the mode before calling, as
      /// getEqualNoModal does.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000T10 */
         pr_default.execute(6, new Object[] {n28ConId, A28ConId});
         // A row counts as found only if the cursor did not return status 101, which the loops
         // below treat as end of rows, and its key equals A28ConId exactly.
         if ( (pr_default.getStatus(6) != 101) && ( T000T10_A28ConId[0] == A28ConId ) )
         {
            ZM0T26( 4) ;
            RcdFound26 = 1 ;
            // Each column is copied together with its n* null flag and then sent to the client;
            // string values are sent as they are.
            A29ConDesc = T000T10_A29ConDesc[0];
            n29ConDesc = T000T10_n29ConDesc[0];
            AssignAttri("", false, "A29ConDesc", A29ConDesc);
            A238ConPorR1 = T000T10_A238ConPorR1[0];
            n238ConPorR1 = T000T10_n238ConPorR1[0];
            // Decimals are sent as left-trimmed text built from the given length and decimal
            // count, here 7 and 3, so a value of 12.5 goes out with three decimals as 12.500.
            AssignAttri("", false, "A238ConPorR1", StringUtil.LTrimStr( A238ConPorR1, 7, 3));
            A239ConPorR2 = T000T10_A239ConPorR2[0];
            n239ConPorR2 = T000T10_n239ConPorR2[0];
            AssignAttri("", false, "A239ConPorR2", StringUtil.LTrimStr( A239ConPorR2, 7, 3));
            A240ConPorR3 = T000T10_A240ConPorR3[0];
            n240ConPorR3 = T000T10_n240ConPorR3[0];
            AssignAttri("", false, "A240ConPorR3", StringUtil.LTrimStr( A240ConPorR3, 7, 3));
            A241ConPorR4 = T000T10_A241ConPorR4[0];
            n241ConPorR4 = T000T10_n241ConPorR4[0];
            AssignAttri("", false, "A241ConPorR4", StringUtil.LTrimStr( A241ConPorR4, 7, 3));
            A242ConPorR5 = T000T10_A242ConPorR5[0];
            n242ConPorR5 = T000T10_n242ConPorR5[0];
            AssignAttri("", false, "A242ConPorR5", StringUtil.LTrimStr( A242ConPorR5, 7, 3));
            A243ConPorR6 = T000T10_A243ConPorR6[0];
            n243ConPorR6 = T000T10_n243ConPorR6[0];
            AssignAttri("", false, "A243ConPorR6", StringUtil.LTrimStr( A243ConPorR6, 7, 3));
            A244ConPorR7 = T000T10_A244ConPorR7[0];
            n244ConPorR7 = T000T10_n244ConPorR7[0];
            AssignAttri("", false, "A244ConPorR7", StringUtil.LTrimStr( A244ConPorR7, 7, 3));
            A245ConPorR8 = T000T10_A245ConPorR8[0];
            n245ConPorR8 = T000T10_n245ConPorR8[0];
            AssignAttri("", false, "A245ConPorR8", StringUtil.LTrimStr( A245ConPorR8, 7, 3));
            A246ConPorR9 = T000T10_A246ConPorR9[0];
            n246ConPorR9 = T000T10_n246ConPorR9[0];
            AssignAttri("", false, "A246ConPorR9", StringUtil.LTrimStr( A246ConPorR9, 7, 3));
            A247ConPorR10 = T000T10_A247ConPorR10[0];
            n247ConPorR10 = T000T10_n247ConPorR10[0];
            AssignAttri("", false, "A247ConPorR10", StringUtil.LTrimStr( A247ConPorR10, 7, 3));
            A248ConPorGrav = T000T10_A248ConPorGrav[0];
            n248ConPorGrav = T000T10_n248ConPorGrav[0];
            // ConPorGrav is formatted with length 8 and 4 decimals, unlike the ten ConPorR columns
            // above it.
            AssignAttri("", false, "A248ConPorGrav", StringUtil.LTrimStr( A248ConPorGrav, 8, 4));
            A327ConUltCanL = T000T10_A327ConUltCanL[0];
            // A327ConUltCanL has no null flag in this read, and it is cast to decimal only so it
            // can be formatted with 3 digits and no decimals.
            AssignAttri("", false, "A327ConUltCanL", StringUtil.LTrimStr( (decimal)(A327ConUltCanL), 3, 0));
            A296ConPideSub = T000T10_A296ConPideSub[0];
            n296ConPideSub = T000T10_n296ConPideSub[0];
            // Str is used here instead of LTrimStr and gives one digit with no decimals.
            AssignAttri("", false, "A296ConPideSub", StringUtil.Str( (decimal)(A296ConPideSub), 1, 0));
            // A1418ConImpUnit and A1338ConDFPL are loaded with their null flags but are not sent
            // through AssignAttri in this method.
            A1418ConImpUnit = T000T10_A1418ConImpUnit[0];
            n1418ConImpUnit = T000T10_n1418ConImpUnit[0];
            A1338ConDFPL = T000T10_A1338ConDFPL[0];
            n1338ConDFPL = T000T10_n1338ConDFPL[0];
            // Z28ConId records the key that was just loaded; btn_enter, btn_delete and btn_Check
            // compare it with A28ConId to tell whether the key was changed after loading.
            Z28ConId = A28ConId;
            // Mode is switched to DSP just while standaloneModal runs on the loaded values, then
            // put back, so its insert defaults are not applied over them whatever the mode was.
            sMode26 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            // If Load0T26 raises AnyError, the record is treated as not found and the non-key
            // fields are cleared, but the saved mode is still restored below.
            Load0T26( ) ;
            if ( AnyError == 1 )
            {
               RcdFound26 = 0;
               InitializeNonKey0T26( ) ;
            }
            Gx_mode = sMode26;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No matching row: the non-key fields are cleared first, then standaloneModal runs
            // under DSP exactly as in the found branch, with the mode put back afterwards.
            RcdFound26 = 0;
            InitializeNonKey0T26( ) ;
            sMode26 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode26;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 6 is closed on both paths, found or not.
         pr_default.close(6);
      }

      /// <summary>
      /// Sets the mode from the result of GetKey0T26 before loading: INS when the key has no row,
      /// UPD when it has one. For example, a key with no row leaves the form in INS with cleared
      /// non-key fields, because getByPrimaryKey only saves and restores the mode it is given.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0T26( ) ;
         if ( RcdFound26 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Skips past any rows equal to the current key; the row the cursor then lands on, if any,
      /// becomes the current key and RcdFound26 is 1.
      /// </summary>
      protected void move_next( )
      {
         RcdFound26 = 0;
         // Cursor 9 opens at the current key, and any rows with that same key are skipped with
         // readNext. If the current key is the last one, the loop stops on status 101, RcdFound26
         // stays 0 and A28ConId is left unchanged.
         pr_default.execute(9, new Object[] {n28ConId, A28ConId});
         while ( (pr_default.getStatus(9) != 101) && ( T000T13_A28ConId[0] == A28ConId ) )
         {
            pr_default.readNext(9);
         }
         if ( (pr_default.getStatus(9) != 101) && ( T000T13_A28ConId[0] != A28ConId ) )
         {
            RcdFound26 = 1;
            A28ConId = T000T13_A28ConId[0];
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Mirror of move_next using the backward cursor.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound26 = 0;
         // Same trace as move_next: from the first key, cursor 10 reaches status 101, RcdFound26
         // stays 0 and A28ConId keeps its value.
         pr_default.execute(10, new Object[] {n28ConId, A28ConId});
         while ( (pr_default.getStatus(10) != 101) && ( T000T14_A28ConId[0] == A28ConId ) )
         {
            pr_default.readNext(10);
         }
         if ( (pr_default.getStatus(10) != 101) && ( T000T14_A28ConId[0] != A28ConId ) )
         {
            RcdFound26 = 1;
            A28ConId = T000T14_A28ConId[0];
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Chooses insert, update or delete from the mode, RcdFound26 and whether A28ConId still
      /// equals Z28ConId. Row found with the key unchanged gives Update0T26, or delete() in delete
      /// mode. Row missing with the key changed gives Insert0T26. Row missing with the key
      /// unchanged in UPD mode reports the record as deleted.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // GetKey0T26 refreshes RcdFound26 for the current key before any branch below reads it.
         GetKey0T26( ) ;
         if ( IsIns( )  )
         {
            GX_FocusControl = edtConDesc_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0T26( ) ;
            // After a failed insert the focus is cleared, so no field is selected.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound26 == 1 )
            {
               // A found row with a key other than the loaded one means another record was typed
               // in without being loaded, so the write is refused and the key field gets focus.
               if ( A28ConId != Z28ConId )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CONID");
                  AnyError = 1;
                  GX_FocusControl = edtConId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( )  )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtConDesc_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Update0T26( ) ;
                  GX_FocusControl = edtConDesc_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // A missing row with a changed key is inserted as a new record whatever the current
               // mode is.
               if ( A28ConId != Z28ConId )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtConDesc_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0T26( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Missing row with an unchanged key: in UPD mode the record loaded earlier no
                  // longer exists, so an error is raised instead of inserting it again.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CONID");
                     AnyError = 1;
                     GX_FocusControl = edtConId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     GX_FocusControl = edtConDesc_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0T26( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn runs at the end of every path through this handler, error paths included.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only when the key on screen is the one that was loaded. A successful delete then
      /// reloads the same key through getByPrimaryKey, while an error puts the form back in UPD
      /// mode.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A28ConId != Z28ConId )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CONID");
            AnyError = 1;
            GX_FocusControl = edtConId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtConDesc_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            getByPrimaryKey( ) ;
         }
         // The handler ends with CloseOpenCursors on both paths.
         CloseOpenCursors();
      }

      /// <summary>
      /// Follows the same branching as btn_enter but calls the *_Check routines instead of writing,
      /// after resetting IsConfirmed to 0; the cleanup at the end rolls back any changes. Unlike
      /// btn_enter, a found row in INS mode is reported as a duplicate key.
      /// </summary>
      protected void btn_Check( )
      {
         nKeyPressed = 3;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         GetKey0T26( ) ;
         if ( RcdFound26 == 1 )
         {
            // A found row while inserting means the key already exists.
            if ( IsIns( )  )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CONID");
               AnyError = 1;
               GX_FocusControl = edtConId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( A28ConId != Z28ConId )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "CONID");
               AnyError = 1;
               GX_FocusControl = edtConId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( IsDlt( )  )
            {
               // Delete checks go through insert_Check, the same as the other modes.
               delete_Check( ) ;
            }
            else
            {
               // Found row, key unchanged, not deleting: this is checked as an update, and the
               // mode is set to UPD whatever it was before.
               Gx_mode = "UPD";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               update_Check( ) ;
            }
         }
         else
         {
            if ( A28ConId != Z28ConId )
            {
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               insert_Check( ) ;
            }
            else
            {
               // Missing row, key unchanged: under UPD the loaded record has disappeared, so this
               // is an error rather than an insert.
               if ( IsUpd( )  )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CONID");
                  AnyError = 1;
                  GX_FocusControl = edtConId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  insert_Check( ) ;
               }
            }
         }
         // The header and line cursors are closed and the data stores rolled back, so a check
         // never leaves a transaction or lock open, even on error paths.
         pr_default.close(6);
         pr_default.close(5);
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(2);
         pr_default.close(3);
         pr_default.close(4);
         context.RollbackDataStores("tconcep4",pr_default);
         GX_FocusControl = edtConDesc_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }

      /// <summary>
      /// Calls CONFIRM_0T0 and set_caption, then forces IsConfirmed back to 0 and sends it to the
      /// client, so a check never leaves the form confirmed. update_Check and delete_Check below do
      /// exactly the same thing by calling this method.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_0T0( ) ;
         set_caption( ) ;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
      }

      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Loads the typed key through getEqualNoModal and adds a not-found error when no row exists.
      /// The focus set after the if moves to ConDesc on both paths and replaces the ConId focus set
      /// in the error branch.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         if ( RcdFound26 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "CONID");
            AnyError = 1;
            GX_FocusControl = edtConId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GX_FocusControl = edtConDesc_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // Every navigation button runs standaloneNotModal and then standaloneModal after the
         // load, in that order.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Whether any row exists is read from RcdFound26 after ScanStart0T26. ScanEnd0T26 closes the
      /// scan before getByPrimaryKey loads the full row for whatever key is now in A28ConId.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart0T26( ) ;
         if ( RcdFound26 == 0 )
         {
            // An empty table gives only a message: AnyError is not set and the mode is not
            // changed.
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtConDesc_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd0T26( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_previous( ) ;
         // With no earlier row, move_previous leaves A28ConId unchanged, so getByPrimaryKey below
         // reloads the current record and only a message is shown.
         if ( RcdFound26 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtConDesc_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_next( ) ;
         // At the last row, move_next leaves A28ConId unchanged, so the current record is reloaded
         // and a message is added.
         if ( RcdFound26 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtConDesc_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Walks the whole scan, calling ScanNext0T26 until RcdFound26 drops to 0, so the work grows
      /// with the number of rows. getByPrimaryKey then loads whatever key the scan left in
      /// A28ConId.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart0T26( ) ;
         if ( RcdFound26 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            while ( RcdFound26 != 0 )
            {
               ScanNext0T26( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtConDesc_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd0T26( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Selecting only sets the mode and loads the key; unlike btn_get, a missing key produces no
      /// error.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Before an update or delete, re-reads the row through cursor 5 and compares every Z* value
      /// with the stored one. A difference or a vanished row (status 101) raises a was-changed
      /// error, and status 103 is reported as a lock. Inserts skip the check because there is no
      /// earlier version to compare.
      /// </summary>
      protected void CheckOptimisticConcurrency0T26( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000T9 */
            pr_default.execute(5, new Object[] {n28ConId, A28ConId});
            if ( (pr_default.getStatus(5) == 103) )
            {
               GX_msglist.addItem(context.GetMessage("GXM_lock", new   Object[]  {"Concept"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects the result of four tests that split the column comparisons into
               // groups; once it is true, the later tests short-circuit on it. For example, a
               // ConPorR7 mismatch sets it in the second test, and the third and fourth tests pass
               // straight through.
               Gx_longc = false;
               // Status 101 is tested first, so a missing row counts as changed without any column
               // being compared in this test.
               if ( (pr_default.getStatus(5) == 101) || ( StringUtil.StrCmp(Z29ConDesc, T000T9_A29ConDesc[0]) != 0 ) || ( Z238ConPorR1 != T000T9_A238ConPorR1[0] ) || ( Z239ConPorR2 != T000T9_A239ConPorR2[0] ) || ( Z240ConPorR3 != T000T9_A240ConPorR3[0] ) || ( Z241ConPorR4 != T000T9_A241ConPorR4[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z242ConPorR5 != T000T9_A242ConPorR5[0] ) || ( Z243ConPorR6 != T000T9_A243ConPorR6[0] ) || ( Z244ConPorR7 != T000T9_A244ConPorR7[0] ) || ( Z245ConPorR8 != T000T9_A245ConPorR8[0] ) || ( Z246ConPorR9 != T000T9_A246ConPorR9[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z247ConPorR10 != T000T9_A247ConPorR10[0] ) || ( Z248ConPorGrav != T000T9_A248ConPorGrav[0] ) || ( Z327ConUltCanL != T000T9_A327ConUltCanL[0] ) || ( Z296ConPideSub != T000T9_A296ConPideSub[0] ) || ( StringUtil.StrCmp(Z1418ConImpUnit, T000T9_A1418ConImpUnit[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // ConDFPL is the only column left for this last test. When any difference was
               // found, each differing column is logged with its old and current value before the
               // error is raised.
               if ( Gx_longc || ( Z1338ConDFPL != T000T9_A1338ConDFPL[0] ) )
               {
                  if ( StringUtil.StrCmp(Z29ConDesc, T000T9_A29ConDesc[0]) != 0 )
                  {
                     GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConDesc");
                     GXUtil.WriteLogRaw("Old: ",Z29ConDesc);
                     GXUtil.WriteLogRaw("Current: ",T000T9_A29ConDesc[0]);
                  }
                  if ( Z238ConPorR1 != T000T9_A238ConPorR1[0] )
                  {
                     GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConPorR1");
                     GXUtil.WriteLogRaw("Old: ",Z238ConPorR1);
                     GXUtil.WriteLogRaw("Current: ",T000T9_A238ConPorR1[0]);
                  }
                  if ( Z239ConPorR2 != T000T9_A239ConPorR2[0] )
                  {
                     GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConPorR2");
                     GXUtil.WriteLogRaw("Old: ",Z239ConPorR2);
                     GXUtil.WriteLogRaw("Current: ",T000T9_A239ConPorR2[0]);
                  }
                  if ( Z240ConPorR3 != T000T9_A240ConPorR3[0] )
                  {
                     GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConPorR3");
                     GXUtil.WriteLogRaw("Old: ",Z240ConPorR3);
                     GXUtil.WriteLogRaw("Current: ",T000T9_A240ConPorR3[0]);
                  }
                  if ( Z241ConPorR4 != T000T9_A241ConPorR4[0] )
                  {
                     GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConPorR4");
                     GXUtil.WriteLogRaw("Old: ",Z241ConPorR4);
                     GXUtil.WriteLogRaw("Current: ",T000T9_A241ConPorR4[0]);
                  }
                  if ( Z242ConPorR5 != T000T9_A242ConPorR5[0] )
                  {
                     GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConPorR5");
                     GXUtil.WriteLogRaw("Old: ",Z242ConPorR5);
                     GXUtil.WriteLogRaw("Current: ",T000T9_A242ConPorR5[0]);
                  }
                  if ( Z243ConPorR6 != T000T9_A243ConPorR6[0] )
                  {
                     GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConPorR6");
                     GXUtil.WriteLogRaw("Old: ",Z243ConPorR6);
                     GXUtil.WriteLogRaw("Current: ",T000T9_A243ConPorR6[0]);
                  }
                  if ( Z244ConPorR7 != T000T9_A244ConPorR7[0] )
                  {
                     GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConPorR7");
                     GXUtil.WriteLogRaw("Old: ",Z244ConPorR7);
                     GXUtil.WriteLogRaw("Current: ",T000T9_A244ConPorR7[0]);
                  }
                  if ( Z245ConPorR8 != T000T9_A245ConPorR8[0] )
                  {
                     GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConPorR8");
                     GXUtil.WriteLogRaw("Old: ",Z245ConPorR8);
                     GXUtil.WriteLogRaw("Current: ",T000T9_A245ConPorR8[0]);
                  }
                  if ( Z246ConPorR9 != T000T9_A246ConPorR9[0] )
                  {
                     GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConPorR9");
                     GXUtil.WriteLogRaw("Old: ",Z246ConPorR9);
                     GXUtil.WriteLogRaw("Current: ",T000T9_A246ConPorR9[0]);
                  }
                  if ( Z247ConPorR10 != T000T9_A247ConPorR10[0] )
                  {
                     GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConPorR10");
                     GXUtil.WriteLogRaw("Old: ",Z247ConPorR10);
                     GXUtil.WriteLogRaw("Current: ",T000T9_A247ConPorR10[0]);
                  }
                  if ( Z248ConPorGrav != T000T9_A248ConPorGrav[0] )
                  {
                     GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConPorGrav");
                     GXUtil.WriteLogRaw("Old: ",Z248ConPorGrav);
                     GXUtil.WriteLogRaw("Current: ",T000T9_A248ConPorGrav[0]);
                  }
                  if ( Z327ConUltCanL != T000T9_A327ConUltCanL[0] )
                  {
                     GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConUltCanL");
                     GXUtil.WriteLogRaw("Old: ",Z327ConUltCanL);
                     GXUtil.WriteLogRaw("Current: ",T000T9_A327ConUltCanL[0]);
                  }
                  if ( Z296ConPideSub != T000T9_A296ConPideSub[0] )
                  {
                     GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConPideSub");
                     GXUtil.WriteLogRaw("Old: ",Z296ConPideSub);
                     GXUtil.WriteLogRaw("Current: ",T000T9_A296ConPideSub[0]);
                  }
                  if ( StringUtil.StrCmp(Z1418ConImpUnit, T000T9_A1418ConImpUnit[0]) != 0 )
                  {
                     GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConImpUnit");
                     GXUtil.WriteLogRaw("Old: ",Z1418ConImpUnit);
                     GXUtil.WriteLogRaw("Current: ",T000T9_A1418ConImpUnit[0]);
                  }
                  if ( Z1338ConDFPL != T000T9_A1338ConDFPL[0] )
                  {
                     GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConDFPL");
                     GXUtil.WriteLogRaw("Old: ",Z1338ConDFPL);
                     GXUtil.WriteLogRaw("Current: ",T000T9_A1338ConDFPL[0]);
                  }
                  // AnyError, together with the message naming the record, is how the caller
                  // learns that the stored row no longer matches the loaded values.
                  GX_msglist.addItem(context.GetMessage("GXM_waschg", new   Object[]  {"Concept"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }
   }

}
