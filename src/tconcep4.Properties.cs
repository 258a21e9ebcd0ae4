/*
 * Holds the page-side members of a web form that edits one concept record together with a grid of
 * calculation lines. For each control it sets the internal id and the initial state, resets the
 * record's and the lines' attributes to defaults, and writes the closing part of the form. The A
 * fields hold current values, the Z fields hold the values as last read, and the n fields are null
 * flags, so a reset clears all three together. When the page closes, the hidden state goes out
 * before the form's closing tag and the scripts. The self link carries the concept id and the
 * return flag, encrypted under a key that is read from the session cookie.
 */
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using System;
namespace GeneXus.Programs {
   public partial class tconcep4 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
	/// <summary>
	/// Writes the hidden inputs that travel back with the next post. The integrity hashes go first,
	/// then the Z values, the confirm and modify flags, the mode and the grid counter. Last come
	/// three current values (CONIMPUNIT, CONDFPL, BASDESC), none of which has an edit control named
	/// in init_default_properties.
	/// </summary>
	protected void SendCloseFormHiddens( )
	{
		/* Send hidden variables. */
		send_integrity_footer_hashes( );
		// The Z fields carry the values as last read, so the next post can compare them with the
		// row as then stored and detect changes made elsewhere meanwhile.
		GxWebStd.gx_hidden_field( context, "Z28ConId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z28ConId), 4, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z29ConDesc", StringUtil.RTrim( Z29ConDesc));
		// Each percentage is formatted in a width of 7 with 3 decimals, and LTrim strips the left
		// padding, so a short value such as 5 is sent without leading blanks.
		GxWebStd.gx_hidden_field( context, "Z238ConPorR1", StringUtil.LTrim( StringUtil.NToC( Z238ConPorR1, 7, 3, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z239ConPorR2", StringUtil.LTrim( StringUtil.NToC( Z239ConPorR2, 7, 3, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z240ConPorR3", StringUtil.LTrim( StringUtil.NToC( Z240ConPorR3, 7, 3, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z241ConPorR4", StringUtil.LTrim( StringUtil.NToC( Z241ConPorR4, 7, 3, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z242ConPorR5", StringUtil.LTrim( StringUtil.NToC( Z242ConPorR5, 7, 3, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z243ConPorR6", StringUtil.LTrim( StringUtil.NToC( Z243ConPorR6, 7, 3, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z244ConPorR7", StringUtil.LTrim( StringUtil.NToC( Z244ConPorR7, 7, 3, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z245ConPorR8", StringUtil.LTrim( StringUtil.NToC( Z245ConPorR8, 7, 3, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z246ConPorR9", StringUtil.LTrim( StringUtil.NToC( Z246ConPorR9, 7, 3, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z247ConPorR10", StringUtil.LTrim( StringUtil.NToC( Z247ConPorR10, 7, 3, ",", "")));
		// ConPorGrav is the one percentage formatted wider, 8 with 4 decimals, matching the
		// LTrimStr(…, 8, 4) used when it is reset.
		GxWebStd.gx_hidden_field( context, "Z248ConPorGrav", StringUtil.LTrim( StringUtil.NToC( Z248ConPorGrav, 8, 4, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z327ConUltCanL", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z327ConUltCanL), 3, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z296ConPideSub", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z296ConPideSub), 1, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Z1418ConImpUnit", StringUtil.RTrim( Z1418ConImpUnit));
		GxWebStd.gx_hidden_field( context, "Z1338ConDFPL", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1338ConDFPL), 1, 0, ",", "")));
		// IsConfirmed and IsModified go out as whole numbers of width 4, so the flags survive the
		// round trip.
		GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
		// The current row index of grid 95 is written under the row-count name nRC_GXsfl_95.
		GxWebStd.gx_hidden_field( context, "nRC_GXsfl_95", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_95_idx), 8, 0, ",", "")));
		// The return flag is a single digit, and it is also one of the two values encoded into the
		// self link.
		GxWebStd.gx_hidden_field( context, "vRETORNO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13Retorno), 1, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "CONIMPUNIT", StringUtil.RTrim( A1418ConImpUnit));
		GxWebStd.gx_hidden_field( context, "CONDFPL", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1338ConDFPL), 1, 0, ",", "")));
		GxWebStd.gx_hidden_field( context, "BASDESC", StringUtil.RTrim( A94BasDesc));
	}

	/// <summary>
	/// The order matters, because every hidden field and token has to be written before the closing
	/// tag for it to belong to the form. Only after the tag are the scripts added.
	/// </summary>
	public override void RenderHtmlCloseForm( )
	{
		SendCloseFormHiddens( ) ;
		GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
		SendAjaxEncryptionKey();
		SendSecurityToken(sPrefix);
		SendComponentObjects();
		SendServerCommands();
		SendState();
		// On SPA requests output is switched off around the closing tag, so the tag itself is not
		// sent. It is switched back on before include_jscripts runs.
		if ( context.isSpaRequest( ) )
		{
			disableOutput();
		}
		context.WriteHtmlTextNl( "</form>") ;
		if ( context.isSpaRequest( ) )
		{
			enableOutput();
		}
		include_jscripts( ) ;
	}

	/// <summary>
	/// Runs the standalone startup, then returns 1 when the request is an Ajax call and 0
	/// otherwise.
	/// </summary>
	public override short ExecuteStartEvent( )
	{
		standaloneStartup( ) ;
		return (short)(isAjaxCallMode( ) ? 1 : 0) ;
	}

	public override void RenderHtmlContent( )
	{
		context.WriteHtmlText( "<div") ;
		// The wrapper class combines Form.Class with the suffix "-fx", and falls back to "Form"
		// when the class is blank after a right trim. With an empty class the result is
		// "gx-ct-body Form-fx".
		GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( this.Form.Class)) ? "Form" : this.Form.Class)+"-fx");
		context.WriteHtmlText( ">") ;
		Draw();
		context.WriteHtmlText( "</div>") ;
	}

	public override void DispatchEvents( )
	{
		Process();
	}

	/// <summary>
	/// Returns true unconditionally, so the form always reports that it has an Enter event.
	/// </summary>
	public override bool HasEnterEvent( )
	{
		return true ;
	}

	public override GeneXus.Http.GXWebForm GetForm( )
	{
		return Form ;
	}

	public override String GetSelfLink( )
	{
		// The link key is obtained by decrypting the GX_SESSION_ID cookie with the server key,
		// which ties the link to the current session.
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		// The plain query is the program page name followed by the URL-encoded concept id (4
		// digits, no decimals), a comma and the return flag (1 digit). Concept 12 with flag 1
		// gives "tconcep4.aspx12,1".
		GXEncryptionTmp = "tconcep4.aspx"+UrlEncode(StringUtil.LTrimStr(A28ConId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV13Retorno,1,0));
		// A checksum of the plain query is appended before the whole string is encrypted with
		// GXKey, and the encrypted string follows the "?" in the link.
		return formatLink("tconcep4.aspx")+"?"+UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6 ), GXKey) ;
	}

