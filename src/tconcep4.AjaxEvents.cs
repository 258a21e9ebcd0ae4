/*
 * Handles the partial-postback validation events of the Concepto form: each Valid_ method reads
 * the posted control values into the A attributes and their n null flags, may look up related rows
 * through the shared pr_default cursors, and returns results to the page with AssignAttri,
 * AssignProp and hidden fields. InitializeDynEvents declares, for each event name, the handler
 * method and its input and output fields with their pictures, so the numeric formatting in the
 * handlers has to agree with those pictures. Valid_Basid builds the CanDesc text from the CanUsar
 * code, calling GetAcuDescM and GetImpParValor, which scan a cursor row by row and fall back to
 * "*****". The handlers share state through the class fields, AnyError and GX_FocusControl, and
 * each cursor is opened by its index and closed within the same method.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Management of the Concepto table.
	/// Gestion de la tabla Concepto.
	/// </summary>
	public partial class tconcep4 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Reloads the form for the key entered in CONID and sends every field named in the
		/// VALID_CONID output list, including the Z copies and the four buttons' Enabled state.
		/// </summary>
		public void Valid_Conid( )
		{
			n296ConPideSub = false;
			// Parses the combo text with "." as the decimal separator and writes it back with
			// width 1 and 0 decimals, matching picture '9'; for example "1" parses to 1 and is
			// written back as "1".
			A296ConPideSub = (short)(NumberUtil.Val( cmbConPideSub.CurrentValue, "."));
			n296ConPideSub = false;
			cmbConPideSub.CurrentValue = StringUtil.Str( (decimal)(A296ConPideSub), 1, 0);
			n28ConId = false;
			n1418ConImpUnit = false;
			n1338ConDFPL = false;
			context.wbHandled = 1;
			// The order matters: key-dependent loading runs first, then Draw, the integrity hashes
			// and dynload_actions, so the outputs below carry the state these calls leave behind.
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			send_integrity_footer_hashes( ) ;
			dynload_actions( ) ;
			// The loaded value passes through getValidValue only when the combo has items; with an
			// empty item list the value from the loaded row is kept unchanged.
			if ( cmbConPideSub.ItemCount > 0 )
			{
				A296ConPideSub = (short)(NumberUtil.Val( cmbConPideSub.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A296ConPideSub), 1, 0))), "."));
				n296ConPideSub = false;
				cmbConPideSub.CurrentValue = StringUtil.Str( (decimal)(A296ConPideSub), 1, 0);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbConPideSub.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A296ConPideSub), 1, 0));
			}
			// NToC pads the number to the given width and decimals, and LTrim drops the padding;
			// for example 12.5 with width 7 and 3 decimals (picture ZZ9.999) gives " 12.500",
			// which is then sent as "12.500".
			AssignAttri("", false, "A29ConDesc", StringUtil.RTrim( A29ConDesc));
			AssignAttri("", false, "A238ConPorR1", StringUtil.LTrim( StringUtil.NToC( A238ConPorR1, 7, 3, ".", "")));
			AssignAttri("", false, "A239ConPorR2", StringUtil.LTrim( StringUtil.NToC( A239ConPorR2, 7, 3, ".", "")));
			AssignAttri("", false, "A240ConPorR3", StringUtil.LTrim( StringUtil.NToC( A240ConPorR3, 7, 3, ".", "")));
			AssignAttri("", false, "A241ConPorR4", StringUtil.LTrim( StringUtil.NToC( A241ConPorR4, 7, 3, ".", "")));
			AssignAttri("", false, "A242ConPorR5", StringUtil.LTrim( StringUtil.NToC( A242ConPorR5, 7, 3, ".", "")));
			AssignAttri("", false, "A243ConPorR6", StringUtil.LTrim( StringUtil.NToC( A243ConPorR6, 7, 3, ".", "")));
			AssignAttri("", false, "A244ConPorR7", StringUtil.LTrim( StringUtil.NToC( A244ConPorR7, 7, 3, ".", "")));
			AssignAttri("", false, "A245ConPorR8", StringUtil.LTrim( StringUtil.NToC( A245ConPorR8, 7, 3, ".", "")));
			AssignAttri("", false, "A246ConPorR9", StringUtil.LTrim( StringUtil.NToC( A246ConPorR9, 7, 3, ".", "")));
			AssignAttri("", false, "A247ConPorR10", StringUtil.LTrim( StringUtil.NToC( A247ConPorR10, 7, 3, ".", "")));
			// ConPorGrav uses width 8 with 4 decimals to match picture ZZ9.9999, so a value of 21
			// is sent as "21.0000".
			AssignAttri("", false, "A248ConPorGrav", StringUtil.LTrim( StringUtil.NToC( A248ConPorGrav, 8, 4, ".", "")));
			AssignAttri("", false, "A327ConUltCanL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A327ConUltCanL), 3, 0, ".", "")));
			AssignAttri("", false, "A296ConPideSub", StringUtil.LTrim( StringUtil.NToC( (decimal)(A296ConPideSub), 1, 0, ".", "")));
			cmbConPideSub.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A296ConPideSub), 1, 0));
			// Re-sends the combo's option list together with the selected value, so the client
			// rebuilds the combo and then selects the value.
			AssignProp("", false, cmbConPideSub_Internalname, "Values", cmbConPideSub.ToJavascriptSource(), true);
			AssignAttri("", false, "A1418ConImpUnit", StringUtil.RTrim( A1418ConImpUnit));
			AssignAttri("", false, "A1338ConDFPL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1338ConDFPL), 1, 0, ".", "")));
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// The Z fields carry the values as loaded, so a later save can compare them with the row
			// as then stored. Widths and decimals must match the pictures declared for
			// VALID_CONID in InitializeDynEvents.
			GxWebStd.gx_hidden_field( context, "Z28ConId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z28ConId), 4, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z29ConDesc", StringUtil.RTrim( Z29ConDesc));
			GxWebStd.gx_hidden_field( context, "Z238ConPorR1", StringUtil.LTrim( StringUtil.NToC( Z238ConPorR1, 7, 3, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z239ConPorR2", StringUtil.LTrim( StringUtil.NToC( Z239ConPorR2, 7, 3, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z240ConPorR3", StringUtil.LTrim( StringUtil.NToC( Z240ConPorR3, 7, 3, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z241ConPorR4", StringUtil.LTrim( StringUtil.NToC( Z241ConPorR4, 7, 3, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z242ConPorR5", StringUtil.LTrim( StringUtil.NToC( Z242ConPorR5, 7, 3, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z243ConPorR6", StringUtil.LTrim( StringUtil.NToC( Z243ConPorR6, 7, 3, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z244ConPorR7", StringUtil.LTrim( StringUtil.NToC( Z244ConPorR7, 7, 3, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z245ConPorR8", StringUtil.LTrim( StringUtil.NToC( Z245ConPorR8, 7, 3, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z246ConPorR9", StringUtil.LTrim( StringUtil.NToC( Z246ConPorR9, 7, 3, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z247ConPorR10", StringUtil.LTrim( StringUtil.NToC( Z247ConPorR10, 7, 3, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z248ConPorGrav", StringUtil.LTrim( StringUtil.NToC( Z248ConPorGrav, 8, 4, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z327ConUltCanL", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z327ConUltCanL), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z296ConPideSub", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z296ConPideSub), 1, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z1418ConImpUnit", StringUtil.RTrim( Z1418ConImpUnit));
			GxWebStd.gx_hidden_field( context, "Z1338ConDFPL", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1338ConDFPL), 1, 0, ".", "")));
			// Button states are sent as numbers formatted to width 5; these are the BTN_GET,
			// BTN_DELETE, BTN_ENTER and BTN_CHECK outputs declared for VALID_CONID.
			AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
			AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
			// Called after all hidden fields have been written.
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Looks up CanAcuPeri for the current CanUsar and CanNro pair through cursor 56 and sends
		/// only that field back.
		/// </summary>
		public void Valid_Cannro( )
		{
			n28ConId = false;
			n331CanUsar = false;
			// CanUsar is taken from the combo's current value, so the lookup uses the code the
			// combo holds for this request.
			A331CanUsar = cmbCanUsar.CurrentValue;
			n331CanUsar = false;
			n332CanNro = false;
			n333CanAcuPeri = false;
			/* Using cursor T000T64 */
			pr_default.execute(56, new Object[] {n331CanUsar, A331CanUsar, n332CanNro, A332CanNro});
			// Any status other than 101 means the cursor returned a row, and its first buffer
			// entry holds the value.
			if ( (pr_default.getStatus(56) != 101) )
			{
				A333CanAcuPeri = T000T64_A333CanAcuPeri[0];
				n333CanAcuPeri = T000T64_n333CanAcuPeri[0];
			}
			else
			{
				// With no matching row the field is set to an empty, non-null string, so the
				// client receives "" instead of the previous value.
				A333CanAcuPeri = "";
				n333CanAcuPeri = false;
			}
			pr_default.close(56);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A333CanAcuPeri", StringUtil.RTrim( A333CanAcuPeri));
		}

		/// <summary>
		/// Checks that BasId exists through cursor 57, then derives CanDesc from the CanUsar code,
		/// using BasDesc for some codes.
		/// </summary>
		public void Valid_Basid( )
		{
			n93BasId = false;
			n332CanNro = false;
			n331CanUsar = false;
			A331CanUsar = cmbCanUsar.CurrentValue;
			n331CanUsar = false;
			n94BasDesc = false;
			/* Using cursor T000T65 */
			pr_default.execute(57, new Object[] {n93BasId, A93BasId});
			if ( (pr_default.getStatus(57) == 101) )
			{
				// The message is tied to BASID, and AnyError with GX_FocusControl send the user
				// back to that field.
				GX_msglist.addItem("No existe 'Basicos'.", "ForeignKeyNotFound", 1, "BASID");
				AnyError = 1;
				GX_FocusControl = edtBasId_Internalname;
			}
			// The description is read from the cursor buffer even when the lookup found no row;
			// after the "No existe" message AnyError is what marks the value as unusable.
			A94BasDesc = T000T65_A94BasDesc[0];
			n94BasDesc = T000T65_n94BasDesc[0];
			pr_default.close(57);
			// Maps the CanUsar code to a description; for example "ACM" with CanNro 3 becomes the
			// description of accumulator type M with id 3, or "*****" when none exists.
			if ( StringUtil.StrCmp(A331CanUsar, "ACH") == 0 )
			{
				// Substring from position 1 with length 45 keeps at most the first 45 characters
				// of the looked-up text.
				A335CanDesc = StringUtil.Substring( GetAcuDescH(A332CanNro), 1, 45);
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "ACL") == 0 )
			{
				A335CanDesc = StringUtil.Substring( GetAcuDescL(A332CanNro), 1, 45);
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "ACM") == 0 )
			{
				A335CanDesc = StringUtil.Substring( GetAcuDescM(A332CanNro), 1, 45);
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "BAS") == 0 || StringUtil.StrCmp(A331CanUsar, "IB") == 0 )
			{
				// BAS and IB both copy the description just read for BasId.
				A335CanDesc = A94BasDesc;
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "IMP") == 0 )
			{
				A335CanDesc = StringUtil.Substring( GetImpParValor(A332CanNro), 1, 45);
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "XBA") == 0 || StringUtil.StrCmp(A331CanUsar, "XIB") == 0 )
			{
				// XBA and XIB append a fixed suffix to the BasId description, so "X" becomes "X
				// func. subrogado".
				A335CanDesc = A94BasDesc + " func. subrogado";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "XIM") == 0 )
			{
				A335CanDesc = "Importe func. subrogado";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "AGN") == 0 )
			{
				A335CanDesc = "Aguinaldo";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "HAB") == 0 )
			{
				A335CanDesc = "Haberes";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "HAM") == 0 )
			{
				A335CanDesc = "Haberes mes";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "FIJ") == 0 )
			{
				A335CanDesc = "Haberes fijo";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "GRA") == 0 )
			{
				A335CanDesc = "Haberes gravados";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "GRM") == 0 )
			{
				A335CanDesc = "Haberes gravados mes";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "RET") == 0 )
			{
				A335CanDesc = "Retenciones";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "ANT") == 0 )
			{
				A335CanDesc = "Años antigüedad";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "ANR") == 0 )
			{
				A335CanDesc = "Años desde fecha reconocida";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "ANI") == 0 )
			{
				A335CanDesc = "Años desde fecha ingreso";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "LIC") == 0 )
			{
				A335CanDesc = "Licencia año corriente";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "SMN") == 0 )
			{
				A335CanDesc = "Base prestaciones y contrib.";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "HSD") == 0 )
			{
				A335CanDesc = "Horas diarias";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "HSM") == 0 )
			{
				A335CanDesc = "Horas mensuales";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "DCA") == 0 )
			{
				A335CanDesc = "Días corrientes año anterior";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "DCC") == 0 )
			{
				A335CanDesc = "Días corrientes año actual";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "LGA") == 0 )
			{
				A335CanDesc = "Licencia gozar año ant.";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "LGC") == 0 )
			{
				A335CanDesc = "Licencia gozar año corr.";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "LLA") == 0 )
			{
				A335CanDesc = "Licencia liquidar año ant.";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "LLC") == 0 )
			{
				A335CanDesc = "Licencia liquidar año corr.";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "MID") == 0 )
			{
				A335CanDesc = "Meses indemnización despido";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "GAS") == 0 )
			{
				A335CanDesc = "Licencia gozar año ant sdo";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "GAT") == 0 )
			{
				A335CanDesc = "Licencia gozar año ant tot";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "GCT") == 0 )
			{
				A335CanDesc = "Licencia gozar año corr tot";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "LAS") == 0 )
			{
				A335CanDesc = "Licencia liqui año ant sdo";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "LAT") == 0 )
			{
				A335CanDesc = "Licencia liqui año ant tot";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "LCT") == 0 )
			{
				A335CanDesc = "Licencia liqui año corr tot";
			}
			else if ( StringUtil.StrCmp(A331CanUsar, "JID") == 0 )
			{
				A335CanDesc = "Jornales indem. despido";
			}
			else
			{
				// Any code not listed above, the empty string included, leaves CanDesc empty.
				A335CanDesc = "";
			}
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A94BasDesc", StringUtil.RTrim( A94BasDesc));
			// Both BasDesc and CanDesc are returned, matching the two outputs declared for
			// VALID_BASID.
			AssignAttri("", false, "A335CanDesc", StringUtil.RTrim( A335CanDesc));
		}

		/// <summary>
		/// Checks through cursor 58 that the concept referenced by ConIdCant exists and returns its
		/// ConIdCantT value.
		/// </summary>
		public void Valid_Conidcant( )
		{
			n344ConIdCant = false;
			n345ConIdCantT = false;
			/* Using cursor T000T66 */
			pr_default.execute(58, new Object[] {n344ConIdCant, A344ConIdCant});
			if ( (pr_default.getStatus(58) == 101) )
			{
				// The error is tied to CONIDCANT and sets AnyError; as in Valid_Basid, the value
				// is then read from the cursor buffer whether or not a row was found.
				GX_msglist.addItem("No existe 'Concepto para calculo de cantidad'.", "ForeignKeyNotFound", 1, "CONIDCANT");
				AnyError = 1;
				GX_FocusControl = edtConIdCant_Internalname;
			}
			A345ConIdCantT = T000T66_A345ConIdCantT[0];
			n345ConIdCantT = T000T66_n345ConIdCantT[0];
			pr_default.close(58);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A345ConIdCantT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A345ConIdCantT), 1, 0, ".", "")));
		}

		public override bool SupportAjaxEvent( )
		{
			// Returning true lets the form take the Ajax events registered in InitializeDynEvents.
			return true ;
		}

		public override string AjaxOnSessionTimeout( )
		{
			// The value reported for a session timeout during an Ajax call.
			return "Warn";
		}

		public override void InitializeDynEvents( )
		{
			// Each event is registered with two calls: the first string opens the entry with the
			// handler and the iparms list, and the second appends oparms and the closing brace, so
			// neither string is complete alone. In each parameter, av names the attribute, fld the
			// form field and pic its picture.
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'A28ConId',fld:'CONID',pic:'ZZZ9'},{av:'AV13Retorno',fld:'vRETORNO',pic:'9'}]");
			setEventMetadata("ENTER",",oparms:[]}");
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A1418ConImpUnit',fld:'CONIMPUNIT',pic:''},{av:'A1338ConDFPL',fld:'CONDFPL',pic:'9'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// The combo entries carry no fld, so the combo control itself is exchanged along with
			// its value.
			setEventMetadata("VALID_CONID","{handler:'Valid_Conid',iparms:[{av:'cmbConPideSub'},{av:'A296ConPideSub',fld:'CONPIDESUB',pic:'9'},{av:'A28ConId',fld:'CONID',pic:'ZZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1418ConImpUnit',fld:'CONIMPUNIT',pic:''},{av:'A1338ConDFPL',fld:'CONDFPL',pic:'9'}]");
			setEventMetadata("VALID_CONID",",oparms:[{av:'A29ConDesc',fld:'CONDESC',pic:''},{av:'A238ConPorR1',fld:'CONPORR1',pic:'ZZ9.999'},{av:'A239ConPorR2',fld:'CONPORR2',pic:'ZZ9.999'},{av:'A240ConPorR3',fld:'CONPORR3',pic:'ZZ9.999'},{av:'A241ConPorR4',fld:'CONPORR4',pic:'ZZ9.999'},{av:'A242ConPorR5',fld:'CONPORR5',pic:'ZZ9.999'},{av:'A243ConPorR6',fld:'CONPORR6',pic:'ZZ9.999'},{av:'A244ConPorR7',fld:'CONPORR7',pic:'ZZ9.999'},{av:'A245ConPorR8',fld:'CONPORR8',pic:'ZZ9.999'},{av:'A246ConPorR9',fld:'CONPORR9',pic:'ZZ9.999'},{av:'A247ConPorR10',fld:'CONPORR10',pic:'ZZ9.999'},{av:'A248ConPorGrav',fld:'CONPORGRAV',pic:'ZZ9.9999'},{av:'A327ConUltCanL',fld:'CONULTCANL',pic:'ZZ9'},{av:'cmbConPideSub'},{av:'A296ConPideSub',fld:'CONPIDESUB',pic:'9'},{av:'A1418ConImpUnit',fld:'CONIMPUNIT',pic:''},{av:'A1338ConDFPL',fld:'CONDFPL',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z28ConId'},{av:'Z29ConDesc'},{av:'Z238ConPorR1'},{av:'Z239ConPorR2'},{av:'Z240ConPorR3'},{av:'Z241ConPorR4'},{av:'Z242ConPorR5'},{av:'Z243ConPorR6'},{av:'Z244ConPorR7'},{av:'Z245ConPorR8'},{av:'Z246ConPorR9'},{av:'Z247ConPorR10'},{av:'Z248ConPorGrav'},{av:'Z327ConUltCanL'},{av:'Z296ConPideSub'},{av:'Z1418ConImpUnit'},{av:'Z1338ConDFPL'},{ctrl:'BTN_GET',prop:'Enabled'},{ctrl:'BTN_DELETE',prop:'Enabled'},{ctrl:'BTN_ENTER',prop:'Enabled'},{ctrl:'BTN_CHECK',prop:'Enabled'}]}");
			setEventMetadata("VALID_CANLIN","{handler:'Valid_Canlin',iparms:[]");
			setEventMetadata("VALID_CANLIN",",oparms:[]}");
			setEventMetadata("VALID_CANUSAR","{handler:'Valid_Canusar',iparms:[]");
			setEventMetadata("VALID_CANUSAR",",oparms:[]}");
			// The iparms list both what the client posts and what the handler may read;
			// Valid_Cannro sends only CanUsar and CanNro to its cursor.
			setEventMetadata("VALID_CANNRO","{handler:'Valid_Cannro',iparms:[{av:'A28ConId',fld:'CONID',pic:'ZZZ9'},{av:'A328CanLin',fld:'CANLIN',pic:'ZZ9'},{av:'cmbCanUsar'},{av:'A331CanUsar',fld:'CANUSAR',pic:''},{av:'A332CanNro',fld:'CANNRO',pic:'Z9'},{av:'A333CanAcuPeri',fld:'CANACUPERI',pic:''}]");
			setEventMetadata("VALID_CANNRO",",oparms:[{av:'A333CanAcuPeri',fld:'CANACUPERI',pic:''}]}");
			setEventMetadata("VALID_BASID","{handler:'Valid_Basid',iparms:[{av:'A93BasId',fld:'BASID',pic:'ZZZ9'},{av:'A332CanNro',fld:'CANNRO',pic:'Z9'},{av:'cmbCanUsar'},{av:'A331CanUsar',fld:'CANUSAR',pic:''},{av:'A94BasDesc',fld:'BASDESC',pic:''},{av:'A335CanDesc',fld:'CANDESC',pic:''}]");
			setEventMetadata("VALID_BASID",",oparms:[{av:'A94BasDesc',fld:'BASDESC',pic:''},{av:'A335CanDesc',fld:'CANDESC',pic:''}]}");
			setEventMetadata("VALID_CONIDCANT","{handler:'Valid_Conidcant',iparms:[{av:'A344ConIdCant',fld:'CONIDCANT',pic:'ZZZ9'},{av:'A345ConIdCantT',fld:'CONIDCANTT',pic:'9'}]");
			setEventMetadata("VALID_CONIDCANT",",oparms:[{av:'A345ConIdCantT',fld:'CONIDCANTT',pic:'9'}]}");
			// The event named "NULL" maps to Valid_Conidcantt and has no inputs or outputs.
			setEventMetadata("NULL","{handler:'Valid_Conidcantt',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Reads every row of cursor 60, which takes no parameters, and returns ParValorCa from the
		/// first row whose ParTabla is "funciona", ParParamet is "Imp" plus the trimmed number and
		/// ParIndice is 0. For example 7 is formatted as " 7", trimmed to "7" and matched as
		/// "Imp7", while 12 gives "Imp12". If no row matches, the result is "*****".
		/// </summary>
		protected string GetImpParValor( short E332CanNro )
		{
			X300ParValorCa = "*****";
			Gx_first = true;
			/* Using cursor T000T68 */
			pr_default.execute(60);
			while ( (pr_default.getStatus(60) != 101) )
			{
				if ( ( StringUtil.StrCmp(T000T68_A309ParTabla[0], "funciona") == 0 ) && ( StringUtil.StrCmp(T000T68_A310ParParamet[0], "Imp"+StringUtil.Trim( StringUtil.Str( (decimal)(E332CanNro), 2, 0))) == 0 ) && ( T000T68_A311ParIndice[0] == 0 ) )
				{
					X300ParValorCa = T000T68_A300ParValorCa[0];
					break;
				}
				// Moves to the next row only when the current one does not match; a match leaves
				// the loop through break.
				pr_default.readNext(60);
			}
			// Closed after the loop whether it ended on a match or ran out of rows.
			pr_default.close(60);
			return X300ParValorCa ;
		}

		/// <summary>
		/// Runs cursor 61 with the CanNro null flag and the given number, then returns the
		/// description of the first row whose AcuTipo is "M" and whose AcuId equals the number.
		/// </summary>
		protected string GetAcuDescM( short E332CanNro )
		{
			// Same fallback as GetImpParValor: "*****" stays when no accumulator of type "M" with
			// this id is found.
			X3AcuDesc = "*****";
			nX3AcuDesc = false;
			Gx_first = true;
			/* Using cursor T000T69 */
			pr_default.execute(61, new Object[] {n332CanNro, E332CanNro});
			while ( (pr_default.getStatus(61) != 101) )
			{
				// Both conditions are tested in code on each row, so rows of another type that the
				// cursor returns are skipped.
				if ( ( StringUtil.StrCmp(T000T69_A1AcuTipo[0], "M") == 0 ) && ( T000T69_A2AcuId[0] == E332CanNro ) )
				{
					X3AcuDesc = T000T69_A3AcuDesc[0];
					nX3AcuDesc = false;
					break;
				}
				pr_default.readNext(61);
			}
			// Closes cursor 61 on both exits from the loop before returning the description.
			pr_default.close(61);
			return X3AcuDesc ;
		}

	}
}
