/*
 * Fills in and checks the derived fields of one line in a concept's grid, and answers the page's
 * single-field lookups for that line. The period value is fetched by the line's usage code and
 * number, and the usage code picks the line description through one long chain of exact
 * comparisons. CheckExtendedTable0T30 runs the full check on the shared A-fields: it reads the
 * period, tests that the base item and the quantity concept exist, and then recomputes the
 * description. The gxLoad methods repeat single lookups and write each result as a small nested
 * array for the client. GetKey0T30 reports whether the line's key is already stored.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class tconcep4 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Recomputes the period value and the description of a loaded line without reporting any
		/// error. It does no lookup of A94BasDesc, so the BAS, IB, XBA and XIB branches use
		/// whatever base description the field already holds from an earlier step, such as
		/// CheckExtendedTable0T30 or gxLoad_7.
		/// </summary>
		protected void OnLoadActions0T30( )
		{
			/* Using cursor T000T6 */
			pr_default.execute(2, new Object[] {n331CanUsar, A331CanUsar, n332CanNro, A332CanNro});
			// A status of 101 is treated as no row found. On a hit, the value and its null flag
			// come from the first slot of the cursor buffers. On a miss, the period is set empty
			// and flagged as not null.
			if ( (pr_default.getStatus(2) != 101) )
			{
				A333CanAcuPeri = T000T6_A333CanAcuPeri[0];
				n333CanAcuPeri = T000T6_n333CanAcuPeri[0];
			}
			else
			{
				A333CanAcuPeri = "";
				n333CanAcuPeri = false;
			}
			pr_default.close(2);
			// The code compares the usage code exactly against each literal in turn and takes the
			// first match. ACH, ACL and ACM each ask their own helper for the text of number
			// A332CanNro and keep at most its first 45 characters, counted from position 1. For
			// example, a 60-character helper result is cut to 45 characters.
			if ( StringUtil.StrCmp(A331CanUsar, "ACH") == 0 )
			{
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
						// BAS and IB share one branch and copy the base description as it is, with
						// no 45-character cut.
						if ( ( StringUtil.StrCmp(A331CanUsar, "BAS") == 0 ) || ( StringUtil.StrCmp(A331CanUsar, "IB") == 0 ) )
						{
							A335CanDesc = A94BasDesc;
						}
						else
						{
							if ( StringUtil.StrCmp(A331CanUsar, "IMP") == 0 )
							{
								// IMP gets its text from GetImpParValor for the same number and
								// cuts it to 45 characters, like the ACx codes.
								A335CanDesc = StringUtil.Substring( GetImpParValor( A332CanNro), 1, 45);
							}
							else
							{
								if ( ( StringUtil.StrCmp(A331CanUsar, "XBA") == 0 ) || ( StringUtil.StrCmp(A331CanUsar, "XIB") == 0 ) )
								{
									// The base description gets a fixed suffix, so "Sueldo"
									// becomes "Sueldo func. subrogado". No length cut is applied,
									// so a long base description can exceed 45 characters here.
									A335CanDesc = A94BasDesc+" func. subrogado";
								}
								else
								{
									if ( StringUtil.StrCmp(A331CanUsar, "XIM") == 0 )
									{
										// From XIM onward, every code maps to a fixed text that
										// depends neither on the line's number nor on its base
										// item.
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
																															// GAS, GAT and GCT sit after MID instead of next to
																															// LGA and LGC. Because every branch tests a
																															// different literal for equality, the order of the
																															// branches does not change which text a code gets.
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
																																						// Any code not listed above, an unset one included,
																																						// clears the description rather than keeping the
																																						// previous line's text.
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
		}

		/// <summary>
		/// Runs the full validation of one grid line. It resets the dirty mark, applies the
		/// standalone rules, reads the period, checks that both foreign keys exist and recomputes
		/// the description. Failures are added to the message list, tied to the row's control and
		/// flagged through AnyError. The method never returns early, so every check runs even after
		/// an earlier one fails.
		/// </summary>
		protected void CheckExtendedTable0T30( )
		{
			// The line starts clean. It is marked dirty when the period lookup misses, and again
			// when the description is recomputed below.
			nIsDirty_30 = 0;
			// Gx_BScreen is set to 1 to mark this validation pass, for standaloneModal to see; the
			// value is also pushed to the client.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( Gx_BScreen, 1, 0));
			standaloneModal0T30( ) ;
			/* Using cursor T000T6 */
			pr_default.execute(2, new Object[] {n331CanUsar, A331CanUsar, n332CanNro, A332CanNro});
			if ( (pr_default.getStatus(2) != 101) )
			{
				A333CanAcuPeri = T000T6_A333CanAcuPeri[0];
				n333CanAcuPeri = T000T6_n333CanAcuPeri[0];
			}
			else
			{
				nIsDirty_30 = 1;
				A333CanAcuPeri = "";
				n333CanAcuPeri = false;
			}
			pr_default.close(2);
			/* Using cursor T000T7 */
			pr_default.execute(3, new Object[] {n93BasId, A93BasId});
			// A missing base item is reported, and the field is not blanked. The control name
			// joins the column prefix with the current grid row index, so with sGXsfl_95_idx equal
			// to "0003" the message attaches to BASID_0003.
			if ( (pr_default.getStatus(3) == 101) )
			{
				GXCCtl = "BASID_" + sGXsfl_95_idx;
				GX_msglist.addItem("No existe 'Basicos'.", "ForeignKeyNotFound", 1, GXCCtl);
				// AnyError tells the caller that this pass failed. Focus moves to the base item
				// field, and the new focus is sent to the page so the user lands on the faulty
				// cell.
				AnyError = 1;
				GX_FocusControl = edtBasId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The base description must be read before the mapping below, which uses it for BAS,
			// IB, XBA and XIB. If the mapping ran first, those codes would be given the field's
			// stale value.
			A94BasDesc = T000T7_A94BasDesc[0];
			n94BasDesc = T000T7_n94BasDesc[0];
			pr_default.close(3);
			// This is the same code-to-description mapping as OnLoadActions0T30. Here every
			// branch, including the fallback, also sets nIsDirty_30, so any line reaching this
			// point ends up dirty. A change to one mapping must be made in every copy of it.
			if ( StringUtil.StrCmp(A331CanUsar, "ACH") == 0 )
			{
				nIsDirty_30 = 1;
				A335CanDesc = StringUtil.Substring( GetAcuDescH( A332CanNro), 1, 45);
			}
			else
			{
				if ( StringUtil.StrCmp(A331CanUsar, "ACL") == 0 )
				{
					nIsDirty_30 = 1;
					A335CanDesc = StringUtil.Substring( GetAcuDescL( A332CanNro), 1, 45);
				}
				else
				{
					if ( StringUtil.StrCmp(A331CanUsar, "ACM") == 0 )
					{
						nIsDirty_30 = 1;
						A335CanDesc = StringUtil.Substring( GetAcuDescM( A332CanNro), 1, 45);
					}
					else
					{
						if ( ( StringUtil.StrCmp(A331CanUsar, "BAS") == 0 ) || ( StringUtil.StrCmp(A331CanUsar, "IB") == 0 ) )
						{
							nIsDirty_30 = 1;
							A335CanDesc = A94BasDesc;
						}
						else
						{
							if ( StringUtil.StrCmp(A331CanUsar, "IMP") == 0 )
							{
								nIsDirty_30 = 1;
								A335CanDesc = StringUtil.Substring( GetImpParValor( A332CanNro), 1, 45);
							}
							else
							{
								if ( ( StringUtil.StrCmp(A331CanUsar, "XBA") == 0 ) || ( StringUtil.StrCmp(A331CanUsar, "XIB") == 0 ) )
								{
									nIsDirty_30 = 1;
									A335CanDesc = A94BasDesc+" func. subrogado";
								}
								else
								{
									if ( StringUtil.StrCmp(A331CanUsar, "XIM") == 0 )
									{
										nIsDirty_30 = 1;
										A335CanDesc = "Importe func. subrogado";
									}
									else
									{
										if ( StringUtil.StrCmp(A331CanUsar, "AGN") == 0 )
										{
											nIsDirty_30 = 1;
											A335CanDesc = "Aguinaldo";
										}
										else
										{
											if ( StringUtil.StrCmp(A331CanUsar, "HAB") == 0 )
											{
												nIsDirty_30 = 1;
												A335CanDesc = "Haberes";
											}
											else
											{
												if ( StringUtil.StrCmp(A331CanUsar, "HAM") == 0 )
												{
													nIsDirty_30 = 1;
													A335CanDesc = "Haberes mes";
												}
												else
												{
													if ( StringUtil.StrCmp(A331CanUsar, "FIJ") == 0 )
													{
														nIsDirty_30 = 1;
														A335CanDesc = "Haberes fijo";
													}
													else
													{
														if ( StringUtil.StrCmp(A331CanUsar, "GRA") == 0 )
														{
															nIsDirty_30 = 1;
															A335CanDesc = "Haberes gravados";
														}
														else
														{
															if ( StringUtil.StrCmp(A331CanUsar, "GRM") == 0 )
															{
																nIsDirty_30 = 1;
																A335CanDesc = "Haberes gravados mes";
															}
															else
															{
																if ( StringUtil.StrCmp(A331CanUsar, "RET") == 0 )
																{
																	nIsDirty_30 = 1;
																	A335CanDesc = "Retenciones";
																}
																else
																{
																	if ( StringUtil.StrCmp(A331CanUsar, "ANT") == 0 )
																	{
																		nIsDirty_30 = 1;
																		A335CanDesc = "Años antigüedad";
																	}
																	else
																	{
																		if ( StringUtil.StrCmp(A331CanUsar, "ANR") == 0 )
																		{
																			nIsDirty_30 = 1;
																			A335CanDesc = "Años desde fecha reconocida";
																		}
																		else
																		{
																			if ( StringUtil.StrCmp(A331CanUsar, "ANI") == 0 )
																			{
																				nIsDirty_30 = 1;
																				A335CanDesc = "Años desde fecha ingreso";
																			}
																			else
																			{
																				if ( StringUtil.StrCmp(A331CanUsar, "LIC") == 0 )
																				{
																					nIsDirty_30 = 1;
																					A335CanDesc = "Licencia año corriente";
																				}
																				else
																				{
																					if ( StringUtil.StrCmp(A331CanUsar, "SMN") == 0 )
																					{
																						nIsDirty_30 = 1;
																						A335CanDesc = "Base prestaciones y contrib.";
																					}
																					else
																					{
																						if ( StringUtil.StrCmp(A331CanUsar, "HSD") == 0 )
																						{
																							nIsDirty_30 = 1;
																							A335CanDesc = "Horas diarias";
																						}
																						else
																						{
																							if ( StringUtil.StrCmp(A331CanUsar, "HSM") == 0 )
																							{
																								nIsDirty_30 = 1;
																								A335CanDesc = "Horas mensuales";
																							}
																							else
																							{
																								if ( StringUtil.StrCmp(A331CanUsar, "DCA") == 0 )
																								{
																									nIsDirty_30 = 1;
																									A335CanDesc = "Días corrientes año anterior";
																								}
																								else
																								{
																									if ( StringUtil.StrCmp(A331CanUsar, "DCC") == 0 )
																									{
																										nIsDirty_30 = 1;
																										A335CanDesc = "Días corrientes año actual";
																									}
																									else
																									{
																										if ( StringUtil.StrCmp(A331CanUsar, "LGA") == 0 )
																										{
																											nIsDirty_30 = 1;
																											A335CanDesc = "Licencia gozar año ant.";
																										}
																										else
																										{
																											if ( StringUtil.StrCmp(A331CanUsar, "LGC") == 0 )
																											{
																												nIsDirty_30 = 1;
																												A335CanDesc = "Licencia gozar año corr.";
																											}
																											else
																											{
																												if ( StringUtil.StrCmp(A331CanUsar, "LLA") == 0 )
																												{
																													nIsDirty_30 = 1;
																													A335CanDesc = "Licencia liquidar año ant.";
																												}
																												else
																												{
																													if ( StringUtil.StrCmp(A331CanUsar, "LLC") == 0 )
																													{
																														nIsDirty_30 = 1;
																														A335CanDesc = "Licencia liquidar año corr.";
																													}
																													else
																													{
																														if ( StringUtil.StrCmp(A331CanUsar, "MID") == 0 )
																														{
																															nIsDirty_30 = 1;
																															A335CanDesc = "Meses indemnización despido";
																														}
																														else
																														{
																															if ( StringUtil.StrCmp(A331CanUsar, "GAS") == 0 )
																															{
																																nIsDirty_30 = 1;
																																A335CanDesc = "Licencia gozar año ant sdo";
																															}
																															else
																															{
																																if ( StringUtil.StrCmp(A331CanUsar, "GAT") == 0 )
																																{
																																	nIsDirty_30 = 1;
																																	A335CanDesc = "Licencia gozar año ant tot";
																																}
																																else
																																{
																																	if ( StringUtil.StrCmp(A331CanUsar, "GCT") == 0 )
																																	{
																																		nIsDirty_30 = 1;
																																		A335CanDesc = "Licencia gozar año corr tot";
																																	}
																																	else
																																	{
																																		if ( StringUtil.StrCmp(A331CanUsar, "LAS") == 0 )
																																		{
																																			nIsDirty_30 = 1;
																																			A335CanDesc = "Licencia liqui año ant sdo";
																																		}
																																		else
																																		{
																																			if ( StringUtil.StrCmp(A331CanUsar, "LAT") == 0 )
																																			{
																																				nIsDirty_30 = 1;
																																				A335CanDesc = "Licencia liqui año ant tot";
																																			}
																																			else
																																			{
																																				if ( StringUtil.StrCmp(A331CanUsar, "LCT") == 0 )
																																				{
																																					nIsDirty_30 = 1;
																																					A335CanDesc = "Licencia liqui año corr tot";
																																				}
																																				else
																																				{
																																					if ( StringUtil.StrCmp(A331CanUsar, "JID") == 0 )
																																					{
																																						nIsDirty_30 = 1;
																																						A335CanDesc = "Jornales indem. despido";
																																					}
																																					else
																																					{
																																						nIsDirty_30 = 1;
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
			/* Using cursor T000T8 */
			pr_default.execute(4, new Object[] {n344ConIdCant, A344ConIdCant});
			// The quantity concept check follows the same pattern as the base item check, with its
			// own control prefix CONIDCANT_ and its own focus target.
			if ( (pr_default.getStatus(4) == 101) )
			{
				GXCCtl = "CONIDCANT_" + sGXsfl_95_idx;
				GX_msglist.addItem("No existe 'Concepto para calculo de cantidad'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtConIdCant_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The quantity concept's value is copied from the same cursor, together with its null
			// flag, before the cursor is closed.
			A345ConIdCantT = T000T8_A345ConIdCantT[0];
			n345ConIdCantT = T000T8_n345ConIdCantT[0];
			pr_default.close(4);
		}

		/// <summary>
		/// Closes the three cursors used by CheckExtendedTable0T30, for the period, base item and
		/// quantity concept lookups, which that method already closes; callers call it to be sure.
		/// </summary>
		protected void CloseExtendedTableCursors0T30( )
		{
			pr_default.close(2);
			pr_default.close(3);
			pr_default.close(4);
		}

		protected void enableDisable0T30( )
		{
		}

		/// <summary>
		/// Answers a client lookup of the period value for a usage code and number. The parameters
		/// A331CanUsar and A332CanNro hide the fields of the same name, so the cursor receives the
		/// passed code and number. The null flags n331CanUsar and n332CanNro still come from the
		/// fields.
		/// </summary>
		protected void gxLoad_6( short A28ConId ,
								 short A328CanLin ,
								 string A331CanUsar ,
								 short A332CanNro )
		{
			/* Using cursor T000T55 */
			pr_default.execute(49, new Object[] {n331CanUsar, A331CanUsar, n332CanNro, A332CanNro});
			// A miss is handled as in OnLoadActions0T30: the value becomes empty and is flagged
			// not null, so the reply below still has a string to send.
			if ( (pr_default.getStatus(49) != 101) )
			{
				A333CanAcuPeri = T000T55_A333CanAcuPeri[0];
				n333CanAcuPeri = T000T55_n333CanAcuPeri[0];
			}
			else
			{
				A333CanAcuPeri = "";
				n333CanAcuPeri = false;
			}
			// The reply is a nested array that holds the trimmed value in an inner array, followed
			// by 101 when no row was found. For example, a stored "ABC  " gives [["ABC"]] and a
			// miss gives [[""],101].
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			// The value is trimmed of trailing spaces, encoded for use as a JavaScript string
			// constant, and then wrapped in quotes.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A333CanAcuPeri))+"\"");
			AddString( "]");
			// This second status check still sees the result of the execute above, because cursor
			// 49 stays open until the last line of the method.
			if ( (pr_default.getStatus(49) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			// The cursor is closed only after both status reads, which keeps the 101 marker in
			// step with the lookup.
			pr_default.close(49);
		}

		/// <summary>
		/// Answers a client lookup of the base item description. A miss is reported the same way as
		/// in CheckExtendedTable0T30: a message on the row's BASID_ control, AnyError set and focus
		/// moved. The reply has the same shape as in gxLoad_6, with 101 appended after the inner
		/// array on a miss.
		/// </summary>
		protected void gxLoad_7( short A93BasId )
		{
			/* Using cursor T000T56 */
			pr_default.execute(50, new Object[] {n93BasId, A93BasId});
			if ( (pr_default.getStatus(50) == 101) )
			{
				GXCCtl = "BASID_" + sGXsfl_95_idx;
				GX_msglist.addItem("No existe 'Basicos'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtBasId_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The description and its null flag are taken from the cursor buffers on both paths,
			// and the result also stays in the shared fields for later steps.
			A94BasDesc = T000T56_A94BasDesc[0];
			n94BasDesc = T000T56_n94BasDesc[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			// Trailing spaces are dropped before the text is encoded, so a description padded to
			// its column width reaches the client without the padding.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A94BasDesc))+"\"");
			AddString( "]");
			if ( (pr_default.getStatus(50) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(50);
		}

		/// <summary>
		/// Answers a client lookup of the quantity concept. It applies the same error handling as
		/// CheckExtendedTable0T30 and uses the CONIDCANT_ control prefix, but the value sent is the
		/// number A345ConIdCantT instead of a text.
		/// </summary>
		protected void gxLoad_8( short A344ConIdCant )
		{
			/* Using cursor T000T57 */
			pr_default.execute(51, new Object[] {n344ConIdCant, A344ConIdCant});
			if ( (pr_default.getStatus(51) == 101) )
			{
				GXCCtl = "CONIDCANT_" + sGXsfl_95_idx;
				GX_msglist.addItem("No existe 'Concepto para calculo de cantidad'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtConIdCant_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A345ConIdCantT = T000T57_A345ConIdCantT[0];
			n345ConIdCantT = T000T57_n345ConIdCantT[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			// The number is written as text of width 1 with no decimals and then left-trimmed. For
			// example, a value of 2 is sent as [["2"]].
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( A345ConIdCantT, 1, 0, ".", "")))+"\"");
			AddString( "]");
			// As in the other lookups, 101 follows the inner array only when the concept was not
			// found.
			if ( (pr_default.getStatus(51) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(51);
		}

		/// <summary>
		/// Checks whether a line with key A28ConId and A328CanLin is already stored, and sets
		/// nothing but RcdFound30. The concept key is passed with its null flag n28ConId, while the
		/// line number goes without one.
		/// </summary>
		protected void GetKey0T30( )
		{
			/* Using cursor T000T58 */
			pr_default.execute(52, new Object[] {n28ConId, A28ConId, A328CanLin});
			// RcdFound30 becomes 1 when cursor 52 returns a row and 0 on status 101. No column of
			// the row is copied into the fields.
			if ( (pr_default.getStatus(52) != 101) )
			{
				RcdFound30 = 1;
			}
			else
			{
				RcdFound30 = 0;
			}
			// The cursor is closed right away, so this call leaves no open cursor behind for the
			// caller to handle.
			pr_default.close(52);
		}
	}

}
