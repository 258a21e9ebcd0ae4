/*
 * Confirms the edited rows of the grid on this concept page and keeps the header row's load,
 * snapshot, default and existence-check logic. CONFIRM_0T30 walks the grid rows and picks insert,
 * update or delete handling for each row from its posted flags. It then writes every value,
 * snapshot and flag back to the post so the next request can rebuild the row. The header methods
 * share the A attributes, their n null flags, the Z snapshot, Gx_mode, Gx_BScreen and RcdFound26
 * with the rest of the class. Load0T26 fills the attributes from a cursor and then snapshots them
 * through ZM0T26. CheckExtendedTable0T26 sets Gx_BScreen before reusing standaloneModal.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public partial class tconcep4 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Validates each grid row without writing it. A row that passes sets IsConfirmed to 1, and
		/// a row that fails sets AnyError and puts the message and focus on that row's CANLIN
		/// control.
		/// </summary>
		protected void CONFIRM_0T30( )
		{
			nGXsfl_95_idx = 0;
			// The loop body never advances nGXsfl_95_idx itself, so the loop ends only when a
			// called method moves the index or the row count.
			while ( nGXsfl_95_idx < nRC_GXsfl_95 )
			{
				ReadRow0T30( ) ;
				// Rows that neither exist nor were modified skip all checks, but the post-back
				// below still runs for them.
				if ( ( nRcdExists_30 != 0 ) || ( nIsMod_30 != 0 ) )
				{
					GetKey0T30( ) ;
					// A new row that is also marked deleted fails this test and falls to the else
					// branch. For example, nRcdExists_30 = 0, nRcdDeleted_30 = 1 and nIsMod_30 = 1
					// enter the outer block through nIsMod_30 and then go to the delete path if
					// RcdFound30 is nonzero, or are skipped silently if it is zero.
					if ( ( nRcdExists_30 == 0 ) && ( nRcdDeleted_30 == 0 ) )
					{
						// With RcdFound30 at zero the row is checked as an insert. A nonzero value
						// means the key already matched, and the duplicate-key message is raised
						// instead.
						if ( RcdFound30 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate0T30( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0T30( ) ;
								if ( AnyError == 0 )
								{
									// The ZM calls for the lookups run only when the
									// extended-table check passed.
									ZM0T30( 6) ;
									ZM0T30( 7) ;
									ZM0T30( 8) ;
								}
								// The extended-table cursors are closed even when the check
								// failed, so no cursor stays open for the next row.
								CloseExtendedTableCursors0T30( ) ;
								if ( AnyError == 0 )
								{
									// IsConfirmed is only ever set to 1 in this method, never back
									// to 0, so one passing row leaves it set for the whole
									// request.
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
							}
						}
						else
						{
							// The control name gets the row suffix, so the message attaches to the
							// CANLIN cell of this row and not to the whole grid.
							GXCCtl = "CANLIN_" + sGXsfl_95_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = edtCanLin_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						if ( RcdFound30 != 0 )
						{
							if ( nRcdDeleted_30 != 0 )
							{
								// The stored row is fetched and loaded before BeforeValidate, so
								// the delete controls see the stored values and not the posted
								// ones.
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey0T30( ) ;
								Load0T30( ) ;
								BeforeValidate0T30( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0T30( ) ;
								}
							}
							else
							{
								// An existing row that is neither deleted nor modified gets no
								// validation here.
								if ( nIsMod_30 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate0T30( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0T30( ) ;
										if ( AnyError == 0 )
										{
											ZM0T30( 6) ;
											ZM0T30( 7) ;
											ZM0T30( 8) ;
										}
										CloseExtendedTableCursors0T30( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
											AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
										}
									}
								}
							}
						}
						else
						{
							// When a row marked deleted no longer has a stored match, nothing is
							// done. Otherwise the stored row is gone, so the record-deleted
							// message is raised.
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
				// The current values are written back under the row's control names, with numbers
				// formatted to each field's length and decimals, for example CanLin as 3 digits
				// with no decimals.
				ChangePostValue(edtavnRcdDeleted_30_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_30), 4, 0, ",", "")));
				ChangePostValue(edtCanLin_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A328CanLin), 3, 0, ",", "")));
				ChangePostValue(cmbCanOpe_Internalname, StringUtil.RTrim( A329CanOpe));
				ChangePostValue(edtCanAPar_Internalname, StringUtil.RTrim( A330CanAPar));
				ChangePostValue(cmbCanUsar_Internalname, StringUtil.RTrim( A331CanUsar));
				ChangePostValue(edtCanNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A332CanNro), 2, 0, ",", "")));
				ChangePostValue(edtCanAcuPeri_Internalname, StringUtil.RTrim( A333CanAcuPeri));
				ChangePostValue(edtCanAnio_Internalname, StringUtil.RTrim( A334CanAnio));
				ChangePostValue(edtBasId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A93BasId), 4, 0, ",", "")));
				ChangePostValue(edtCanDesc_Internalname, StringUtil.RTrim( A335CanDesc));
				ChangePostValue(cmbCanCargo_Internalname, StringUtil.RTrim( A336CanCargo));
				ChangePostValue(cmbCanCCosto_Internalname, StringUtil.RTrim( A337CanCCosto));
				ChangePostValue(edtCanMult_Internalname, StringUtil.LTrim( StringUtil.NToC( A338CanMult, 11, 4, ",", "")));
				ChangePostValue(edtCanDiv_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A339CanDiv), 4, 0, ",", "")));
				ChangePostValue(edtCanCPar_Internalname, StringUtil.RTrim( A340CanCPar));
				ChangePostValue(edtCanImpLine_Internalname, StringUtil.LTrim( StringUtil.NToC( A341CanImpLine, 17, 5, ",", "")));
				ChangePostValue(edtCanImpParc_Internalname, StringUtil.LTrim( StringUtil.NToC( A342CanImpParc, 17, 5, ",", "")));
				ChangePostValue(edtCanObserva_Internalname, StringUtil.RTrim( A343CanObserva));
				ChangePostValue(edtConIdCant_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A344ConIdCant), 4, 0, ",", "")));
				ChangePostValue(edtConIdCantT_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A345ConIdCantT), 1, 0, ",", "")));
				// The Z snapshot values go back under ZT_ names with the row suffix, so the next
				// post can compare them with what is stored.
				ChangePostValue("ZT_Z328CanLin_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z328CanLin), 3, 0, ",", "")));
				ChangePostValue("ZT_Z329CanOpe_"+sGXsfl_95_idx, StringUtil.RTrim( Z329CanOpe));
				ChangePostValue("ZT_Z330CanAPar_"+sGXsfl_95_idx, StringUtil.RTrim( Z330CanAPar));
				ChangePostValue("ZT_Z331CanUsar_"+sGXsfl_95_idx, StringUtil.RTrim( Z331CanUsar));
				ChangePostValue("ZT_Z332CanNro_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z332CanNro), 2, 0, ",", "")));
				ChangePostValue("ZT_Z334CanAnio_"+sGXsfl_95_idx, StringUtil.RTrim( Z334CanAnio));
				ChangePostValue("ZT_Z336CanCargo_"+sGXsfl_95_idx, StringUtil.RTrim( Z336CanCargo));
				ChangePostValue("ZT_Z337CanCCosto_"+sGXsfl_95_idx, StringUtil.RTrim( Z337CanCCosto));
				ChangePostValue("ZT_Z338CanMult_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( Z338CanMult, 11, 4, ",", "")));
				ChangePostValue("ZT_Z339CanDiv_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z339CanDiv), 4, 0, ",", "")));
				ChangePostValue("ZT_Z340CanCPar_"+sGXsfl_95_idx, StringUtil.RTrim( Z340CanCPar));
				// The snapshot amounts use the width of the live amounts, 17 with 5 decimals.
				ChangePostValue("ZT_Z341CanImpLine_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( Z341CanImpLine, 17, 5, ",", "")));
				ChangePostValue("ZT_Z342CanImpParc_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( Z342CanImpParc, 17, 5, ",", "")));
				ChangePostValue("ZT_Z343CanObserva_"+sGXsfl_95_idx, StringUtil.RTrim( Z343CanObserva));
				ChangePostValue("ZT_Z93BasId_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z93BasId), 4, 0, ",", "")));
				ChangePostValue("ZT_Z344ConIdCant_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z344ConIdCant), 4, 0, ",", "")));
				// The three row flags are posted back as well, so the next confirm pass reads the
				// same existence, deletion and modification state.
				ChangePostValue("nRcdDeleted_30_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_30), 4, 0, ",", "")));
				ChangePostValue("nRcdExists_30_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_30), 4, 0, ",", "")));
				ChangePostValue("nIsMod_30_"+sGXsfl_95_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_30), 4, 0, ",", "")));
				// Enabled states are posted only for modified rows.
				if ( nIsMod_30 != 0 )
				{
					ChangePostValue("vNRCDDELETED_30_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_30_Enabled), 5, 0, ".", "")));
					ChangePostValue("CANLIN_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanLin_Enabled), 5, 0, ".", "")));
					ChangePostValue("CANOPE_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCanOpe.Enabled), 5, 0, ".", "")));
					ChangePostValue("CANAPAR_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanAPar_Enabled), 5, 0, ".", "")));
					ChangePostValue("CANUSAR_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCanUsar.Enabled), 5, 0, ".", "")));
					ChangePostValue("CANNRO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanNro_Enabled), 5, 0, ".", "")));
					ChangePostValue("CANACUPERI_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanAcuPeri_Enabled), 5, 0, ".", "")));
					ChangePostValue("CANANIO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanAnio_Enabled), 5, 0, ".", "")));
					ChangePostValue("BASID_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBasId_Enabled), 5, 0, ".", "")));
					ChangePostValue("CANDESC_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanDesc_Enabled), 5, 0, ".", "")));
					ChangePostValue("CANCARGO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCanCargo.Enabled), 5, 0, ".", "")));
					ChangePostValue("CANCCOSTO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCanCCosto.Enabled), 5, 0, ".", "")));
					ChangePostValue("CANMULT_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanMult_Enabled), 5, 0, ".", "")));
					ChangePostValue("CANDIV_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanDiv_Enabled), 5, 0, ".", "")));
					ChangePostValue("CANCPAR_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanCPar_Enabled), 5, 0, ".", "")));
					ChangePostValue("CANIMPLINE_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanImpLine_Enabled), 5, 0, ".", "")));
					ChangePostValue("CANIMPPARC_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanImpParc_Enabled), 5, 0, ".", "")));
					ChangePostValue("CANOBSERVA_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanObserva_Enabled), 5, 0, ".", "")));
					ChangePostValue("CONIDCANT_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConIdCant_Enabled), 5, 0, ".", "")));
					ChangePostValue("CONIDCANTT_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConIdCantT_Enabled), 5, 0, ".", "")));
				}
			}
		}

		/// <summary>
		/// Has no body; calling it has no effect.
		/// </summary>
		protected void ResetCaption0T0( )
		{
		}

		/// <summary>
		/// Keeps the Z snapshot of the header used for concurrency checks. Ids 4 and 0 copy from
		/// the T000T10 buffer outside insert mode, or from the current values on
		/// insert. Id -4 copies the current values, including the key, right after a load.
		/// </summary>
		protected void ZM0T26( short GX_JID )
		{
			if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode the snapshot is taken from element 0 of the T000T10 buffers,
				// so those buffers must already hold the stored row when this runs.
				if ( ! IsIns( ) )
				{
					Z29ConDesc = T000T10_A29ConDesc[0];
					Z238ConPorR1 = T000T10_A238ConPorR1[0];
					Z239ConPorR2 = T000T10_A239ConPorR2[0];
					Z240ConPorR3 = T000T10_A240ConPorR3[0];
					Z241ConPorR4 = T000T10_A241ConPorR4[0];
					Z242ConPorR5 = T000T10_A242ConPorR5[0];
					Z243ConPorR6 = T000T10_A243ConPorR6[0];
					Z244ConPorR7 = T000T10_A244ConPorR7[0];
					Z245ConPorR8 = T000T10_A245ConPorR8[0];
					Z246ConPorR9 = T000T10_A246ConPorR9[0];
					Z247ConPorR10 = T000T10_A247ConPorR10[0];
					Z248ConPorGrav = T000T10_A248ConPorGrav[0];
					Z327ConUltCanL = T000T10_A327ConUltCanL[0];
					Z296ConPideSub = T000T10_A296ConPideSub[0];
					Z1418ConImpUnit = T000T10_A1418ConImpUnit[0];
					Z1338ConDFPL = T000T10_A1338ConDFPL[0];
				}
				else
				{
					Z29ConDesc = A29ConDesc;
					Z238ConPorR1 = A238ConPorR1;
					Z239ConPorR2 = A239ConPorR2;
					Z240ConPorR3 = A240ConPorR3;
					Z241ConPorR4 = A241ConPorR4;
					Z242ConPorR5 = A242ConPorR5;
					Z243ConPorR6 = A243ConPorR6;
					Z244ConPorR7 = A244ConPorR7;
					Z245ConPorR8 = A245ConPorR8;
					Z246ConPorR9 = A246ConPorR9;
					Z247ConPorR10 = A247ConPorR10;
					Z248ConPorGrav = A248ConPorGrav;
					Z327ConUltCanL = A327ConUltCanL;
					Z296ConPideSub = A296ConPideSub;
					Z1418ConImpUnit = A1418ConImpUnit;
					Z1338ConDFPL = A1338ConDFPL;
				}
			}
			// This branch runs regardless of mode, and it is the only place in this method where
			// Z28ConId is assigned.
			if ( GX_JID == -4 )
			{
				Z28ConId = A28ConId;
				Z29ConDesc = A29ConDesc;
				Z238ConPorR1 = A238ConPorR1;
				Z239ConPorR2 = A239ConPorR2;
				Z240ConPorR3 = A240ConPorR3;
				Z241ConPorR4 = A241ConPorR4;
				Z242ConPorR5 = A242ConPorR5;
				Z243ConPorR6 = A243ConPorR6;
				Z244ConPorR7 = A244ConPorR7;
				Z245ConPorR8 = A245ConPorR8;
				Z246ConPorR9 = A246ConPorR9;
				Z247ConPorR10 = A247ConPorR10;
				Z248ConPorGrav = A248ConPorGrav;
				Z327ConUltCanL = A327ConUltCanL;
				Z296ConPideSub = A296ConPideSub;
				Z1418ConImpUnit = A1418ConImpUnit;
				Z1338ConDFPL = A1338ConDFPL;
			}
		}

		/// <summary>
		/// Resetting Gx_BScreen to 0 lets standaloneModal apply its insert defaults on the next
		/// call.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
		}

		protected void standaloneModal( )
		{
			// The second operand is always true, so the get button is disabled exactly when
			// IsIns() holds.
			if ( IsIns( )  && (0==0) )
			{
				bttBtn_get_Enabled = 0;
				AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_get_Enabled = 1;
				AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
			}
			// On insert, a blank ConImpUnit defaults to "S" and is marked not null. This is
			// skipped while Gx_BScreen is 1, during the extended-table check.
			if ( IsIns( )  && ( StringUtil.StrCmp(StringUtil.RTrim( A1418ConImpUnit), "") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A1418ConImpUnit = "S";
				n1418ConImpUnit = false;
				AssignAttri("", false, "A1418ConImpUnit", A1418ConImpUnit);
			}
			// The value is already 0 when this branch runs, so its effect is to clear the null
			// flag n1338ConDFPL and push the value to the client.
			if ( IsIns( )  && ( A1338ConDFPL == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A1338ConDFPL = 0;
				n1338ConDFPL = false;
				AssignAttri("", false, "A1338ConDFPL", StringUtil.Str( (decimal)(A1338ConDFPL), 1, 0));
			}
			// These button rules test the Gx_mode string and not IsIns(). Delete is disabled only
			// for INS, while enter and check are disabled only for DSP.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				bttBtn_delete_Enabled = 0;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_delete_Enabled = 1;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Enabled = 0;
				AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_enter_Enabled = 1;
				AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_check_Enabled = 0;
				AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_check_Enabled = 1;
				AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Reads the header row for A28ConId through cursor 7, copies each column and its null
		/// flag, and snapshots the result.
		/// </summary>
		protected void Load0T26( )
		{
			/* Using cursor T000T11 */
			pr_default.execute(7, new Object[] {n28ConId, A28ConId});
			// A status other than 101 counts as a found row. On not-found this method leaves
			// RcdFound26 and the attributes as they were, because it only ever sets RcdFound26 to
			// 1.
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound26 = 1;
				A29ConDesc = T000T11_A29ConDesc[0];
				n29ConDesc = T000T11_n29ConDesc[0];
				AssignAttri("", false, "A29ConDesc", A29ConDesc);
				A238ConPorR1 = T000T11_A238ConPorR1[0];
				n238ConPorR1 = T000T11_n238ConPorR1[0];
				// The percentages are pushed to the client as 7 digits with 3 decimals; ConPorGrav
				// below uses 8 with 4.
				AssignAttri("", false, "A238ConPorR1", StringUtil.LTrimStr( A238ConPorR1, 7, 3));
				A239ConPorR2 = T000T11_A239ConPorR2[0];
				n239ConPorR2 = T000T11_n239ConPorR2[0];
				AssignAttri("", false, "A239ConPorR2", StringUtil.LTrimStr( A239ConPorR2, 7, 3));
				A240ConPorR3 = T000T11_A240ConPorR3[0];
				n240ConPorR3 = T000T11_n240ConPorR3[0];
				AssignAttri("", false, "A240ConPorR3", StringUtil.LTrimStr( A240ConPorR3, 7, 3));
				A241ConPorR4 = T000T11_A241ConPorR4[0];
				n241ConPorR4 = T000T11_n241ConPorR4[0];
				AssignAttri("", false, "A241ConPorR4", StringUtil.LTrimStr( A241ConPorR4, 7, 3));
				A242ConPorR5 = T000T11_A242ConPorR5[0];
				n242ConPorR5 = T000T11_n242ConPorR5[0];
				AssignAttri("", false, "A242ConPorR5", StringUtil.LTrimStr( A242ConPorR5, 7, 3));
				A243ConPorR6 = T000T11_A243ConPorR6[0];
				n243ConPorR6 = T000T11_n243ConPorR6[0];
				AssignAttri("", false, "A243ConPorR6", StringUtil.LTrimStr( A243ConPorR6, 7, 3));
				A244ConPorR7 = T000T11_A244ConPorR7[0];
				n244ConPorR7 = T000T11_n244ConPorR7[0];
				AssignAttri("", false, "A244ConPorR7", StringUtil.LTrimStr( A244ConPorR7, 7, 3));
				A245ConPorR8 = T000T11_A245ConPorR8[0];
				n245ConPorR8 = T000T11_n245ConPorR8[0];
				AssignAttri("", false, "A245ConPorR8", StringUtil.LTrimStr( A245ConPorR8, 7, 3));
				A246ConPorR9 = T000T11_A246ConPorR9[0];
				n246ConPorR9 = T000T11_n246ConPorR9[0];
				AssignAttri("", false, "A246ConPorR9", StringUtil.LTrimStr( A246ConPorR9, 7, 3));
				A247ConPorR10 = T000T11_A247ConPorR10[0];
				n247ConPorR10 = T000T11_n247ConPorR10[0];
				AssignAttri("", false, "A247ConPorR10", StringUtil.LTrimStr( A247ConPorR10, 7, 3));
				A248ConPorGrav = T000T11_A248ConPorGrav[0];
				n248ConPorGrav = T000T11_n248ConPorGrav[0];
				AssignAttri("", false, "A248ConPorGrav", StringUtil.LTrimStr( A248ConPorGrav, 8, 4));
				// ConUltCanL is the only column here copied without a null flag.
				A327ConUltCanL = T000T11_A327ConUltCanL[0];
				AssignAttri("", false, "A327ConUltCanL", StringUtil.LTrimStr( (decimal)(A327ConUltCanL), 3, 0));
				A296ConPideSub = T000T11_A296ConPideSub[0];
				n296ConPideSub = T000T11_n296ConPideSub[0];
				AssignAttri("", false, "A296ConPideSub", StringUtil.Str( (decimal)(A296ConPideSub), 1, 0));
				// ConImpUnit and ConDFPL are loaded but not pushed to the client here.
				A1418ConImpUnit = T000T11_A1418ConImpUnit[0];
				n1418ConImpUnit = T000T11_n1418ConImpUnit[0];
				A1338ConDFPL = T000T11_A1338ConDFPL[0];
				n1338ConDFPL = T000T11_n1338ConDFPL[0];
				// The snapshot is taken right after the copy, so Z matches the stored row before
				// any edit.
				ZM0T26( -4) ;
			}
			// Cursor 7 is closed whether or not a row was found, and OnLoadActions0T26 runs in
			// both cases.
			pr_default.close(7);
			OnLoadActions0T26( ) ;
		}

		protected void OnLoadActions0T26( )
		{
		}

		protected void CheckExtendedTable0T26( )
		{
			nIsDirty_26 = 0;
			// Gx_BScreen is set to 1 before standaloneModal, so the button states are refreshed
			// but the insert defaults for ConImpUnit and ConDFPL are not reapplied during the
			// check.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors0T26( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks only whether the key exists, through cursor 8. Unlike Load0T26, it sets
		/// RcdFound26 to 0 on not-found and copies no columns.
		/// </summary>
		protected void GetKey0T26( )
		{
			/* Using cursor T000T12 */
			pr_default.execute(8, new Object[] {n28ConId, A28ConId});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound26 = 1;
			}
			else
			{
				RcdFound26 = 0;
			}
			pr_default.close(8);
		}
	}
}