	public override string GetPgmname( )
	{
		return "TConcep4" ;
	}

	public override string GetPgmdesc( )
	{
		return "Cálculo de cantidad" ;
	}

	/// <summary>
	/// Resets every non-key attribute of the concept to its default (empty, zero, or "S" for the
	/// unit amount option) and clears its null flag,
	/// so a new record starts with defined values rather than nulls.
	/// </summary>
	protected void InitializeNonKey0T26( )
	{
		A29ConDesc = "";
		n29ConDesc = false;
		AssignAttri("", false, "A29ConDesc", A29ConDesc);
		A238ConPorR1 = 0;
		n238ConPorR1 = false;
		AssignAttri("", false, "A238ConPorR1", StringUtil.LTrimStr( A238ConPorR1, 7, 3));
		A239ConPorR2 = 0;
		n239ConPorR2 = false;
		AssignAttri("", false, "A239ConPorR2", StringUtil.LTrimStr( A239ConPorR2, 7, 3));
		A240ConPorR3 = 0;
		n240ConPorR3 = false;
		AssignAttri("", false, "A240ConPorR3", StringUtil.LTrimStr( A240ConPorR3, 7, 3));
		A241ConPorR4 = 0;
		n241ConPorR4 = false;
		AssignAttri("", false, "A241ConPorR4", StringUtil.LTrimStr( A241ConPorR4, 7, 3));
		A242ConPorR5 = 0;
		n242ConPorR5 = false;
		AssignAttri("", false, "A242ConPorR5", StringUtil.LTrimStr( A242ConPorR5, 7, 3));
		A243ConPorR6 = 0;
		n243ConPorR6 = false;
		AssignAttri("", false, "A243ConPorR6", StringUtil.LTrimStr( A243ConPorR6, 7, 3));
		A244ConPorR7 = 0;
		n244ConPorR7 = false;
		AssignAttri("", false, "A244ConPorR7", StringUtil.LTrimStr( A244ConPorR7, 7, 3));
		A245ConPorR8 = 0;
		n245ConPorR8 = false;
		AssignAttri("", false, "A245ConPorR8", StringUtil.LTrimStr( A245ConPorR8, 7, 3));
		A246ConPorR9 = 0;
		n246ConPorR9 = false;
		AssignAttri("", false, "A246ConPorR9", StringUtil.LTrimStr( A246ConPorR9, 7, 3));
		A247ConPorR10 = 0;
		n247ConPorR10 = false;
		AssignAttri("", false, "A247ConPorR10", StringUtil.LTrimStr( A247ConPorR10, 7, 3));
		A248ConPorGrav = 0;
		n248ConPorGrav = false;
		AssignAttri("", false, "A248ConPorGrav", StringUtil.LTrimStr( A248ConPorGrav, 8, 4));
		// ConUltCanL is the only attribute here that has no null flag to clear.
		A327ConUltCanL = 0;
		AssignAttri("", false, "A327ConUltCanL", StringUtil.LTrimStr( (decimal)(A327ConUltCanL), 3, 0));
		A296ConPideSub = 0;
		n296ConPideSub = false;
		// ConPideSub and DFPL are pushed with Str at width 1. For a single digit this gives the
		// same text as the trimmed form used in the hidden fields.
		AssignAttri("", false, "A296ConPideSub", StringUtil.Str( (decimal)(A296ConPideSub), 1, 0));
		// The unit amount option defaults to "S".
		A1418ConImpUnit = "S";
		n1418ConImpUnit = false;
		AssignAttri("", false, "A1418ConImpUnit", A1418ConImpUnit);
		A1338ConDFPL = 0;
		n1338ConDFPL = false;
		AssignAttri("", false, "A1338ConDFPL", StringUtil.Str( (decimal)(A1338ConDFPL), 1, 0));
		// The old (Z) values are cleared as well.
		Z29ConDesc = "";
		Z238ConPorR1 = 0;
		Z239ConPorR2 = 0;
		Z240ConPorR3 = 0;
		Z241ConPorR4 = 0;
		Z242ConPorR5 = 0;
		Z243ConPorR6 = 0;
		Z244ConPorR7 = 0;
		Z245ConPorR8 = 0;
		Z246ConPorR9 = 0;
		Z247ConPorR10 = 0;
		Z248ConPorGrav = 0;
		Z327ConUltCanL = 0;
		Z296ConPideSub = 0;
		// The old unit amount is cleared to empty rather than "S", so right after this reset
		// Z1418ConImpUnit and A1418ConImpUnit differ.
		Z1418ConImpUnit = "";
		Z1338ConDFPL = 0;
	}

