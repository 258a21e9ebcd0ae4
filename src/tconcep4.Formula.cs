/*
 * Part of a web transaction screen whose grid Grid1 edits rows that carry an operator, a usage
 * code and two N/M/F choices. GX3ASACANDESC0T30 turns a row's usage code into its description and
 * answers the client with that value as a small JSON array. gxnrGrid1_newrow sets the mode to INS
 * and, for each pending row index, runs the standalone routines and init_web_controls before
 * sending the row. That way every row gets combo names suffixed with its own four-digit index.
 * AfterKeyLoadScreen resets confirmation after a key is loaded, and the Is* predicates read
 * Gx_mode, which gxnrGrid1_newrow sets.
 */
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
	public partial class tconcep4 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Chooses A335CanDesc by testing A331CanUsar against each code in turn, and the first
		/// match wins. ACH, ACL and ACM use the matching GetAcuDesc lookup on A332CanNro, and IMP
		/// uses GetImpParValor, each cut to at most 45 characters from position 1. BAS and IB copy
		/// A94BasDesc as is, and XBA and XIB append a fixed suffix to it, so those results are not
		/// cut. The other codes map to fixed texts, and the result is then written to the response.
		/// </summary>
		protected void GX3ASACANDESC0T30( short A332CanNro ,
										  string A331CanUsar ,
										  string A94BasDesc )
		{
			if ( StringUtil.StrCmp(A331CanUsar, "ACH") == 0 )
			{
				// Only the first 45 characters of the lookup result are kept, and shorter results
				// pass through unchanged.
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
						if ( ( StringUtil.StrCmp(A331CanUsar, "BAS") == 0 ) || ( StringUtil.StrCmp(A331CanUsar, "IB") == 0 ) )
						{
							A335CanDesc = A94BasDesc;
						}
						else
						{
							if ( StringUtil.StrCmp(A331CanUsar, "IMP") == 0 )
							{
								A335CanDesc = StringUtil.Substring( GetImpParValor( A332CanNro), 1, 45);
							}
							else
							{
								if ( ( StringUtil.StrCmp(A331CanUsar, "XBA") == 0 ) || ( StringUtil.StrCmp(A331CanUsar, "XIB") == 0 ) )
								{
									// For example, with A94BasDesc "Sueldo" and code XBA the
									// description becomes "Sueldo func. subrogado". No
									// 45-character cut applies here, so a long base description
									// stays whole.
									A335CanDesc = A94BasDesc + " func. subrogado";
								}
								else
								{
									if ( StringUtil.StrCmp(A331CanUsar, "XIM") == 0 )
									{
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
																																						// Any usage code not matched above, including an
																																						// empty one, leaves the description empty instead of
																																						// keeping the previous value.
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
			// The reply is built by hand as [["<description>"],101]. Trailing blanks are trimmed
			// and the text is escaped as a JavaScript constant inside quotes, so for code HAB the
			// body is [["Haberes"],101].
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A335CanDesc))+"\"");
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}

		/// <summary>
		/// Renders grid rows for insertion from the current nGXsfl_95_idx up to nRC_GXsfl_95
		/// inclusive, then sends the grid container as JSON. If the start index already exceeds
		/// nRC_GXsfl_95, no row is sent, but the container still is.
		/// </summary>
		protected void gxnrGrid1_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// The mode is fixed to INS before any row is built, so IsIns holds for every
			// standalone and init call inside the loop.
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_9530( ) ;
			while ( nGXsfl_95_idx <= nRC_GXsfl_95 )
			{
				// For each row, the standalone routines, the control setup and the dynamic loads
				// run in this order before SendRow0T30 emits the row. The row is therefore sent
				// with its combos already named and filled for its index.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0T30( ) ;
				standaloneModal0T30( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow0T30( ) ;
				// The numeric index and its text form must move together. The text is the index
				// padded to four digits, so 7 becomes "0007", and init_web_controls builds control
				// names from it.
				nGXsfl_95_idx = nGXsfl_95_idx+1;
				sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
				// This is called again after the suffix changes, so it runs with the next row's
				// index, like the call before the loop.
				SubsflControlProps_9530( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
		}

		/// <summary>
		/// Rebuilds the combo boxes, passes each bound attribute through getValidValue, then clears
		/// its null flag. Only CONPIDESUB keeps a fixed name, while the other combos take the
		/// current row suffix, so this must run after sGXsfl_95_idx is set for the row.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbConPideSub.Name = "CONPIDESUB";
			cmbConPideSub.WebTags = "";
			cmbConPideSub.addItem("0", "No Pide", 0);
			cmbConPideSub.addItem("1", "Obligatorio", 0);
			cmbConPideSub.addItem("2", "Opcional", 0);
			if ( cmbConPideSub.ItemCount > 0 )
			{
				// The short value makes a round trip through text. It is written with one digit,
				// validated against the combo's keys, and parsed again with "." as the decimal
				// point, so 2 becomes "2" and comes back as 2.
				A296ConPideSub = (short)(NumberUtil.Val( cmbConPideSub.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A296ConPideSub), 1, 0))), "."));
				n296ConPideSub = false;
				AssignAttri("", false, "A296ConPideSub", StringUtil.Str( (decimal)(A296ConPideSub), 1, 0));
			}
			// GXCCtl is reused as scratch space for each combo name, giving for example
			// CANOPE_0003 on the third row.
			GXCCtl = "CANOPE_" + sGXsfl_95_idx;
			cmbCanOpe.Name = GXCCtl;
			cmbCanOpe.WebTags = "";
			// The stored key is one character even where the shown label is longer. W shows as <=,
			// U as >=, X as <>, O as ::, A as :=, S as R- and D as R+, so A329CanOpe holds the key
			// and not the label.
			cmbCanOpe.addItem("+", "+", 0);
			cmbCanOpe.addItem("-", "-", 0);
			cmbCanOpe.addItem("*", "*", 0);
			cmbCanOpe.addItem("/", "/", 0);
			cmbCanOpe.addItem("<", "<", 0);
			cmbCanOpe.addItem("W", "<=", 0);
			cmbCanOpe.addItem(">", ">", 0);
			cmbCanOpe.addItem("U", ">=", 0);
			cmbCanOpe.addItem("=", "=", 0);
			cmbCanOpe.addItem("X", "<>", 0);
			cmbCanOpe.addItem("O", "::", 0);
			cmbCanOpe.addItem("A", ":=", 0);
			cmbCanOpe.addItem("R", "R", 0);
			cmbCanOpe.addItem("S", "R-", 0);
			cmbCanOpe.addItem("D", "R+", 0);
			if ( cmbCanOpe.ItemCount > 0 )
			{
				// Unlike A296ConPideSub, the operator is a string, so it is validated directly
				// with no numeric round trip.
				A329CanOpe = cmbCanOpe.getValidValue(A329CanOpe);
				n329CanOpe = false;
			}
			GXCCtl = "CANUSAR_" + sGXsfl_95_idx;
			cmbCanUsar.Name = GXCCtl;
			cmbCanUsar.WebTags = "";
			// Every key here has a branch in GX3ASACANDESC0T30 that derives the
			// description. Some labels differ from their keys: XIM shows as IMPSUB, XBA as BASSUB,
			// XIB as IBSUB and SMN as BPC.
			cmbCanUsar.addItem("IMP", "IMP", 0);
			cmbCanUsar.addItem("BAS", "BAS", 0);
			cmbCanUsar.addItem("IB", "IB", 0);
			cmbCanUsar.addItem("XIM", "IMPSUB", 0);
			cmbCanUsar.addItem("XBA", "BASSUB", 0);
			cmbCanUsar.addItem("XIB", "IBSUB", 0);
			cmbCanUsar.addItem("ACH", "ACH", 0);
			cmbCanUsar.addItem("ACL", "ACL", 0);
			cmbCanUsar.addItem("ACM", "ACM", 0);
			cmbCanUsar.addItem("AGN", "AGN", 0);
			cmbCanUsar.addItem("HAB", "HAB", 0);
			cmbCanUsar.addItem("FIJ", "FIJ", 0);
			cmbCanUsar.addItem("GRA", "GRA", 0);
			cmbCanUsar.addItem("GRM", "GRM", 0);
			cmbCanUsar.addItem("HAM", "HAM", 0);
			cmbCanUsar.addItem("RET", "RET", 0);
			cmbCanUsar.addItem("ANT", "ANT", 0);
			cmbCanUsar.addItem("ANR", "ANR", 0);
			cmbCanUsar.addItem("ANI", "ANI", 0);
			cmbCanUsar.addItem("LIC", "LIC", 0);
			cmbCanUsar.addItem("SMN", "BPC", 0);
			cmbCanUsar.addItem("HSD", "HSD", 0);
			cmbCanUsar.addItem("HSM", "HSM", 0);
			cmbCanUsar.addItem("DCA", "DCA", 0);
			cmbCanUsar.addItem("DCC", "DCC", 0);
			cmbCanUsar.addItem("GAS", "GAS", 0);
			cmbCanUsar.addItem("GAT", "GAT", 0);
			cmbCanUsar.addItem("GCT", "GCT", 0);
			cmbCanUsar.addItem("LAS", "LAS", 0);
			cmbCanUsar.addItem("LCT", "LCT", 0);
			cmbCanUsar.addItem("LAT", "LAT", 0);
			cmbCanUsar.addItem("MID", "MID", 0);
			cmbCanUsar.addItem("JID", "JID", 0);
			if ( cmbCanUsar.ItemCount > 0 )
			{
				A331CanUsar = cmbCanUsar.getValidValue(A331CanUsar);
				n331CanUsar = false;
			}
			GXCCtl = "CANCARGO_" + sGXsfl_95_idx;
			cmbCanCargo.Name = GXCCtl;
			cmbCanCargo.WebTags = "";
			// An empty key is listed first, so a blank A336CanCargo is one of the combo's own
			// values. The other keys are N, M and F.
			cmbCanCargo.addItem("", "", 0);
			cmbCanCargo.addItem("N", "No", 0);
			cmbCanCargo.addItem("M", "Mov", 0);
			cmbCanCargo.addItem("F", "Fun", 0);
			if ( cmbCanCargo.ItemCount > 0 )
			{
				A336CanCargo = cmbCanCargo.getValidValue(A336CanCargo);
				n336CanCargo = false;
			}
			GXCCtl = "CANCCOSTO_" + sGXsfl_95_idx;
			cmbCanCCosto.Name = GXCCtl;
			cmbCanCCosto.WebTags = "";
			// This combo has the same four keys as CANCARGO, with the empty key listed first.
			cmbCanCCosto.addItem("", "", 0);
			cmbCanCCosto.addItem("N", "No", 0);
			cmbCanCCosto.addItem("M", "Mov", 0);
			cmbCanCCosto.addItem("F", "Fun", 0);
			if ( cmbCanCCosto.ItemCount > 0 )
			{
				A337CanCCosto = cmbCanCCosto.getValidValue(A337CanCCosto);
				n337CanCCosto = false;
			}
		}

		/// <summary>
		/// Runs after a key is loaded. It clears IsConfirmed and sends it to the client, calls
		/// getEqualNoModal, and moves focus to the edtConDesc_Internalname control. It then runs
		/// the two standalone routines in the same order gxnrGrid1_newrow uses.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			// The client receives IsConfirmed as left-trimmed text of up to four digits, which
			// here is "0".
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			GX_FocusControl = edtConDesc_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected bool IsIns( )
		{
			// Trailing blanks aside, the comparison is exact, so the mode must be "INS". The same holds
			// for DLT, UPD and DSP below, and any other mode string makes all four return false.
			return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? 1 : 0)!=0 ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? 1 : 0)!=0 ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? 1 : 0)!=0 ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? 1 : 0)!=0 ;
		}
	}
}
