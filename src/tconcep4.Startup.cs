/*
 * Runs the server side of a web form for one record: on POST it reads back the form and checks it,
 * and on GET it loads the record to show. standaloneStartupServer reads hidden Z copies, state
 * fields and edited controls into the A fields. It range-checks each number, recording errors in
 * AnyError, GX_msglist and the focus control rather than stopping. It then verifies a hash over
 * two hidden values before any further processing. Process runs after that and sends the posted
 * event name to the matching button handler, so handlers always see fields that were parsed and
 * checked. AfterTrn resets the form after a finished transaction, and CONFIRM_0T0 sets IsConfirmed
 * only when both of its validation stages pass.
 */
using System;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class tconcep4 : GXDataArea, IRequiresSessionState
	{
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// The environment and transaction state are set up before UserMain reads the request, and
		/// Draw and SendCloseFormHiddens run only after the event has been handled, so the rendered
		/// form and its hidden state reflect the outcome of that event.
		/// </summary>
		protected void UserMainFullajax( )
		{
			INITENV( ) ;
			INITTRN( );
			UserMain();
			Draw();
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// The order is needed: standaloneStartupServer must fill the A fields, Gx_mode and
		/// AnyError before buttons are enabled or disabled, and before Process runs handlers such
		/// as btn_enter that work on those fields.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		protected void standaloneStartupServer( )
		{
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// A POST rebuilds all form state from the request; any other method loads the record
			// instead, through getEqualNoModal.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// The Z fields take the values the record held when the form was sent out, posted
				// back as hidden inputs. Casting a parsed decimal to short drops the fraction, so
				// 12.7 becomes 12, and the cast throws OverflowException outside -32768 to 32767.
				Z28ConId = (short)(context.localUtil.CToN( cgiGet( "Z28ConId"), ",", "."));
				Z29ConDesc = cgiGet( "Z29ConDesc");
				Z238ConPorR1 = context.localUtil.CToN( cgiGet( "Z238ConPorR1"), ",", ".");
				Z239ConPorR2 = context.localUtil.CToN( cgiGet( "Z239ConPorR2"), ",", ".");
				Z240ConPorR3 = context.localUtil.CToN( cgiGet( "Z240ConPorR3"), ",", ".");
				Z241ConPorR4 = context.localUtil.CToN( cgiGet( "Z241ConPorR4"), ",", ".");
				Z242ConPorR5 = context.localUtil.CToN( cgiGet( "Z242ConPorR5"), ",", ".");
				Z243ConPorR6 = context.localUtil.CToN( cgiGet( "Z243ConPorR6"), ",", ".");
				Z244ConPorR7 = context.localUtil.CToN( cgiGet( "Z244ConPorR7"), ",", ".");
				Z245ConPorR8 = context.localUtil.CToN( cgiGet( "Z245ConPorR8"), ",", ".");
				Z246ConPorR9 = context.localUtil.CToN( cgiGet( "Z246ConPorR9"), ",", ".");
				Z247ConPorR10 = context.localUtil.CToN( cgiGet( "Z247ConPorR10"), ",", ".");
				Z248ConPorGrav = context.localUtil.CToN( cgiGet( "Z248ConPorGrav"), ",", ".");
				Z327ConUltCanL = (short)(context.localUtil.CToN( cgiGet( "Z327ConUltCanL"), ",", "."));
				Z296ConPideSub = (short)(context.localUtil.CToN( cgiGet( "Z296ConPideSub"), ",", "."));
				Z1418ConImpUnit = cgiGet( "Z1418ConImpUnit");
				Z1338ConDFPL = (short)(context.localUtil.CToN( cgiGet( "Z1338ConDFPL"), ",", "."));
				A1418ConImpUnit = cgiGet( "Z1418ConImpUnit");
				n1418ConImpUnit = false;
				A1338ConDFPL = (short)(context.localUtil.CToN( cgiGet( "Z1338ConDFPL"), ",", "."));
				n1338ConDFPL = false;
				// Confirmation state, the mode, the grid row count nRC_GXsfl_95 and Gx_BScreen
				// travel between round trips only through these hidden inputs.
				IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
				IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
				Gx_mode = cgiGet( "Mode");
				nRC_GXsfl_95 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_95"), ",", "."));
				Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
				// The first two replace the values read from the Z fields above, and they are the
				// values the hash check below covers.
				A1418ConImpUnit = cgiGet( "CONIMPUNIT");
				A1338ConDFPL = (short)(context.localUtil.CToN( cgiGet( "CONDFPL"), ",", "."));
				A94BasDesc = cgiGet( "BASDESC");
				/* Read variables values. */
				A28ConId = (short)(context.localUtil.CToN( cgiGet( edtConId_Internalname), ",", "."));
				n28ConId = false;
				AssignAttri("", false, "A28ConId", StringUtil.LTrimStr( (decimal)(A28ConId), 4, 0));
				A29ConDesc = cgiGet( edtConDesc_Internalname);
				n29ConDesc = false;
				AssignAttri("", false, "A29ConDesc", A29ConDesc);
				// ConPorR1 to ConPorR3 accept -99.999 to 999.999 inclusive. An input of 1000 or
				// -100 adds GXM_badnum for that control, sets AnyError and stores 0. The null flag
				// is cleared in both branches, so a rejected field holds 0 and not null.
				if ( ( ( context.localUtil.CToN( cgiGet( edtConPorR1_Internalname), ",", ".") < Convert.ToDecimal( -99.999 )) ) || ( ( context.localUtil.CToN( cgiGet( edtConPorR1_Internalname), ",", ".") > Convert.ToDecimal( 999.999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONPORR1");
					AnyError = 1;
					// A bad field does not stop the method: every later field is still checked, so
					// several messages can pile up. Each failure overwrites GX_FocusControl, so
					// focus ends on the last bad control.
					GX_FocusControl = edtConPorR1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A238ConPorR1 = 0;
					n238ConPorR1 = false;
					// The value is echoed to the client as text of width 7 with 3 decimals, the
					// same format the valid branch uses.
					AssignAttri("", false, "A238ConPorR1", StringUtil.LTrimStr( A238ConPorR1, 7, 3));
				}
				else
				{
					A238ConPorR1 = context.localUtil.CToN( cgiGet( edtConPorR1_Internalname), ",", ".");
					n238ConPorR1 = false;
					AssignAttri("", false, "A238ConPorR1", StringUtil.LTrimStr( A238ConPorR1, 7, 3));
				}
				if ( ( ( context.localUtil.CToN( cgiGet( edtConPorR2_Internalname), ",", ".") < Convert.ToDecimal( -99.999 )) ) || ( ( context.localUtil.CToN( cgiGet( edtConPorR2_Internalname), ",", ".") > Convert.ToDecimal( 999.999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONPORR2");
					AnyError = 1;
					GX_FocusControl = edtConPorR2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A239ConPorR2 = 0;
					n239ConPorR2 = false;
					AssignAttri("", false, "A239ConPorR2", StringUtil.LTrimStr( A239ConPorR2, 7, 3));
				}
				else
				{
					A239ConPorR2 = context.localUtil.CToN( cgiGet( edtConPorR2_Internalname), ",", ".");
					n239ConPorR2 = false;
					AssignAttri("", false, "A239ConPorR2", StringUtil.LTrimStr( A239ConPorR2, 7, 3));
				}
				if ( ( ( context.localUtil.CToN( cgiGet( edtConPorR3_Internalname), ",", ".") < Convert.ToDecimal( -99.999 )) ) || ( ( context.localUtil.CToN( cgiGet( edtConPorR3_Internalname), ",", ".") > Convert.ToDecimal( 999.999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONPORR3");
					AnyError = 1;
					GX_FocusControl = edtConPorR3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A240ConPorR3 = 0;
					n240ConPorR3 = false;
					AssignAttri("", false, "A240ConPorR3", StringUtil.LTrimStr( A240ConPorR3, 7, 3));
				}
				else
				{
					A240ConPorR3 = context.localUtil.CToN( cgiGet( edtConPorR3_Internalname), ",", ".");
					n240ConPorR3 = false;
					AssignAttri("", false, "A240ConPorR3", StringUtil.LTrimStr( A240ConPorR3, 7, 3));
				}
				// From ConPorR4 through ConPorR10 the lower bound is 0, so an input of -1 is
				// rejected here even though ConPorR1 to ConPorR3 would accept it.
				if ( ( ( context.localUtil.CToN( cgiGet( edtConPorR4_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtConPorR4_Internalname), ",", ".") > Convert.ToDecimal( 999.999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONPORR4");
					AnyError = 1;
					GX_FocusControl = edtConPorR4_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A241ConPorR4 = 0;
					n241ConPorR4 = false;
					AssignAttri("", false, "A241ConPorR4", StringUtil.LTrimStr( A241ConPorR4, 7, 3));
				}
				else
				{
					A241ConPorR4 = context.localUtil.CToN( cgiGet( edtConPorR4_Internalname), ",", ".");
					n241ConPorR4 = false;
					AssignAttri("", false, "A241ConPorR4", StringUtil.LTrimStr( A241ConPorR4, 7, 3));
				}
				if ( ( ( context.localUtil.CToN( cgiGet( edtConPorR5_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtConPorR5_Internalname), ",", ".") > Convert.ToDecimal( 999.999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONPORR5");
					AnyError = 1;
					GX_FocusControl = edtConPorR5_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A242ConPorR5 = 0;
					n242ConPorR5 = false;
					AssignAttri("", false, "A242ConPorR5", StringUtil.LTrimStr( A242ConPorR5, 7, 3));
				}
				else
				{
					A242ConPorR5 = context.localUtil.CToN( cgiGet( edtConPorR5_Internalname), ",", ".");
					n242ConPorR5 = false;
					AssignAttri("", false, "A242ConPorR5", StringUtil.LTrimStr( A242ConPorR5, 7, 3));
				}
				if ( ( ( context.localUtil.CToN( cgiGet( edtConPorR6_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtConPorR6_Internalname), ",", ".") > Convert.ToDecimal( 999.999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONPORR6");
					AnyError = 1;
					GX_FocusControl = edtConPorR6_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A243ConPorR6 = 0;
					n243ConPorR6 = false;
					AssignAttri("", false, "A243ConPorR6", StringUtil.LTrimStr( A243ConPorR6, 7, 3));
				}
				else
				{
					A243ConPorR6 = context.localUtil.CToN( cgiGet( edtConPorR6_Internalname), ",", ".");
					n243ConPorR6 = false;
					AssignAttri("", false, "A243ConPorR6", StringUtil.LTrimStr( A243ConPorR6, 7, 3));
				}
				if ( ( ( context.localUtil.CToN( cgiGet( edtConPorR7_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtConPorR7_Internalname), ",", ".") > Convert.ToDecimal( 999.999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONPORR7");
					AnyError = 1;
					GX_FocusControl = edtConPorR7_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A244ConPorR7 = 0;
					n244ConPorR7 = false;
					AssignAttri("", false, "A244ConPorR7", StringUtil.LTrimStr( A244ConPorR7, 7, 3));
				}
				else
				{
					A244ConPorR7 = context.localUtil.CToN( cgiGet( edtConPorR7_Internalname), ",", ".");
					n244ConPorR7 = false;
					AssignAttri("", false, "A244ConPorR7", StringUtil.LTrimStr( A244ConPorR7, 7, 3));
				}
				if ( ( ( context.localUtil.CToN( cgiGet( edtConPorR8_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtConPorR8_Internalname), ",", ".") > Convert.ToDecimal( 999.999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONPORR8");
					AnyError = 1;
					GX_FocusControl = edtConPorR8_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A245ConPorR8 = 0;
					n245ConPorR8 = false;
					AssignAttri("", false, "A245ConPorR8", StringUtil.LTrimStr( A245ConPorR8, 7, 3));
				}
				else
				{
					A245ConPorR8 = context.localUtil.CToN( cgiGet( edtConPorR8_Internalname), ",", ".");
					n245ConPorR8 = false;
					AssignAttri("", false, "A245ConPorR8", StringUtil.LTrimStr( A245ConPorR8, 7, 3));
				}
				if ( ( ( context.localUtil.CToN( cgiGet( edtConPorR9_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtConPorR9_Internalname), ",", ".") > Convert.ToDecimal( 999.999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONPORR9");
					AnyError = 1;
					GX_FocusControl = edtConPorR9_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A246ConPorR9 = 0;
					n246ConPorR9 = false;
					AssignAttri("", false, "A246ConPorR9", StringUtil.LTrimStr( A246ConPorR9, 7, 3));
				}
				else
				{
					A246ConPorR9 = context.localUtil.CToN( cgiGet( edtConPorR9_Internalname), ",", ".");
					n246ConPorR9 = false;
					AssignAttri("", false, "A246ConPorR9", StringUtil.LTrimStr( A246ConPorR9, 7, 3));
				}
				if ( ( ( context.localUtil.CToN( cgiGet( edtConPorR10_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtConPorR10_Internalname), ",", ".") > Convert.ToDecimal( 999.999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONPORR10");
					AnyError = 1;
					GX_FocusControl = edtConPorR10_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A247ConPorR10 = 0;
					n247ConPorR10 = false;
					AssignAttri("", false, "A247ConPorR10", StringUtil.LTrimStr( A247ConPorR10, 7, 3));
				}
				else
				{
					A247ConPorR10 = context.localUtil.CToN( cgiGet( edtConPorR10_Internalname), ",", ".");
					n247ConPorR10 = false;
					AssignAttri("", false, "A247ConPorR10", StringUtil.LTrimStr( A247ConPorR10, 7, 3));
				}
				// ConPorGrav carries four decimals: it is checked against -99.9999 to 999.9999 and
				// echoed with width 8 and 4 decimals.
				if ( ( ( context.localUtil.CToN( cgiGet( edtConPorGrav_Internalname), ",", ".") < Convert.ToDecimal( -99.9999 )) ) || ( ( context.localUtil.CToN( cgiGet( edtConPorGrav_Internalname), ",", ".") > Convert.ToDecimal( 999.9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONPORGRAV");
					AnyError = 1;
					GX_FocusControl = edtConPorGrav_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A248ConPorGrav = 0;
					n248ConPorGrav = false;
					AssignAttri("", false, "A248ConPorGrav", StringUtil.LTrimStr( A248ConPorGrav, 8, 4));
				}
				else
				{
					A248ConPorGrav = context.localUtil.CToN( cgiGet( edtConPorGrav_Internalname), ",", ".");
					n248ConPorGrav = false;
					AssignAttri("", false, "A248ConPorGrav", StringUtil.LTrimStr( A248ConPorGrav, 8, 4));
				}
				// The count limit accepts values from 0 to 999, cut to a whole number by the cast
				// to short, and unlike the rates has no null flag to clear.
				if ( ( ( context.localUtil.CToN( cgiGet( edtConUltCanL_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtConUltCanL_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CONULTCANL");
					AnyError = 1;
					GX_FocusControl = edtConUltCanL_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A327ConUltCanL = 0;
					AssignAttri("", false, "A327ConUltCanL", StringUtil.LTrimStr( (decimal)(A327ConUltCanL), 3, 0));
				}
				else
				{
					A327ConUltCanL = (short)(context.localUtil.CToN( cgiGet( edtConUltCanL_Internalname), ",", "."));
					AssignAttri("", false, "A327ConUltCanL", StringUtil.LTrimStr( (decimal)(A327ConUltCanL), 3, 0));
				}
				// The combo value is parsed with NumberUtil.Val and has no range check here. It is
				// echoed with StringUtil.Str at width 1.
				cmbConPideSub.Name = cmbConPideSub_Internalname;
				cmbConPideSub.CurrentValue = cgiGet( cmbConPideSub_Internalname);
				A296ConPideSub = (short)(NumberUtil.Val( cgiGet( cmbConPideSub_Internalname), "."));
				n296ConPideSub = false;
				AssignAttri("", false, "A296ConPideSub", StringUtil.Str( (decimal)(A296ConPideSub), 1, 0));
				// The hash key comes from the session cookie, decrypted with the server key. The
				// posted hsh matches only if it was built from the same salt and the same two
				// values, in the same order and format: ConImpUnit right-trimmed and ConDFPL in
				// format "9". Changing any entry in forbiddenHiddens makes every post fail this
				// check.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshTConcep4");
				forbiddenHiddens.Add("ConImpUnit", StringUtil.RTrim( context.localUtil.Format( A1418ConImpUnit, "")));
				forbiddenHiddens.Add("ConDFPL", context.localUtil.Format( (decimal)(A1338ConDFPL), "9"));
				hsh = cgiGet( "hsh");
				// On a mismatch the response becomes 403 and the method returns before
				// standaloneNotModal with AnyError set, so the pressed button writes nothing.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("tconcep4:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1 ;
					context.HttpContext.Response.StatusDescription = "403";
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					AnyError = 1 ;
					return  ;
				}
				// If the hidden value posted under this name no longer equals A332CanNro, the grid
				// restarts from its first record, so paging does not carry over after that value
				// changes.
				if ( ( context.localUtil.CToN( cgiGet( "GXH_T(332,23)"), ",", ".") != Convert.ToDecimal( A332CanNro )) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				// standaloneNotModal runs only once the hash check has passed, and after every
				// control has been read.
				standaloneNotModal( ) ;
			}
			else
			{
				// On GET, standaloneNotModal runs before the load, and standaloneModal runs after
				// it in both branches.
				standaloneNotModal( ) ;
				// The viewer entry always opens read-only. The key comes from the ConId request
				// parameter, and Gx_mode is set to DSP again after the load. This keeps display
				// mode in force for disable_std_buttons_dsp and standaloneModal, whatever the load
				// leaves in Gx_mode.
				if ( ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) )
				{
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					A28ConId = (short)(NumberUtil.Val( GetPar( "ConId"), "."));
					n28ConId = false;
					AssignAttri("", false, "A28ConId", StringUtil.LTrimStr( (decimal)(A28ConId), 4, 0));
					getEqualNoModal( ) ;
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					disable_std_buttons_dsp( ) ;
					standaloneModal( ) ;
				}
				else
				{
					getEqualNoModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// Only a POST with a non-empty _EventName does anything; a GET or an empty name changes
		/// nothing. The first character is the event type. For example "EENTER." gives type "E" and
		/// rest "ENTER."; because the rest ends in ".", that dot is cut off and "ENTER" calls
		/// btn_enter. An event of type "M" leaves wbHandled alone. Any other type sets wbHandled to
		/// 1, even when no handler matched the name.
		/// </summary>
		protected void Process( )
		{
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				/* Read saved values. */
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( ( StringUtil.StrCmp(sEvtType, "M") != 0 ) )
					{
						if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( ( StringUtil.StrCmp(sEvtType, ".") == 0 ) )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( ( StringUtil.StrCmp(sEvt, "ENTER") == 0 ) )
								{
									context.wbHandled = 1;
									btn_enter( ) ;
								}
								else if ( ( StringUtil.StrCmp(sEvt, "FIRST") == 0 ) )
								{
									context.wbHandled = 1;
									btn_first( ) ;
								}
								else if ( ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 ) )
								{
									context.wbHandled = 1;
									btn_previous( ) ;
								}
								else if ( ( StringUtil.StrCmp(sEvt, "NEXT") == 0 ) )
								{
									context.wbHandled = 1;
									btn_next( ) ;
								}
								else if ( ( StringUtil.StrCmp(sEvt, "LAST") == 0 ) )
								{
									context.wbHandled = 1;
									btn_last( ) ;
								}
								else if ( ( StringUtil.StrCmp(sEvt, "SELECT") == 0 ) )
								{
									context.wbHandled = 1;
									btn_select( ) ;
								}
								else if ( ( StringUtil.StrCmp(sEvt, "GET") == 0 ) )
								{
									context.wbHandled = 1;
									btn_get( ) ;
								}
								else if ( ( StringUtil.StrCmp(sEvt, "CHECK") == 0 ) )
								{
									context.wbHandled = 1;
									btn_Check( ) ;
								}
								else if ( ( StringUtil.StrCmp(sEvt, "DELETE") == 0 ) )
								{
									context.wbHandled = 1;
									btn_delete( ) ;
								}
								else if ( ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
								{
									context.wbHandled = 1;
									AfterKeyLoadScreen( ) ;
								}
							}
							else
							{
								sEvtType = StringUtil.Right( sEvt, 4);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
							}
						}
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// The trnEnded flag is reset to 0 here, so a second call after one transaction only clears
		/// the message text. In insert mode InitAll0T26 wipes the fields, and the standalone steps
		/// run again so the form is ready for a fresh insert.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( ( trnEnded == 1 ) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( )  )
				{
					/* Clear variables for new insertion. */
					InitAll0T26( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// The message text is cleared on every call, whether or not a transaction ended.
			endTrnMsgTxt = "";
		}

		/// <summary>
		/// Callers get an empty string from ToString and null from GetContentInfo, so any code
		/// using these must handle those values.
		/// </summary>
		public override string ToString( )
		{
			return "";
		}

		public GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		/// <summary>
		/// In insert mode the delete button is disabled on the client. The final argument of the
		/// second call is the negation of bGXsfl_95_Refreshing, so it is false while the grid is
		/// refreshing.
		/// </summary>
		protected void  disable_std_buttons( )
		{
			if ( IsIns( )  )
			{
				bttBtn_delete_Enabled = 0;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			}
			AssignProp("", false, edtavnRcdDeleted_30_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavnRcdDeleted_30_Enabled), 5, 0), !bGXsfl_95_Refreshing);
		}

		/// <summary>
		/// Hides delete, navigation, select and get, and hides enter only when IsDsp holds. In the
		/// viewer path Gx_mode is DSP at this point, so enter is hidden there as well.
		/// DisableAttributes0T26 then runs last.
		/// </summary>
		protected void  disable_std_buttons_dsp( )
		{
			bttBtn_delete_Visible = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
			bttBtn_first_Visible = 0;
			AssignProp("", false, bttBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_first_Visible), 5, 0), true);
			bttBtn_previous_Visible = 0;
			AssignProp("", false, bttBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_previous_Visible), 5, 0), true);
			bttBtn_next_Visible = 0;
			AssignProp("", false, bttBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_next_Visible), 5, 0), true);
			bttBtn_last_Visible = 0;
			AssignProp("", false, bttBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_last_Visible), 5, 0), true);
			bttBtn_select_Visible = 0;
			AssignProp("", false, bttBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_select_Visible), 5, 0), true);
			bttBtn_get_Visible = 0;
			AssignProp("", false, bttBtn_get_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_get_Visible), 5, 0), true);
			if ( IsDsp( )  )
			{
				bttBtn_enter_Visible = 0;
				AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
			}
			DisableAttributes0T26( ) ;
		}

		/// <summary>
		/// A message is added only when IsConfirmed is 1 and AnyError is 0. Delete mode gets
		/// GXM_confdelete and every other mode gets GXM_mustconfirm.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( )  )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		/// <summary>
		/// The record is checked first: delete mode runs OnDeleteControls0T26, and other modes run
		/// CheckExtendedTable0T26 and close its cursors. Gx_mode is saved before CONFIRM_0T30 and
		/// restored whether or not that call fails, so the caller sees the record's own mode
		/// afterwards. IsConfirmed becomes 1 only when both stages leave AnyError at 0, and
		/// ConfirmValues0T0 runs only in that case.
		/// </summary>
		protected void CONFIRM_0T0( )
		{
			BeforeValidate0T26( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( )  )
				{
					OnDeleteControls0T26( ) ;
				}
				else
				{
					CheckExtendedTable0T26( ) ;
					CloseExtendedTableCursors0T26( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				sMode26 = Gx_mode;
				CONFIRM_0T30( ) ;
				if ( AnyError == 0 )
				{
					/* Restore parent mode. */
					Gx_mode = sMode26;
					AssignAttri("", false, "Gx_mode", Gx_mode);
					IsConfirmed = 1;
					AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
				}
				/* Restore parent mode. */
				Gx_mode = sMode26;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			if ( AnyError == 0 )
			{
				ConfirmValues0T0( ) ;
			}
		}

	}

}