	/// <summary>
	/// Only the non-key attributes are reset; ConId keeps its value. InitAll0T30 differs here,
	/// since it also zeroes the line key.
	/// </summary>
	protected void InitAll0T26( )
	{
		InitializeNonKey0T26( ) ;
	}

	/// <summary>
	/// Gives the unit amount option and the DFPL flag their initial values from the i fields,
	/// over the defaults set in InitializeNonKey0T26. Nothing on this page calls it.
	/// </summary>
	protected void StandaloneModalInsert( )
	{
		// Copies the i fields over the current values and marks both as not null, then pushes them
		// to the client.
		A1418ConImpUnit = i1418ConImpUnit;
		n1418ConImpUnit = false;
		AssignAttri("", false, "A1418ConImpUnit", A1418ConImpUnit);
		A1338ConDFPL = i1338ConDFPL;
		n1338ConDFPL = false;
		AssignAttri("", false, "A1338ConDFPL", StringUtil.Str( (decimal)(A1338ConDFPL), 1, 0));
	}

	/// <summary>
	/// Resets one calculation grid line. The looked-up and computed fields (CanAcuPeri, CanDesc,
	/// BasDesc, ConIdCantT) hold no Z values; they are not stored with the line.
	/// </summary>
	protected void InitializeNonKey0T30( )
	{
		A333CanAcuPeri = "";
		n333CanAcuPeri = false;
		A335CanDesc = "";
		A329CanOpe = "";
		n329CanOpe = false;
		A330CanAPar = "";
		n330CanAPar = false;
		A331CanUsar = "";
		n331CanUsar = false;
		A332CanNro = 0;
		n332CanNro = false;
		A334CanAnio = "";
		n334CanAnio = false;
		A93BasId = 0;
		n93BasId = false;
		A336CanCargo = "";
		n336CanCargo = false;
		A337CanCCosto = "";
		n337CanCCosto = false;
		A338CanMult = 0;
		n338CanMult = false;
		A339CanDiv = 0;
		n339CanDiv = false;
		A340CanCPar = "";
		n340CanCPar = false;
		A341CanImpLine = 0;
		n341CanImpLine = false;
		A342CanImpParc = 0;
		n342CanImpParc = false;
		A343CanObserva = "";
		n343CanObserva = false;
		A344ConIdCant = 0;
		n344ConIdCant = false;
		A345ConIdCantT = 0;
		n345ConIdCantT = false;
		// BasDesc is the only line field that is also pushed to the client here. It is also
		// written as the hidden field BASDESC.
		A94BasDesc = "";
		n94BasDesc = false;
		AssignAttri("", false, "A94BasDesc", A94BasDesc);
		Z329CanOpe = "";
		Z330CanAPar = "";
		Z331CanUsar = "";
		Z332CanNro = 0;
		Z334CanAnio = "";
		Z336CanCargo = "";
		Z337CanCCosto = "";
		Z338CanMult = 0;
		Z339CanDiv = 0;
		Z340CanCPar = "";
		Z341CanImpLine = 0;
		Z342CanImpParc = 0;
		Z343CanObserva = "";
		Z93BasId = 0;
		Z344ConIdCant = 0;
	}

