/*
 * Reads, inserts, updates and deletes one Concept4 line, keyed by ConId and CanLin, through
 * numbered cursors on pr_default. Cursor 1 reads by key, 0 rereads the row for the concurrency
 * check, 53 inserts, 54 updates and 55 deletes. A fields hold the working values with n null flags
 * beside them, and Z fields hold the values compared against the stored row before a write.
 * Insert, update and delete run validation and trigger steps in a fixed order, and each later step
 * is skipped once AnyError is set. Gx_mode is switched for some steps and sent to the client with
 * AssignAttri after every change.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class tconcep4 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Loads the row for the current ConId and CanLin into the A and n fields, sets RcdFound30
		/// to 1 or 0, and closes cursor 1 on every path.
		/// </summary>
		protected void getByPrimaryKey0T30( )
		{
			/* Using cursor T000T3 */
			pr_default.execute(1, new Object[] {n28ConId, A28ConId, A328CanLin});
			// Status 101 means the cursor returned no row.
			if ( (pr_default.getStatus(1) != 101) )
			{
				// A returned row counts as found only if its ConId also equals A28ConId; otherwise
				// it takes the same not-found path as status 101.
				if ( ( T000T3_A28ConId[0] == A28ConId ) )
				{
					ZM0T30( 5) ;
					RcdFound30 = 1 ;
					InitializeNonKey0T30( ) ;
					// Each nullable column is copied together with its n flag, so a database null
					// stays apart from zero or empty.
					A328CanLin = T000T3_A328CanLin[0] ;
					A329CanOpe = T000T3_A329CanOpe[0] ;
					n329CanOpe = T000T3_n329CanOpe[0] ;
					A330CanAPar = T000T3_A330CanAPar[0] ;
					n330CanAPar = T000T3_n330CanAPar[0] ;
					A331CanUsar = T000T3_A331CanUsar[0] ;
					n331CanUsar = T000T3_n331CanUsar[0] ;
					A332CanNro = T000T3_A332CanNro[0] ;
					n332CanNro = T000T3_n332CanNro[0] ;
					A334CanAnio = T000T3_A334CanAnio[0] ;
					n334CanAnio = T000T3_n334CanAnio[0] ;
					A336CanCargo = T000T3_A336CanCargo[0] ;
					n336CanCargo = T000T3_n336CanCargo[0] ;
					A337CanCCosto = T000T3_A337CanCCosto[0] ;
					n337CanCCosto = T000T3_n337CanCCosto[0] ;
					A338CanMult = T000T3_A338CanMult[0] ;
					n338CanMult = T000T3_n338CanMult[0] ;
					A339CanDiv = T000T3_A339CanDiv[0] ;
					n339CanDiv = T000T3_n339CanDiv[0] ;
					A340CanCPar = T000T3_A340CanCPar[0] ;
					n340CanCPar = T000T3_n340CanCPar[0] ;
					A341CanImpLine = T000T3_A341CanImpLine[0] ;
					n341CanImpLine = T000T3_n341CanImpLine[0] ;
					A342CanImpParc = T000T3_A342CanImpParc[0] ;
					n342CanImpParc = T000T3_n342CanImpParc[0] ;
					A343CanObserva = T000T3_A343CanObserva[0] ;
					n343CanObserva = T000T3_n343CanObserva[0] ;
					A93BasId = T000T3_A93BasId[0] ;
					n93BasId = T000T3_n93BasId[0] ;
					A344ConIdCant = T000T3_A344ConIdCant[0] ;
					n344ConIdCant = T000T3_n344ConIdCant[0] ;
					// The key as read is kept in the Z fields, which later act as the old values.
					Z28ConId = A28ConId ;
					Z328CanLin = A328CanLin ;
					// Mode is set to DSP while standaloneModal0T30 and Load0T30 run, then restored
					// from sMode30, so the caller's mode is unchanged afterwards.
					sMode30 = Gx_mode ;
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					standaloneModal0T30( ) ;
					Load0T30( ) ;
					Gx_mode = sMode30 ;
					AssignAttri("", false, "Gx_mode", Gx_mode);
				}
				else
				{
					// Non-key fields are reset and no Load0T30 runs, so nothing from a mismatched
					// row remains in the A fields.
					RcdFound30 = 0 ;
					InitializeNonKey0T30( ) ;
					sMode30 = Gx_mode ;
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					standaloneModal0T30( ) ;
					Gx_mode = sMode30 ;
					AssignAttri("", false, "Gx_mode", Gx_mode);
				}
			}
			else
			{
				RcdFound30 = 0 ;
				InitializeNonKey0T30( ) ;
				sMode30 = Gx_mode ;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0T30( ) ;
				Gx_mode = sMode30 ;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Fields are made read-only when the form only shows or deletes the row.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0T30( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Rereads the stored row with cursor 0 and sets AnyError if it is locked, missing, or any
		/// non-key column differs from its Z value; inserts skip the check.
		/// </summary>
		protected void CheckOptimisticConcurrency0T30( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000T2 */
				pr_default.execute(0, new Object[] {n28ConId, A28ConId, A328CanLin});
				// Status 103 is treated as a lock held elsewhere, and the check stops at once.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Concept4"}), "RecordIsLocked", 1, "");
					AnyError = 1 ;
					return  ;
				}
				// Gx_longc carries the result through three condition groups. For example, if only
				// CanObserva differs, the first two groups stay false and the third group's own
				// comparison triggers the error. Status 101, a row that no longer exists, also
				// counts as changed.
				Gx_longc = false;
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z329CanOpe, T000T2_A329CanOpe[0]) != 0 ) || ( StringUtil.StrCmp(Z330CanAPar, T000T2_A330CanAPar[0]) != 0 ) || ( StringUtil.StrCmp(Z331CanUsar, T000T2_A331CanUsar[0]) != 0 ) || ( Z332CanNro != T000T2_A332CanNro[0] ) || ( StringUtil.StrCmp(Z334CanAnio, T000T2_A334CanAnio[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z336CanCargo, T000T2_A336CanCargo[0]) != 0 ) || ( StringUtil.StrCmp(Z337CanCCosto, T000T2_A337CanCCosto[0]) != 0 ) || ( Z338CanMult != T000T2_A338CanMult[0] ) || ( Z339CanDiv != T000T2_A339CanDiv[0] ) || ( StringUtil.StrCmp(Z340CanCPar, T000T2_A340CanCPar[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z341CanImpLine != T000T2_A341CanImpLine[0] ) || ( Z342CanImpParc != T000T2_A342CanImpParc[0] ) || ( StringUtil.StrCmp(Z343CanObserva, T000T2_A343CanObserva[0]) != 0 ) || ( Z93BasId != T000T2_A93BasId[0] ) || ( Z344ConIdCant != T000T2_A344ConIdCant[0] ) )
				{
					// Each differing column is logged with its old and current value before the
					// single changed-record message is added.
					if ( StringUtil.StrCmp(Z329CanOpe, T000T2_A329CanOpe[0]) != 0 )
					{
						GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"CanOpe");
						GXUtil.WriteLogRaw("Old: ",Z329CanOpe);
						GXUtil.WriteLogRaw("Current: ",T000T2_A329CanOpe[0]);
					}
					if ( StringUtil.StrCmp(Z330CanAPar, T000T2_A330CanAPar[0]) != 0 )
					{
						GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"CanAPar");
						GXUtil.WriteLogRaw("Old: ",Z330CanAPar);
						GXUtil.WriteLogRaw("Current: ",T000T2_A330CanAPar[0]);
					}
					if ( StringUtil.StrCmp(Z331CanUsar, T000T2_A331CanUsar[0]) != 0 )
					{
						GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"CanUsar");
						GXUtil.WriteLogRaw("Old: ",Z331CanUsar);
						GXUtil.WriteLogRaw("Current: ",T000T2_A331CanUsar[0]);
					}
					if ( Z332CanNro != T000T2_A332CanNro[0] )
					{
						GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"CanNro");
						GXUtil.WriteLogRaw("Old: ",Z332CanNro);
						GXUtil.WriteLogRaw("Current: ",T000T2_A332CanNro[0]);
					}
					if ( StringUtil.StrCmp(Z334CanAnio, T000T2_A334CanAnio[0]) != 0 )
					{
						GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"CanAnio");
						GXUtil.WriteLogRaw("Old: ",Z334CanAnio);
						GXUtil.WriteLogRaw("Current: ",T000T2_A334CanAnio[0]);
					}
					if ( StringUtil.StrCmp(Z336CanCargo, T000T2_A336CanCargo[0]) != 0 )
					{
						GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"CanCargo");
						GXUtil.WriteLogRaw("Old: ",Z336CanCargo);
						GXUtil.WriteLogRaw("Current: ",T000T2_A336CanCargo[0]);
					}
					if ( StringUtil.StrCmp(Z337CanCCosto, T000T2_A337CanCCosto[0]) != 0 )
					{
						GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"CanCCosto");
						GXUtil.WriteLogRaw("Old: ",Z337CanCCosto);
						GXUtil.WriteLogRaw("Current: ",T000T2_A337CanCCosto[0]);
					}
					if ( Z338CanMult != T000T2_A338CanMult[0] )
					{
						GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"CanMult");
						GXUtil.WriteLogRaw("Old: ",Z338CanMult);
						GXUtil.WriteLogRaw("Current: ",T000T2_A338CanMult[0]);
					}
					if ( Z339CanDiv != T000T2_A339CanDiv[0] )
					{
						GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"CanDiv");
						GXUtil.WriteLogRaw("Old: ",Z339CanDiv);
						GXUtil.WriteLogRaw("Current: ",T000T2_A339CanDiv[0]);
					}
					if ( StringUtil.StrCmp(Z340CanCPar, T000T2_A340CanCPar[0]) != 0 )
					{
						GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"CanCPar");
						GXUtil.WriteLogRaw("Old: ",Z340CanCPar);
						GXUtil.WriteLogRaw("Current: ",T000T2_A340CanCPar[0]);
					}
					if ( Z341CanImpLine != T000T2_A341CanImpLine[0] )
					{
						GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"CanImpLine");
						GXUtil.WriteLogRaw("Old: ",Z341CanImpLine);
						GXUtil.WriteLogRaw("Current: ",T000T2_A341CanImpLine[0]);
					}
					if ( Z342CanImpParc != T000T2_A342CanImpParc[0] )
					{
						GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"CanImpParc");
						GXUtil.WriteLogRaw("Old: ",Z342CanImpParc);
						GXUtil.WriteLogRaw("Current: ",T000T2_A342CanImpParc[0]);
					}
					if ( StringUtil.StrCmp(Z343CanObserva, T000T2_A343CanObserva[0]) != 0 )
					{
						GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"CanObserva");
						GXUtil.WriteLogRaw("Old: ",Z343CanObserva);
						GXUtil.WriteLogRaw("Current: ",T000T2_A343CanObserva[0]);
					}
					if ( Z93BasId != T000T2_A93BasId[0] )
					{
						GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"BasId");
						GXUtil.WriteLogRaw("Old: ",Z93BasId);
						GXUtil.WriteLogRaw("Current: ",T000T2_A93BasId[0]);
					}
					if ( Z344ConIdCant != T000T2_A344ConIdCant[0] )
					{
						GXUtil.WriteLog("tconcep4:[seudo value changed for attri]"+"ConIdCant");
						GXUtil.WriteLogRaw("Old: ",Z344ConIdCant);
						GXUtil.WriteLogRaw("Current: ",T000T2_A344ConIdCant[0]);
					}
					// AnyError stops the calling insert, update or delete before it writes.
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Concept4"}), "RecordWasChanged", 1, "");
					AnyError = 1 ;
					return  ;
				}
			}
		}

		/// <summary>
		/// Inserts the row after validation, extended-table checks, the concurrency check and the
		/// confirm and before-insert hooks. Each step runs only while AnyError is still 0.
		/// </summary>
		protected void Insert0T30( )
		{
			BeforeValidate0T30( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0T30( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0T30( 0) ;
				CheckOptimisticConcurrency0T30( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0T30( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0T30( ) ;
						if ( AnyError == 0 )
						{
							// Every nullable column is passed as its n flag followed by its value;
							// CanLin, part of the key, has no flag.
							pr_default.execute(53, new Object[] {n28ConId, A28ConId, A328CanLin, n329CanOpe, A329CanOpe, n330CanAPar, A330CanAPar, n331CanUsar, A331CanUsar, n332CanNro, A332CanNro, n334CanAnio, A334CanAnio, n336CanCargo, A336CanCargo, n337CanCCosto, A337CanCCosto, n338CanMult, A338CanMult, n339CanDiv, A339CanDiv, n340CanCPar, A340CanCPar, n341CanImpLine, A341CanImpLine, n342CanImpParc, A342CanImpParc, n343CanObserva, A343CanObserva, n93BasId, A93BasId, n344ConIdCant, A344ConIdCant});
							pr_default.close(53);
							// The cache for Concept4 is marked updated right after the execute,
							// before the status is checked.
							dsDefault.SmartCacheProvider.SetUpdated("Concept4");
							// Status 1 from the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(53) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1 ;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1 ;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the row is reloaded with Load0T30 before
					// EndLevel0T30.
					Load0T30( ) ;
				}
				EndLevel0T30( ) ;
			}
			// Extended-table cursors are closed whether or not any step failed.
			CloseExtendedTableCursors0T30( ) ;
		}

		/// <summary>
		/// Updates the row using the same step order as insert, plus a lock check and a reread at
		/// the end.
		/// </summary>
		protected void Update0T30( )
		{
			BeforeValidate0T30( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0T30( ) ;
			}
			// With nIsMod_30 and nIsDirty_30 both 0, no write, concurrency check or EndLevel0T30
			// runs; validation has already run.
			if ( ! ( (0==nIsMod_30) && (0==nIsDirty_30) ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0T30( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0T30( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0T30( ) ;
							if ( AnyError == 0 )
							{
								// Non-key columns come first and the key columns ConId and CanLin
								// last, matching how cursor 54 takes its parameters.
								pr_default.execute(54, new Object[] {n329CanOpe, A329CanOpe, n330CanAPar, A330CanAPar, n331CanUsar, A331CanUsar, n332CanNro, A332CanNro, n334CanAnio, A334CanAnio, n336CanCargo, A336CanCargo, n337CanCCosto, A337CanCCosto, n338CanMult, A338CanMult, n339CanDiv, A339CanDiv, n340CanCPar, A340CanCPar, n341CanImpLine, A341CanImpLine, n342CanImpParc, A342CanImpParc, n343CanObserva, A343CanObserva, n93BasId, A93BasId, n344ConIdCant, A344ConIdCant, n28ConId, A28ConId, A328CanLin});
								pr_default.close(54);
								dsDefault.SmartCacheProvider.SetUpdated("Concept4");
								// Status 103 after the update is reported as a lock.
								if ( (pr_default.getStatus(54) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Concept4"}), "RecordIsLocked", 1, "");
									AnyError = 1 ;
								}
								// Runs between the update and the reread; its body is empty.
								DeferredUpdate0T30( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// The row is read again by key so the form shows the
										// stored values.
										getByPrimaryKey0T30( ) ;
									}
								}
								else
								{
									GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1 ;
								}
							}
						}
					}
					EndLevel0T30( ) ;
				}
			}
			CloseExtendedTableCursors0T30( ) ;
		}

		/// <summary>
		/// Called by Update0T30 after cursor 54 runs; it does nothing.
		/// </summary>
		protected void DeferredUpdate0T30( )
		{
		}

		/// <summary>
		/// Deletes the row by key after validation, the concurrency check, OnDeleteControls0T30 and
		/// the delete hooks.
		/// </summary>
		protected void Delete0T30( )
		{
			// DLT mode is set first, so the steps below and getByPrimaryKey-style checks such as
			// IsDlt see a delete.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0T30( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0T30( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0T30( ) ;
				AfterConfirm0T30( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0T30( ) ;
					if ( AnyError == 0 )
					{
						// Only the key columns are needed to delete the row.
						pr_default.execute(55, new Object[] {n28ConId, A28ConId, A328CanLin});
						pr_default.close(55);
						dsDefault.SmartCacheProvider.SetUpdated("Concept4");
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1 ;
						}
					}
				}
			}
			// Gx_mode is already DLT here, so EndLevel0T30 runs in delete mode and the mode stays
			// DLT afterwards.
			sMode30 = Gx_mode ;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0T30( ) ;
			Gx_mode = sMode30 ;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

	}
}
