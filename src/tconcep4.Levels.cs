/*
 * Saves a header record keyed by A28ConId together with the detail lines of grid 95, which are
 * keyed by A328CanLin, and it also reads those records back. ProcessLevel0T26 runs
 * ProcessNestedLevel0T30, which walks the posted grid rows and sends each row to an insert, an
 * update or a delete. Each row's current values, originals and flags are then written back to the
 * post. EndLevel0T26 closes the open cursors and then commits or rolls back, depending on
 * AnyError. The scan methods share cursor 47, and Load0T30 fills a detail line from cursor 48 and
 * captures its originals through ZM0T30. These methods share Gx_mode, AnyError, the A and Z fields
 * and the pr_default cursors.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class tconcep4 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Walks every posted row of grid 95, from index 0 while the index is below nRC_GXsfl_95, and
      /// picks the operation from the row's flags. For example, a row with nRcdExists_30 0,
      /// nIsMod_30 1 and nRcdDeleted_30 0 is inserted. A row with nRcdExists_30 1 and
      /// nRcdDeleted_30 1, whose key was found, is deleted. Rows whose exists and modified flags
      /// are both 0 are not written, but their values are still posted back.
      /// </summary>
      protected void ProcessNestedLevel0T30( )
      {
         nGXsfl_95_idx = 0;
         while ( nGXsfl_95_idx < nRC_GXsfl_95 )
         {
            ReadRow0T30( ) ;
            // A row that neither came from the database nor was edited needs no write, so the
            // whole decision block is skipped for it.
            if ( ( nRcdExists_30 != 0 ) || ( nIsMod_30 != 0 ) )
            {
               standaloneNotModal0T30( ) ;
               GetKey0T30( ) ;
               // A row that is new and not marked deleted is inserted. Gx_mode is set before the
               // call so that the insert and its checks run in that row's mode.
               if ( ( nRcdExists_30 == 0 ) && ( nRcdDeleted_30 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0T30( ) ;
               }
               else
               {
                  // RcdFound30 is the value left by the key lookup above. It separates rows whose
                  // stored record is still present from rows whose record is gone.
                  if ( RcdFound30 != 0 )
                  {
                     // Deletion needs both flags: a row marked deleted that was never stored does
                     // nothing here.
                     if ( ( nRcdDeleted_30 != 0 ) && ( nRcdExists_30 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0T30( ) ;
                     }
                     else
                     {
                        // A found row that is not marked deleted is updated only if it was loaded
                        // from the database. A found row with nRcdExists_30 0 that is marked
                        // deleted gets no branch and does nothing.
                        if ( nRcdExists_30 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0T30( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row is not found but also not marked deleted, so its record has
                     // disappeared since the page loaded. The error is attached to this row's
                     // CANLIN control, focus moves there and AnyError is set, so EndLevel0T26 will
                     // roll back.
                     if ( nRcdDeleted_30 == 0 )
                     {
                        GXCCtl = "CANLIN_" + sGXsfl_95_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtCanLin_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The row's current values are written back under its control names so that the next
            // round trip sees them. Each number is formatted with its own field width, for example
            // A328CanLin with 3 digits and no decimals, and A338CanMult with 11 digits and 4
            // decimals.
            ChangePostValue( edtavnRcdDeleted_30_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_30), 4, 0, ",", "")) ) ;
            ChangePostValue( edtCanLin_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A328CanLin), 3, 0, ",", "")) ) ;
            ChangePostValue( cmbCanOpe_Internalname, StringUtil.RTrim( A329CanOpe)) ;
            ChangePostValue( edtCanAPar_Internalname, StringUtil.RTrim( A330CanAPar)) ;
            ChangePostValue( cmbCanUsar_Internalname, StringUtil.RTrim( A331CanUsar)) ;
            ChangePostValue( edtCanNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A332CanNro), 2, 0, ",", "")) ) ;
            ChangePostValue( edtCanAcuPeri_Internalname, StringUtil.RTrim( A333CanAcuPeri)) ;
            ChangePostValue( edtCanAnio_Internalname, StringUtil.RTrim( A334CanAnio)) ;
            ChangePostValue( edtBasId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A93BasId), 4, 0, ",", "")) ) ;
            ChangePostValue( edtCanDesc_Internalname, StringUtil.RTrim( A335CanDesc)) ;
            ChangePostValue( cmbCanCargo_Internalname, StringUtil.RTrim( A336CanCargo)) ;
            ChangePostValue( cmbCanCCosto_Internalname, StringUtil.RTrim( A337CanCCosto)) ;
            ChangePostValue( edtCanMult_Internalname, StringUtil.LTrim( StringUtil.NToC( A338CanMult, 11, 4, ",", ""))) ;
            ChangePostValue( edtCanDiv_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A339CanDiv), 4, 0, ",", "")) ) ;
            ChangePostValue( edtCanCPar_Internalname, StringUtil.RTrim( A340CanCPar)) ;
            ChangePostValue( edtCanImpLine_Internalname, StringUtil.LTrim( StringUtil.NToC( A341CanImpLine, 17, 5, ",", ""))) ;
            ChangePostValue( edtCanImpParc_Internalname, StringUtil.LTrim( StringUtil.NToC( A342CanImpParc, 17, 5, ",", ""))) ;
            ChangePostValue( edtCanObserva_Internalname, StringUtil.RTrim( A343CanObserva)) ;
            ChangePostValue( edtConIdCant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A344ConIdCant), 4, 0, ",", "")) ) ;
            ChangePostValue( edtConIdCantT_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A345ConIdCantT), 1, 0, ",", "")) ) ;
            // The originals go under ZT_ names with the row index as suffix, so each grid row
            // keeps its own set for the concurrency check on the next post.
            ChangePostValue( "ZT_Z328CanLin_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z328CanLin), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z329CanOpe_"+sGXsfl_95_idx, StringUtil.RTrim( Z329CanOpe)) ;
            ChangePostValue( "ZT_Z330CanAPar_"+sGXsfl_95_idx, StringUtil.RTrim( Z330CanAPar)) ;
            ChangePostValue( "ZT_Z331CanUsar_"+sGXsfl_95_idx, StringUtil.RTrim( Z331CanUsar)) ;
            ChangePostValue( "ZT_Z332CanNro_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z332CanNro), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z334CanAnio_"+sGXsfl_95_idx, StringUtil.RTrim( Z334CanAnio)) ;
            ChangePostValue( "ZT_Z336CanCargo_"+sGXsfl_95_idx, StringUtil.RTrim( Z336CanCargo)) ;
            ChangePostValue( "ZT_Z337CanCCosto_"+sGXsfl_95_idx, StringUtil.RTrim( Z337CanCCosto)) ;
            ChangePostValue( "ZT_Z338CanMult_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( Z338CanMult, 11, 4, ",", ""))) ;
            ChangePostValue( "ZT_Z339CanDiv_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z339CanDiv), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z340CanCPar_"+sGXsfl_95_idx, StringUtil.RTrim( Z340CanCPar)) ;
            // These originals use the width of the displayed amounts, 17 with 5 decimals.
            ChangePostValue( "ZT_Z341CanImpLine_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( Z341CanImpLine, 17, 5, ",", ""))) ;
            ChangePostValue( "ZT_Z342CanImpParc_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( Z342CanImpParc, 17, 5, ",", ""))) ;
            ChangePostValue( "ZT_Z343CanObserva_"+sGXsfl_95_idx, StringUtil.RTrim( Z343CanObserva)) ;
            ChangePostValue( "ZT_Z93BasId_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z93BasId), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z344ConIdCant_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z344ConIdCant), 4, 0, ",", ""))) ;
            // The three row flags are posted back as well, so the next pass sees each row's state.
            ChangePostValue( "nRcdDeleted_30_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_30), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_30_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_30), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_30_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_30), 4, 0, ",", ""))) ;
            // The per-control Enabled states are posted only for rows that were modified. These
            // numbers use "." instead of ",".
            if ( nIsMod_30 != 0 )
            {
               ChangePostValue( "vNRCDDELETED_30_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_30_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANLIN_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanLin_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANOPE_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCanOpe.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANAPAR_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanAPar_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANUSAR_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCanUsar.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANNRO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanNro_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANACUPERI_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanAcuPeri_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANANIO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanAnio_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "BASID_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBasId_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANDESC_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanDesc_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANCARGO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCanCargo.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANCCOSTO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCanCCosto.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANMULT_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanMult_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANDIV_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanDiv_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANCPAR_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanCPar_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANIMPLINE_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanImpLine_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANIMPPARC_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanImpParc_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CANOBSERVA_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanObserva_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CONIDCANT_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConIdCant_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CONIDCANTT_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConIdCantT_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // After the loop, the row flags are reset to 0 so that no value from the last grid row
         // carries over into later header processing.
         InitAll0T30( ) ;
         nRcdExists_30 = 0;
         nIsMod_30 = 0;
         nRcdDeleted_30 = 0;
      }

      /// <summary>
      /// The nested row loop overwrites Gx_mode with INS, UPD or DLT for each row. The header's
      /// mode is therefore saved first and restored afterwards, and then pushed to the client with
      /// AssignAttri.
      /// </summary>
      protected void ProcessLevel0T26( )
      {
         /* Save parent mode. */
         sMode26 = Gx_mode;
         ProcessNestedLevel0T30( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode26;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Finishes the transaction. Cursor 5 is closed only when the header is not being inserted.
      /// The same set of cursors is then closed in both branches before the data stores are
      /// committed or rolled back, according to AnyError.
      /// </summary>
      protected void EndLevel0T26( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(5);
         }
         // BeforeComplete0T26 runs only while no error is pending. AnyError is checked again
         // afterwards because that hook may set it.
         if ( AnyError == 0 )
         {
            BeforeComplete0T26( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(6);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(2);
            pr_default.close(3);
            pr_default.close(4);
            context.CommitDataStores("tconcep4",pr_default);
            // ConfirmValues0T0 runs only if the commit left AnyError at 0, and trnEnded is set
            // whenever the commit branch was taken.
            if ( AnyError == 0 )
            {
               ConfirmValues0T0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(6);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(2);
            pr_default.close(3);
            pr_default.close(4);
            context.RollbackDataStores("tconcep4",pr_default);
         }
         IsModified = 0;
         // On any error, context.wjLoc is cleared and nUserReturn is reset to 0.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Status 101 means the cursor returned no row; RcdFound26 becomes 1 only when a record is
      /// positioned, and its key becomes A28ConId.
      /// </summary>
      public void ScanStart0T26( )
      {
         pr_default.execute(47, new Object[] {n28ConId, A28ConId});
         RcdFound26 = 0;
         if ( (pr_default.getStatus(47) != 101) )
         {
            RcdFound26 = 1;
            A28ConId = T000T51_A28ConId[0];
         }
      }

      /// <summary>
      /// Call this after ScanStart0T26 and repeat while RcdFound26 is 1. It reads the next row of
      /// cursor 47 and applies the same status test, so RcdFound26 drops to 0 once the cursor
      /// reports status 101.
      /// </summary>
      protected void ScanNext0T26( )
      {
         pr_default.readNext(47) ;
         RcdFound26 = 0;
         if ( (pr_default.getStatus(47) != 101) )
         {
            RcdFound26 = 1;
            A28ConId = T000T51_A28ConId[0];
         }
      }

      /// <summary>
      /// Ends a scan that was started with ScanStart0T26. Cursor 47 must be closed before another
      /// scan can execute it again.
      /// </summary>
      protected void ScanEnd0T26( )
      {
         pr_default.close(47);
      }

      /// <summary>
      /// The hook bodies from here down to BeforeValidate0T26 are empty. Of them, only
      /// BeforeComplete0T26 is called in this document, from EndLevel0T26, and only when no error
      /// is pending.
      /// </summary>
      protected void AfterConfirm0T26( )
      {
      }

      protected void BeforeInsert0T26( )
      {
      }

      protected void BeforeUpdate0T26( )
      {
      }

      protected void BeforeDelete0T26( )
      {
      }

      protected void BeforeComplete0T26( )
      {
      }

      protected void BeforeValidate0T26( )
      {
      }

      /// <summary>
      /// Sets every header control to read-only: ConId, ConDesc, ConPorR1 through ConPorR10,
      /// ConPorGrav, ConUltCanL and the ConPideSub combo, fifteen controls in all. Each field is
      /// set to 0 and the change is pushed with AssignProp, with true as the last argument.
      /// </summary>
      protected void DisableAttributes0T26( )
      {
         edtConId_Enabled = 0;
         AssignProp("", false, edtConId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConId_Enabled), 5, 0), true);
         edtConDesc_Enabled = 0;
         AssignProp("", false, edtConDesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConDesc_Enabled), 5, 0), true);
         edtConPorR1_Enabled = 0;
         AssignProp("", false, edtConPorR1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConPorR1_Enabled), 5, 0), true);
         edtConPorR2_Enabled = 0;
         AssignProp("", false, edtConPorR2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConPorR2_Enabled), 5, 0), true);
         edtConPorR3_Enabled = 0;
         AssignProp("", false, edtConPorR3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConPorR3_Enabled), 5, 0), true);
         edtConPorR4_Enabled = 0;
         AssignProp("", false, edtConPorR4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConPorR4_Enabled), 5, 0), true);
         edtConPorR5_Enabled = 0;
         AssignProp("", false, edtConPorR5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConPorR5_Enabled), 5, 0), true);
         edtConPorR6_Enabled = 0;
         AssignProp("", false, edtConPorR6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConPorR6_Enabled), 5, 0), true);
         edtConPorR7_Enabled = 0;
         AssignProp("", false, edtConPorR7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConPorR7_Enabled), 5, 0), true);
         edtConPorR8_Enabled = 0;
         AssignProp("", false, edtConPorR8_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConPorR8_Enabled), 5, 0), true);
         edtConPorR9_Enabled = 0;
         AssignProp("", false, edtConPorR9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConPorR9_Enabled), 5, 0), true);
         edtConPorR10_Enabled = 0;
         AssignProp("", false, edtConPorR10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConPorR10_Enabled), 5, 0), true);
         edtConPorGrav_Enabled = 0;
         AssignProp("", false, edtConPorGrav_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConPorGrav_Enabled), 5, 0), true);
         edtConUltCanL_Enabled = 0;
         AssignProp("", false, edtConUltCanL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConUltCanL_Enabled), 5, 0), true);
         cmbConPideSub.Enabled = 0;
         AssignProp("", false, cmbConPideSub_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbConPideSub.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Captures the originals (Z values) used for optimistic concurrency. JID 5 or 0 takes them
      /// from the key read (T000T3) outside insert mode, or from the current values on
      /// insert; JID -5 copies the complete freshly loaded row, key and descriptions included.
      /// </summary>
      protected void ZM0T30( short GX_JID )
      {
         // JIDs 5 and 0 refresh the non-key originals only. The key fields Z28ConId and
         // Z328CanLin, and the looked-up values Z94BasDesc and Z345ConIdCantT, are left as they
         // were.
         if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
         {
            if ( ! ( IsIns( )  ) )
            {
               Z329CanOpe = T000T3_A329CanOpe[0];
               Z330CanAPar = T000T3_A330CanAPar[0];
               Z331CanUsar = T000T3_A331CanUsar[0];
               Z332CanNro = T000T3_A332CanNro[0];
               Z334CanAnio = T000T3_A334CanAnio[0];
               Z336CanCargo = T000T3_A336CanCargo[0];
               Z337CanCCosto = T000T3_A337CanCCosto[0];
               Z338CanMult = T000T3_A338CanMult[0];
               Z339CanDiv = T000T3_A339CanDiv[0];
               Z340CanCPar = T000T3_A340CanCPar[0];
               Z341CanImpLine = T000T3_A341CanImpLine[0];
               Z342CanImpParc = T000T3_A342CanImpParc[0];
               Z343CanObserva = T000T3_A343CanObserva[0];
               Z93BasId = T000T3_A93BasId[0];
               Z344ConIdCant = T000T3_A344ConIdCant[0];
            }
            else
            {
               // On insert there is no stored row yet, so the originals are simply the entered
               // values. For example, A339CanDiv 12 gives Z339CanDiv 12.
               Z329CanOpe = A329CanOpe;
               Z330CanAPar = A330CanAPar;
               Z331CanUsar = A331CanUsar;
               Z332CanNro = A332CanNro;
               Z334CanAnio = A334CanAnio;
               Z336CanCargo = A336CanCargo;
               Z337CanCCosto = A337CanCCosto;
               Z338CanMult = A338CanMult;
               Z339CanDiv = A339CanDiv;
               Z340CanCPar = A340CanCPar;
               Z341CanImpLine = A341CanImpLine;
               Z342CanImpParc = A342CanImpParc;
               Z343CanObserva = A343CanObserva;
               Z93BasId = A93BasId;
               Z344ConIdCant = A344ConIdCant;
            }
         }
         if ( GX_JID == -5 )
         {
            Z28ConId = A28ConId;
            Z328CanLin = A328CanLin;
            Z329CanOpe = A329CanOpe;
            Z330CanAPar = A330CanAPar;
            Z331CanUsar = A331CanUsar;
            Z332CanNro = A332CanNro;
            Z334CanAnio = A334CanAnio;
            Z336CanCargo = A336CanCargo;
            Z337CanCCosto = A337CanCCosto;
            Z338CanMult = A338CanMult;
            Z339CanDiv = A339CanDiv;
            Z340CanCPar = A340CanCPar;
            Z341CanImpLine = A341CanImpLine;
            Z342CanImpParc = A342CanImpParc;
            Z343CanObserva = A343CanObserva;
            Z93BasId = A93BasId;
            Z344ConIdCant = A344ConIdCant;
            Z94BasDesc = A94BasDesc;
            Z345ConIdCantT = A345ConIdCantT;
         }
      }

      protected void standaloneNotModal0T30( )
      {
      }

      /// <summary>
      /// The line key CanLin can be typed only while Gx_mode is INS. In any other mode, for example
      /// UPD or DLT, it is disabled so that an existing line's key cannot change. The last
      /// AssignProp argument is !bGXsfl_95_Refreshing, so it is false during a grid refresh.
      /// </summary>
      protected void standaloneModal0T30( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtCanLin_Enabled = 0;
            AssignProp("", false, edtCanLin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCanLin_Enabled), 5, 0), !bGXsfl_95_Refreshing);
         }
         else
         {
            edtCanLin_Enabled = 1;
            AssignProp("", false, edtCanLin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCanLin_Enabled), 5, 0), !bGXsfl_95_Refreshing);
         }
      }

      /// <summary>
      /// Reads one detail line through cursor 48, keyed by the header key and its null flag plus
      /// A328CanLin.
      /// </summary>
      protected void Load0T30( )
      {
         /* Using cursor T000T52 */
         pr_default.execute(48, new Object[] {n28ConId, A28ConId, A328CanLin});
         // On a hit, RcdFound30 becomes 1 and each column is copied together with its paired n
         // flag. ZM0T30(-5) then records the whole loaded row as originals. On a miss, the A
         // fields keep their previous values.
         if ( (pr_default.getStatus(48) != 101) )
         {
            RcdFound30 = 1;
            A329CanOpe = T000T52_A329CanOpe[0];
            n329CanOpe = T000T52_n329CanOpe[0];
            A330CanAPar = T000T52_A330CanAPar[0];
            n330CanAPar = T000T52_n330CanAPar[0];
            A331CanUsar = T000T52_A331CanUsar[0];
            n331CanUsar = T000T52_n331CanUsar[0];
            A332CanNro = T000T52_A332CanNro[0];
            n332CanNro = T000T52_n332CanNro[0];
            A334CanAnio = T000T52_A334CanAnio[0];
            n334CanAnio = T000T52_n334CanAnio[0];
            A336CanCargo = T000T52_A336CanCargo[0];
            n336CanCargo = T000T52_n336CanCargo[0];
            A337CanCCosto = T000T52_A337CanCCosto[0];
            n337CanCCosto = T000T52_n337CanCCosto[0];
            A338CanMult = T000T52_A338CanMult[0];
            n338CanMult = T000T52_n338CanMult[0];
            A339CanDiv = T000T52_A339CanDiv[0];
            n339CanDiv = T000T52_n339CanDiv[0];
            A340CanCPar = T000T52_A340CanCPar[0];
            n340CanCPar = T000T52_n340CanCPar[0];
            A341CanImpLine = T000T52_A341CanImpLine[0];
            n341CanImpLine = T000T52_n341CanImpLine[0];
            A342CanImpParc = T000T52_A342CanImpParc[0];
            n342CanImpParc = T000T52_n342CanImpParc[0];
            A343CanObserva = T000T52_A343CanObserva[0];
            n343CanObserva = T000T52_n343CanObserva[0];
            A345ConIdCantT = T000T52_A345ConIdCantT[0];
            n345ConIdCantT = T000T52_n345ConIdCantT[0];
            A94BasDesc = T000T52_A94BasDesc[0];
            n94BasDesc = T000T52_n94BasDesc[0];
            A93BasId = T000T52_A93BasId[0];
            n93BasId = T000T52_n93BasId[0];
            A344ConIdCant = T000T52_A344ConIdCant[0];
            n344ConIdCant = T000T52_n344ConIdCant[0];
            ZM0T30( -5) ;
         }
         // The cursor is closed whether or not a row was found, and OnLoadActions0T30 runs in both
         // cases.
         pr_default.close(48);
         OnLoadActions0T30( ) ;
      }
   }
}