	protected void InitAll0T30( )
	{
		// The line key CanLin is zeroed first, then every other line field is reset.
		A328CanLin = 0;
		InitializeNonKey0T30( ) ;
	}

	/// <summary>
	/// Has no statements, so an inserted line gets only the defaults set by InitializeNonKey0T30.
	/// </summary>
	protected void StandaloneModalInsert0T30( )
	{
	}

	protected void define_styles( )
	{
		// The theme stylesheet URL carries the cache invalidation token, so a change of token
		// forces a fresh download.
		AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
		// Output is switched on for SPA requests so the scripts are written, then restored
		// only if it was off before, leaving the caller's state as it was.
		bool outputEnabled = isOutputEnabled( );
		if ( context.isSpaRequest( ) )
			enableOutput();
		// Form.Jscriptsrc is walked with 1-based indexes from 1 up to Count. When it has no
		// entries, no script is added.
		idxLst = 1;
		while ( idxLst <= Form.Jscriptsrc.Count )
		{
			context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20261151018690", true, true);
			idxLst = idxLst+1;
		}
		if ( ! outputEnabled )
		{
			if ( context.isSpaRequest( ) )
				disableOutput();
		}
	}

	protected void include_jscripts( )
	{
		// Adds three scripts in order: the SPA messages with the cache token, gxdec with the build
		// number, and the page's own script.
		context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
		context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 159740), false, true);
		context.AddJavascriptSource("tconcep4.js", "?20261151018691", false, true);
	}

	/// <summary>
	/// Restores the enabled state of the CanLin edit from defedtCanLin_Enabled and sends it to the
	/// client. The last argument passes the negation of bGXsfl_95_Refreshing.
	/// </summary>
	protected void init_level_properties30( )
	{
		edtCanLin_Enabled = defedtCanLin_Enabled;
		AssignProp("", false, edtCanLin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCanLin_Enabled), 5, 0), !bGXsfl_95_Refreshing);
	}

	/// <summary>
	/// Sets the id of each control, which the HTML and the AssignProp and AssignAttri calls refer
	/// to. These ids must be set before any property is assigned, so initialize_properties calls
	/// this first.
	/// </summary>
	protected void init_default_properties( )
	{
		bttBtn_first_Internalname = "BTN_FIRST";
		bttBtn_previous_Internalname = "BTN_PREVIOUS";
		bttBtn_next_Internalname = "BTN_NEXT";
		bttBtn_last_Internalname = "BTN_LAST";
		bttBtn_select_Internalname = "BTN_SELECT";
		lblTextblock1_Internalname = "TEXTBLOCK1";
		edtConId_Internalname = "CONID";
		bttBtn_get_Internalname = "BTN_GET";
		lblTextblock2_Internalname = "TEXTBLOCK2";
		edtConDesc_Internalname = "CONDESC";
		lblTextblock3_Internalname = "TEXTBLOCK3";
		edtConPorR1_Internalname = "CONPORR1";
		lblTextblock4_Internalname = "TEXTBLOCK4";
		edtConPorR2_Internalname = "CONPORR2";
		lblTextblock5_Internalname = "TEXTBLOCK5";
		edtConPorR3_Internalname = "CONPORR3";
		lblTextblock6_Internalname = "TEXTBLOCK6";
		edtConPorR4_Internalname = "CONPORR4";
		lblTextblock7_Internalname = "TEXTBLOCK7";
		edtConPorR5_Internalname = "CONPORR5";
		lblTextblock8_Internalname = "TEXTBLOCK8";
		edtConPorR6_Internalname = "CONPORR6";
		lblTextblock9_Internalname = "TEXTBLOCK9";
		edtConPorR7_Internalname = "CONPORR7";
		lblTextblock10_Internalname = "TEXTBLOCK10";
		edtConPorR8_Internalname = "CONPORR8";
		lblTextblock11_Internalname = "TEXTBLOCK11";
		edtConPorR9_Internalname = "CONPORR9";
		lblTextblock12_Internalname = "TEXTBLOCK12";
		edtConPorR10_Internalname = "CONPORR10";
		lblTextblock13_Internalname = "TEXTBLOCK13";
		edtConPorGrav_Internalname = "CONPORGRAV";
		lblTextblock14_Internalname = "TEXTBLOCK14";
		edtConUltCanL_Internalname = "CONULTCANL";
		lblTextblock15_Internalname = "TEXTBLOCK15";
		cmbConPideSub_Internalname = "CONPIDESUB";
		edtavnRcdDeleted_30_Internalname = "vNRCDDELETED_30";
		edtCanLin_Internalname = "CANLIN";
		cmbCanOpe_Internalname = "CANOPE";
		edtCanAPar_Internalname = "CANAPAR";
		cmbCanUsar_Internalname = "CANUSAR";
		edtCanNro_Internalname = "CANNRO";
		edtCanAcuPeri_Internalname = "CANACUPERI";
		edtCanAnio_Internalname = "CANANIO";
		edtBasId_Internalname = "BASID";
		edtCanDesc_Internalname = "CANDESC";
		cmbCanCargo_Internalname = "CANCARGO";
		cmbCanCCosto_Internalname = "CANCCOSTO";
		edtCanMult_Internalname = "CANMULT";
		edtCanDiv_Internalname = "CANDIV";
		edtCanCPar_Internalname = "CANCPAR";
		edtCanImpLine_Internalname = "CANIMPLINE";
		edtCanImpParc_Internalname = "CANIMPPARC";
		edtCanObserva_Internalname = "CANOBSERVA";
		edtConIdCant_Internalname = "CONIDCANT";
		edtConIdCantT_Internalname = "CONIDCANTT";
		tblTable2_Internalname = "TABLE2";
		bttBtn_enter_Internalname = "BTN_ENTER";
		bttBtn_check_Internalname = "BTN_CHECK";
		bttBtn_cancel_Internalname = "BTN_CANCEL";
		bttBtn_delete_Internalname = "BTN_DELETE";
		bttBtn_help_Internalname = "BTN_HELP";
		tblTable1_Internalname = "TABLE1";
		Form.Internalname = "FORM";
		subGrid1_Internalname = "GRID1";
		/* End function init_default_properties */
	}

	/// <summary>
	/// Sets the theme, the form caption and colors, the click scripts, and the visible and enabled
	/// flags. On SPA requests script output is turned off while this runs.
	/// </summary>
	public override void initialize_properties( )
	{
		context.SetDefaultTheme("FennovanCarmine");
		if ( context.isSpaRequest( ) )
			disableJsOutput();
		init_default_properties( ) ;
		Form.Headerrawhtml = "";
		Form.Background = "";
		Form.Textcolor = 0;
		// The background is set to white, 0xFFFFFF, and the same value is used for every header
		// edit's background below.
		Form.Backcolor = 0xFFFFFF;
		Form.Caption = "Cálculo de cantidad";
		edtConIdCantT_Jsonclick = "";
		edtConIdCant_Jsonclick = "";
		edtCanObserva_Jsonclick = "";
		edtCanImpParc_Jsonclick = "";
		edtCanImpLine_Jsonclick = "";
		edtCanCPar_Jsonclick = "";
		edtCanDiv_Jsonclick = "";
		edtCanMult_Jsonclick = "";
		cmbCanCCosto_Jsonclick = "";
		cmbCanCargo_Jsonclick = "";
		edtCanDesc_Jsonclick = "";
		edtBasId_Jsonclick = "";
		edtCanAnio_Jsonclick = "";
		edtCanAcuPeri_Jsonclick = "";
		edtCanNro_Jsonclick = "";
		cmbCanUsar_Jsonclick = "";
		edtCanAPar_Jsonclick = "";
		cmbCanOpe_Jsonclick = "";
		edtCanLin_Jsonclick = "";
		edtavnRcdDeleted_30_Jsonclick = "";
		subGrid1_Class = "";
		bttBtn_help_Visible = 1;
		bttBtn_delete_Enabled = 1;
		bttBtn_delete_Visible = 1;
		bttBtn_cancel_Visible = 1;
		bttBtn_check_Enabled = 1;
		bttBtn_check_Visible = 1;
		bttBtn_enter_Enabled = 1;
		bttBtn_enter_Visible = 1;
		subGrid1_Allowcollapsing = 0;
		subGrid1_Allowselection = 0;
		// The concept id, line description, accumulated period and the quantity concept's type are
		// display-only; the key is chosen through the navigation and get buttons instead.
		edtConIdCantT_Enabled = 0;
		// Within the grid, ConIdCant is editable while ConIdCantT is not.
		edtConIdCant_Enabled = 1;
		edtCanObserva_Enabled = 1;
		edtCanImpParc_Enabled = 1;
		edtCanImpLine_Enabled = 1;
		edtCanCPar_Enabled = 1;
		edtCanDiv_Enabled = 1;
		edtCanMult_Enabled = 1;
		cmbCanCCosto.Enabled = 1;
		cmbCanCargo.Enabled = 1;
		edtCanDesc_Enabled = 0;
		edtBasId_Enabled = 1;
		edtCanAnio_Enabled = 1;
		edtCanAcuPeri_Enabled = 0;
		edtCanNro_Enabled = 1;
		cmbCanUsar.Enabled = 1;
		edtCanAPar_Enabled = 1;
		cmbCanOpe.Enabled = 1;
		edtCanLin_Enabled = 1;
		edtavnRcdDeleted_30_Enabled = 1;
		subGrid1_Backcolorstyle = 2;
		subGrid1_Header = "";
		cmbConPideSub_Jsonclick = "";
		// The header controls from ConDesc through ConPideSub all start enabled with a white
		// background.
		cmbConPideSub.Enabled = 1;
		cmbConPideSub.BackColor = 0xFFFFFF;
		edtConUltCanL_Jsonclick = "";
		edtConUltCanL_Backcolor = 0xFFFFFF;
		edtConUltCanL_Enabled = 1;
		edtConPorGrav_Jsonclick = "";
		edtConPorGrav_Backcolor = 0xFFFFFF;
		edtConPorGrav_Enabled = 1;
		edtConPorR10_Jsonclick = "";
		edtConPorR10_Backcolor = 0xFFFFFF;
		edtConPorR10_Enabled = 1;
		edtConPorR9_Jsonclick = "";
		edtConPorR9_Backcolor = 0xFFFFFF;
		edtConPorR9_Enabled = 1;
		edtConPorR8_Jsonclick = "";
		edtConPorR8_Backcolor = 0xFFFFFF;
		edtConPorR8_Enabled = 1;
		edtConPorR7_Jsonclick = "";
		edtConPorR7_Backcolor = 0xFFFFFF;
		edtConPorR7_Enabled = 1;
		edtConPorR6_Jsonclick = "";
		edtConPorR6_Backcolor = 0xFFFFFF;
		edtConPorR6_Enabled = 1;
		edtConPorR5_Jsonclick = "";
		edtConPorR5_Backcolor = 0xFFFFFF;
		edtConPorR5_Enabled = 1;
		edtConPorR4_Jsonclick = "";
		edtConPorR4_Backcolor = 0xFFFFFF;
		edtConPorR4_Enabled = 1;
		edtConPorR3_Jsonclick = "";
		edtConPorR3_Backcolor = 0xFFFFFF;
		edtConPorR3_Enabled = 1;
		edtConPorR2_Jsonclick = "";
		edtConPorR2_Backcolor = 0xFFFFFF;
		edtConPorR2_Enabled = 1;
		edtConPorR1_Jsonclick = "";
		edtConPorR1_Backcolor = 0xFFFFFF;
		edtConPorR1_Enabled = 1;
		edtConDesc_Jsonclick = "";
		edtConDesc_Backcolor = 0xFFFFFF;
		edtConDesc_Enabled = 1;
		// The get button starts both enabled and visible.
		bttBtn_get_Enabled = 1;
		bttBtn_get_Visible = 1;
		edtConId_Jsonclick = "";
		edtConId_Backcolor = 0xFFFFFF;
		edtConId_Enabled = 0;
		bttBtn_select_Visible = 1;
		bttBtn_last_Visible = 1;
		bttBtn_next_Visible = 1;
		bttBtn_previous_Visible = 1;
		bttBtn_first_Visible = 1;
		context.GX_msglist.DisplayMode = 1;
		// Script output is re-enabled at the end so that later rendering in the same SPA request
		// still writes scripts.
		if ( context.isSpaRequest( ) )
			enableJsOutput();
		/* End function initialize_properties */
	}

	/// <summary>
	/// Has no statements, so no dynamic load actions run for this form.
	/// </summary>
	protected void dynload_actions( )
	{
		/* End function dynload_actions */
	}
   }
}
