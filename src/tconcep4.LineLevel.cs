/*
 * Per-line work for grid 95 of the tconcep4 data-area page. On delete it refills the current
 * line's lookup fields and derives its description from the CanUsar code. It walks the line rows
 * of one ConId through cursor 59, disables every editable column and builds the per-row control
 * names. A scan must run ScanStart0T30, then ScanNext0T30 while RcdFound30 stays 1, then
 * ScanEnd0T30; all three share cursor 59 and the T000T67 buffer. AddRow0T30 advances the row
 * counter, renames the controls from the padded index and then sends the row, so the names always
 * match the row being written.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class tconcep4 : GeneXus.Http.GXDataArea
	   ,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs standaloneModal0T30 first and does the three lookups only when that leaves AnyError
		/// at 0. The results are written into the shared A and n fields of the current line, so a
		/// later read of those fields sees this line's values rather than the previous line's.
		/// </summary>
		protected void OnDeleteControls0T30( )
		{
			standaloneModal0T30( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000T64 */
				pr_default.execute(56, new Object[] {n331CanUsar, A331CanUsar, n332CanNro, A332CanNro});
				// A status of 101 is treated as "no row found". Any other status means the first
				// buffer slot holds the period for the CanUsar and CanNro keys passed in.
				if ( (pr_default.getStatus(56) != 101) )
				{
					// Each value travels with its n null indicator; both come from slot 0 of the
					// cursor buffer.
					A333CanAcuPeri = T000T64_A333CanAcuPeri[0] ;
					n333CanAcuPeri = T000T64_n333CanAcuPeri[0] ;
				}
				else
				{
					// On no row the period is reset to an empty string with its null flag off.
					// Without this branch the field would keep whatever the last processed line
					// left in it.
					A333CanAcuPeri = "" ;
					n333CanAcuPeri = false ;
				}
				// The cursor is closed before the next lookup, so a later call for another line
				// opens it again with that line's keys.
				pr_default.close(56);
				/* Using cursor T000T65 */
				pr_default.execute(57, new Object[] {n93BasId, A93BasId});
				// The base description is loaded before the description chain because the BAS, IB,
				// XBA and XIB branches build on it.
				A94BasDesc = T000T65_A94BasDesc[0] ;
				n94BasDesc = T000T65_n94BasDesc[0] ;
				pr_default.close(57);
				// The codes are compared with StrCmp. A code in a different case or with other
				// characters falls through to the empty description.
				if ( StringUtil.StrCmp(A331CanUsar, "ACH") == 0 )
				{
					// ACH, ACL and ACM ask GetAcuDescH, GetAcuDescL or GetAcuDescM for the text of
					// CanNro and keep 45 characters starting at position 1. A 60-character result
					// keeps its first 45 characters; a shorter one is kept whole.
					A335CanDesc = StringUtil.Substring( GetAcuDescH( A332CanNro), 1, 45);
				}
				else
				{
					if ( StringUtil.StrCmp(A331CanUsar, "ACL") == 0 )
					{
						A335CanDesc = StringUtil.Substring( GetAcuDescL( A332CanNro), 1, 45);
					}
					else
					{
						if ( StringUtil.StrCmp(A331CanUsar, "ACM") == 0 )
						{
							A335CanDesc = StringUtil.Substring( GetAcuDescM( A332CanNro), 1, 45);
						}
						else
						{
							// BAS and IB copy the base description exactly as loaded, with no
							// 45-character cut.
							if ( ( StringUtil.StrCmp(A331CanUsar, "BAS") == 0 ) || ( StringUtil.StrCmp(A331CanUsar, "IB") == 0 ) )
							{
								A335CanDesc = A94BasDesc;
							}
							else
							{
								if ( StringUtil.StrCmp(A331CanUsar, "IMP") == 0 )
								{
									// IMP takes the text returned by GetImpParValor for CanNro,
									// cut to 45 characters in the same way as the accumulator
									// codes.
									A335CanDesc = StringUtil.Substring( GetImpParValor( A332CanNro), 1, 45);
								}
								else
								{
									if ( ( StringUtil.StrCmp(A331CanUsar, "XBA") == 0 ) || ( StringUtil.StrCmp(A331CanUsar, "XIB") == 0 ) )
									{
										// XBA and XIB append a fixed suffix to the base
										// description without any length cut. A 40-character base
										// description therefore gives 56 characters here, 40 plus
										// the 16-character suffix.
										A335CanDesc = A94BasDesc + " func. subrogado";
									}
									else
									{
										if ( StringUtil.StrCmp(A331CanUsar, "XIM") == 0 )
										{
											// From this branch on, each remaining code maps to a
											// fixed literal that does not depend on CanNro or on
											// any lookup.
											A335CanDesc = "Importe func. subrogado";
										}
										else
										{
											if ( StringUtil.StrCmp(A331CanUsar, "AGN") == 0 )
											{
												A335CanDesc = "Aguinaldo";
											}
											else
											{
												if ( StringUtil.StrCmp(A331CanUsar, "HAB") == 0 )
												{
													A335CanDesc = "Haberes";
												}
												else
												{
													if ( StringUtil.StrCmp(A331CanUsar, "HAM") == 0 )
													{
														A335CanDesc = "Haberes mes";
													}
													else
													{
														if ( StringUtil.StrCmp(A331CanUsar, "FIJ") == 0 )
														{
															A335CanDesc = "Haberes fijo";
														}
														else
														{
															if ( StringUtil.StrCmp(A331CanUsar, "GRA") == 0 )
															{
																A335CanDesc = "Haberes gravados";
															}
															else
															{
																if ( StringUtil.StrCmp(A331CanUsar, "GRM") == 0 )
																{
																	A335CanDesc = "Haberes gravados mes";
																}
																else
																{
																	if ( StringUtil.StrCmp(A331CanUsar, "RET") == 0 )
																	{
																		A335CanDesc = "Retenciones";
																	}
																	else
																	{
																		if ( StringUtil.StrCmp(A331CanUsar, "ANT") == 0 )
																		{
																			A335CanDesc = "Años antigüedad";
																		}
																		else
																		{
																			if ( StringUtil.StrCmp(A331CanUsar, "ANR") == 0 )
																			{
																				A335CanDesc = "Años desde fecha reconocida";
																			}
																			else
																			{
																				if ( StringUtil.StrCmp(A331CanUsar, "ANI") == 0 )
																				{
																					A335CanDesc = "Años desde fecha ingreso";
																				}
																				else
																				{
																					if ( StringUtil.StrCmp(A331CanUsar, "LIC") == 0 )
																					{
																						A335CanDesc = "Licencia año corriente";
																					}
																					else
																					{
																						if ( StringUtil.StrCmp(A331CanUsar, "SMN") == 0 )
																						{
																							A335CanDesc = "Base prestaciones y contrib.";
																						}
																						else
																						{
																							if ( StringUtil.StrCmp(A331CanUsar, "HSD") == 0 )
																							{
																								A335CanDesc = "Horas diarias";
																							}
																							else
																							{
																								if ( StringUtil.StrCmp(A331CanUsar, "HSM") == 0 )
																								{
																									A335CanDesc = "Horas mensuales";
																								}
																								else
																								{
																									if ( StringUtil.StrCmp(A331CanUsar, "DCA") == 0 )
																									{
																										A335CanDesc = "Días corrientes año anterior";
																									}
																									else
																									{
																										if ( StringUtil.StrCmp(A331CanUsar, "DCC") == 0 )
																										{
																											A335CanDesc = "Días corrientes año actual";
																										}
																										else
																										{
																											if ( StringUtil.StrCmp(A331CanUsar, "LGA") == 0 )
																											{
																												A335CanDesc = "Licencia gozar año ant.";
																											}
																											else
																											{
																												if ( StringUtil.StrCmp(A331CanUsar, "LGC") == 0 )
																												{
																													A335CanDesc = "Licencia gozar año corr.";
																												}
																												else
																												{
																													if ( StringUtil.StrCmp(A331CanUsar, "LLA") == 0 )
																													{
																														A335CanDesc = "Licencia liquidar año ant.";
																													}
																													else
																													{
																														if ( StringUtil.StrCmp(A331CanUsar, "LLC") == 0 )
																														{
																															A335CanDesc = "Licencia liquidar año corr.";
																														}
																														else
																														{
																															if ( StringUtil.StrCmp(A331CanUsar, "MID") == 0 )
																															{
																																A335CanDesc = "Meses indemnización despido";
																															}
																															else
																															{
																																if ( StringUtil.StrCmp(A331CanUsar, "GAS") == 0 )
																																{
																																	A335CanDesc = "Licencia gozar año ant sdo";
																																}
																																else
																																{
																																	if ( StringUtil.StrCmp(A331CanUsar, "GAT") == 0 )
																																	{
																																		A335CanDesc = "Licencia gozar año ant tot";
																																	}
																																	else
																																	{
																																		if ( StringUtil.StrCmp(A331CanUsar, "GCT") == 0 )
																																		{
																																			A335CanDesc = "Licencia gozar año corr tot";
																																		}
																																		else
																																		{
																																			if ( StringUtil.StrCmp(A331CanUsar, "LAS") == 0 )
																																			{
																																				A335CanDesc = "Licencia liqui año ant sdo";
																																			}
																																			else
																																			{
																																				if ( StringUtil.StrCmp(A331CanUsar, "LAT") == 0 )
																																				{
																																					A335CanDesc = "Licencia liqui año ant tot";
																																				}
																																				else
																																				{
																																					if ( StringUtil.StrCmp(A331CanUsar, "LCT") == 0 )
																																					{
																																						A335CanDesc = "Licencia liqui año corr tot";
																																					}
																																					else
																																					{
																																						if ( StringUtil.StrCmp(A331CanUsar, "JID") == 0 )
																																						{
																																							A335CanDesc = "Jornales indem. despido";
																																						}
																																						else
																																						{
																																							// Any code not listed above, including an empty one,
																																							// leaves the description as an empty string.
																																							A335CanDesc = "";
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
				/* Using cursor T000T66 */
				pr_default.execute(58, new Object[] {n344ConIdCant, A344ConIdCant});
				// The quantity concept's type is loaded from the ConIdCant key after the description
				// is settled. The first buffer slot is used as it stands.
				A345ConIdCantT = T000T66_A345ConIdCantT[0] ;
				// The null flag of the type is copied together with the value, so a null in the
				// row is carried into the line.
				n345ConIdCantT = T000T66_n345ConIdCantT[0] ;
				// Cursor 58 is closed, so the next delete-time load opens it again for that line's
				// ConIdCant.
				pr_default.close(58);
			}
		}

		/// <summary>
		/// Finishes the line level. Cursor 0 is closed only when the current mode is not insert.
		/// Then, if any error was raised, context.wjLoc is cleared and context.nUserReturn is set
		/// to 0.
		/// </summary>
		protected void EndLevel0T30( )
		{
			// The close is skipped in insert mode; only non-insert modes close cursor 0 here.
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "" ;
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 59 for the current ConId and reads its first line. RcdFound30 is cleared
		/// before the status test, so it reads 0 whenever the ConId has no lines. Only CanLin is
		/// copied from the buffer; it is the field a caller gets back for each line.
		/// </summary>
		public void ScanStart0T30( )
		{
			/* Using cursor T000T67 */
			pr_default.execute(59, new Object[] {n28ConId, A28ConId});
			// Cleared first so the flag never carries a hit over from an earlier scan.
			RcdFound30 = 0 ;
			if ( (pr_default.getStatus(59) != 101) )
			{
				RcdFound30 = 1 ;
				A328CanLin = T000T67_A328CanLin[0] ;
			}
		}

		protected void ScanNext0T30( )
		{
			// Advances the cursor that ScanStart0T30 opened; calling it before ScanStart0T30 has
			// no open cursor 59 to read from. The flag handling matches the start step, so a loop
			// stops at the first status 101.
			pr_default.readNext(59);
			RcdFound30 = 0 ;
			if ( (pr_default.getStatus(59) != 101) )
			{
				RcdFound30 = 1 ;
				A328CanLin = T000T67_A328CanLin[0] ;
			}
		}

		/// <summary>
		/// Closes cursor 59 after the loop. The next ScanStart0T30 executes it again for whatever
		/// ConId is current then.
		/// </summary>
		protected void ScanEnd0T30( )
		{
			pr_default.close(59);
		}

		/// <summary>
		/// This hook and the hooks after it, up to BeforeValidate0T30, have empty bodies, so
		/// calling them changes no state.
		/// </summary>
		protected void AfterConfirm0T30( )
		{
		}

		protected void BeforeInsert0T30( )
		{
		}

		protected void BeforeUpdate0T30( )
		{
		}

		protected void BeforeDelete0T30( )
		{
		}

		protected void BeforeComplete0T30( )
		{
		}

		protected void BeforeValidate0T30( )
		{
		}

		/// <summary>
		/// Sets Enabled to 0 on every data column of the line and pushes each value to the page
		/// through AssignProp as text. LTrimStr of 0 with length 5 gives "0". The last argument is
		/// true only while bGXsfl_95_Refreshing is false. The nRcdDeleted column is not touched
		/// here.
		/// </summary>
		protected void DisableAttributes0T30( )
		{
			edtCanLin_Enabled = 0;
			AssignProp("", false, edtCanLin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCanLin_Enabled), 5, 0), !bGXsfl_95_Refreshing);
			// Combo boxes keep Enabled on the control object itself, while edit fields use
			// separate integer fields such as edtCanLin_Enabled. Both kinds are set to 0 and then
			// sent the same way.
			cmbCanOpe.Enabled = 0;
			AssignProp("", false, cmbCanOpe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCanOpe.Enabled), 5, 0), !bGXsfl_95_Refreshing);
			edtCanAPar_Enabled = 0;
			AssignProp("", false, edtCanAPar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCanAPar_Enabled), 5, 0), !bGXsfl_95_Refreshing);
			cmbCanUsar.Enabled = 0;
			AssignProp("", false, cmbCanUsar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCanUsar.Enabled), 5, 0), !bGXsfl_95_Refreshing);
			edtCanNro_Enabled = 0;
			AssignProp("", false, edtCanNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCanNro_Enabled), 5, 0), !bGXsfl_95_Refreshing);
			edtCanAcuPeri_Enabled = 0;
			AssignProp("", false, edtCanAcuPeri_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCanAcuPeri_Enabled), 5, 0), !bGXsfl_95_Refreshing);
			edtCanAnio_Enabled = 0;
			AssignProp("", false, edtCanAnio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCanAnio_Enabled), 5, 0), !bGXsfl_95_Refreshing);
			edtBasId_Enabled = 0;
			AssignProp("", false, edtBasId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtBasId_Enabled), 5, 0), !bGXsfl_95_Refreshing);
			edtCanDesc_Enabled = 0;
			AssignProp("", false, edtCanDesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCanDesc_Enabled), 5, 0), !bGXsfl_95_Refreshing);
			cmbCanCargo.Enabled = 0;
			AssignProp("", false, cmbCanCargo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCanCargo.Enabled), 5, 0), !bGXsfl_95_Refreshing);
			cmbCanCCosto.Enabled = 0;
			AssignProp("", false, cmbCanCCosto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCanCCosto.Enabled), 5, 0), !bGXsfl_95_Refreshing);
			edtCanMult_Enabled = 0;
			AssignProp("", false, edtCanMult_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCanMult_Enabled), 5, 0), !bGXsfl_95_Refreshing);
			edtCanDiv_Enabled = 0;
			AssignProp("", false, edtCanDiv_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCanDiv_Enabled), 5, 0), !bGXsfl_95_Refreshing);
			edtCanCPar_Enabled = 0;
			AssignProp("", false, edtCanCPar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCanCPar_Enabled), 5, 0), !bGXsfl_95_Refreshing);
			edtCanImpLine_Enabled = 0;
			AssignProp("", false, edtCanImpLine_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCanImpLine_Enabled), 5, 0), !bGXsfl_95_Refreshing);
			edtCanImpParc_Enabled = 0;
			AssignProp("", false, edtCanImpParc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCanImpParc_Enabled), 5, 0), !bGXsfl_95_Refreshing);
			edtCanObserva_Enabled = 0;
			AssignProp("", false, edtCanObserva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCanObserva_Enabled), 5, 0), !bGXsfl_95_Refreshing);
			edtConIdCant_Enabled = 0;
			AssignProp("", false, edtConIdCant_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConIdCant_Enabled), 5, 0), !bGXsfl_95_Refreshing);
			edtConIdCantT_Enabled = 0;
			AssignProp("", false, edtConIdCantT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtConIdCantT_Enabled), 5, 0), !bGXsfl_95_Refreshing);
		}

		/// <summary>
		/// Empty for this level, so no hashes are sent from here.
		/// </summary>
		protected void send_integrity_lvl_hashes0T30( )
		{
		}

		/// <summary>
		/// Empty as well; the 0T26 level sends nothing through this method.
		/// </summary>
		protected void send_integrity_lvl_hashes0T26( )
		{
		}

		/// <summary>
		/// Rebuilds every control name of the line by appending the current row index string. With
		/// sGXsfl_95_idx "0003", CanLin becomes "CANLIN_0003" and CanUsar becomes "CANUSAR_0003".
		/// It must run before a row is sent so the row's inputs carry its own index.
		/// </summary>
		protected void SubsflControlProps_9530( )
		{
			edtavnRcdDeleted_30_Internalname = "vNRCDDELETED_30_"+sGXsfl_95_idx ;
			edtCanLin_Internalname = "CANLIN_"+sGXsfl_95_idx ;
			cmbCanOpe_Internalname = "CANOPE_"+sGXsfl_95_idx ;
			edtCanAPar_Internalname = "CANAPAR_"+sGXsfl_95_idx ;
			cmbCanUsar_Internalname = "CANUSAR_"+sGXsfl_95_idx ;
			edtCanNro_Internalname = "CANNRO_"+sGXsfl_95_idx ;
			edtCanAcuPeri_Internalname = "CANACUPERI_"+sGXsfl_95_idx ;
			edtCanAnio_Internalname = "CANANIO_"+sGXsfl_95_idx ;
			edtBasId_Internalname = "BASID_"+sGXsfl_95_idx ;
			edtCanDesc_Internalname = "CANDESC_"+sGXsfl_95_idx ;
			cmbCanCargo_Internalname = "CANCARGO_"+sGXsfl_95_idx ;
			cmbCanCCosto_Internalname = "CANCCOSTO_"+sGXsfl_95_idx ;
			edtCanMult_Internalname = "CANMULT_"+sGXsfl_95_idx ;
			edtCanDiv_Internalname = "CANDIV_"+sGXsfl_95_idx ;
			edtCanCPar_Internalname = "CANCPAR_"+sGXsfl_95_idx ;
			edtCanImpLine_Internalname = "CANIMPLINE_"+sGXsfl_95_idx ;
			edtCanImpParc_Internalname = "CANIMPPARC_"+sGXsfl_95_idx ;
			edtCanObserva_Internalname = "CANOBSERVA_"+sGXsfl_95_idx ;
			edtConIdCant_Internalname = "CONIDCANT_"+sGXsfl_95_idx ;
			edtConIdCantT_Internalname = "CONIDCANTT_"+sGXsfl_95_idx ;
		}

		/// <summary>
		/// Writes the same name fields, but takes the suffix from sGXsfl_95_fel_idx. Because both
		/// methods overwrite the same fields, whichever of the two ran last decides the names in
		/// use.
		/// </summary>
		protected void SubsflControlProps_fel_9530( )
		{
			edtavnRcdDeleted_30_Internalname = "vNRCDDELETED_30_"+sGXsfl_95_fel_idx ;
			edtCanLin_Internalname = "CANLIN_"+sGXsfl_95_fel_idx ;
			cmbCanOpe_Internalname = "CANOPE_"+sGXsfl_95_fel_idx ;
			edtCanAPar_Internalname = "CANAPAR_"+sGXsfl_95_fel_idx ;
			cmbCanUsar_Internalname = "CANUSAR_"+sGXsfl_95_fel_idx ;
			edtCanNro_Internalname = "CANNRO_"+sGXsfl_95_fel_idx ;
			edtCanAcuPeri_Internalname = "CANACUPERI_"+sGXsfl_95_fel_idx ;
			edtCanAnio_Internalname = "CANANIO_"+sGXsfl_95_fel_idx ;
			edtBasId_Internalname = "BASID_"+sGXsfl_95_fel_idx ;
			edtCanDesc_Internalname = "CANDESC_"+sGXsfl_95_fel_idx ;
			cmbCanCargo_Internalname = "CANCARGO_"+sGXsfl_95_fel_idx ;
			cmbCanCCosto_Internalname = "CANCCOSTO_"+sGXsfl_95_fel_idx ;
			edtCanMult_Internalname = "CANMULT_"+sGXsfl_95_fel_idx ;
			edtCanDiv_Internalname = "CANDIV_"+sGXsfl_95_fel_idx ;
			edtCanCPar_Internalname = "CANCPAR_"+sGXsfl_95_fel_idx ;
			edtCanImpLine_Internalname = "CANIMPLINE_"+sGXsfl_95_fel_idx ;
			edtCanImpParc_Internalname = "CANIMPPARC_"+sGXsfl_95_fel_idx ;
			edtCanObserva_Internalname = "CANOBSERVA_"+sGXsfl_95_fel_idx ;
			edtConIdCant_Internalname = "CONIDCANT_"+sGXsfl_95_fel_idx ;
			edtConIdCantT_Internalname = "CONIDCANTT_"+sGXsfl_95_fel_idx ;
		}

		protected void AddRow0T30( )
		{
			// The counter is advanced before the names are built, so the first call after it is
			// reset to 0 produces row 1.
			nGXsfl_95_idx = nGXsfl_95_idx+1;
			// The index is left-padded with zeros to four characters: row 7 becomes "0007" and row
			// 123 becomes "0123". This string is the suffix every control name uses.
			sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
			// The names must be rebuilt before SendRow0T30; otherwise the row would be written
			// under the previous row's names.
			SubsflControlProps_9530( ) ;
			SendRow0T30( ) ;
		}
	}
}
