/*
 * Serves the concept page's web requests and draws the form. The first URL parameter is either an
 * Ajax marker, which hands the call to its entry point, or the concept key, sent plain or
 * encrypted. Draw writes the header fields and fills the lines grid from posted rows, stored rows
 * or blank rows, depending on the pressed key, the error flag and the mode. The A-prefixed fields
 * and their n-prefixed null flags are the record state that parameter parsing fills and Draw
 * reads.
 */
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tconcep4 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Creates the header combo that Draw writes, plus four combos for the line fields CanOpe,
      /// CanUsar, CanCargo and CanCCosto, before any request is served.
      /// </summary>
      public tconcep4( )
      {
         IsMain = true;
         cmbConPideSub = new GXCombobox();
         cmbCanOpe = new GXCombobox();
         cmbCanUsar = new GXCombobox();
         cmbCanCargo = new GXCombobox();
         cmbCanCCosto = new GXCombobox();
      }

      /// <summary>
      /// Serves one request: the Ajax entry points answer on their own; any other request runs the
      /// startup (posted values, the pressed button's event) and then draws the whole page.
      /// </summary>
      public override void webExecute( )
      {
         // initialize gives pr_default its statements, so it runs before INITTRN, which may serve
         // an Ajax call at once.
         initialize( ) ;
         initialize_properties( ) ;
         dsDefault = context.GetDataStore("Default");
         INITENV( ) ;
         INITTRN( ) ;
         // INITTRN has either served an Ajax call, which sets the call mode so nothing more is
         // drawn, or written the 403 page and set GxWebError. Only an ordinary request without
         // error reaches the start event and the full page.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            ExecuteStartEvent( ) ;
            // The start event can also set GxWebError, and then no page is written.
            if ( GxWebError == 0 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
               RenderHtmlContent( ) ;
               RenderHtmlCloseForm( ) ;
               // After the form is closed, the body and html tags are closed here.
               context.WriteHtmlTextNl( "</body>") ;
               context.WriteHtmlTextNl( "</html>") ;
            }
         }
      }

      /// <summary>
      /// Reads the page's parameters. The caller's plain ones are "ConId,Retorno"; "viewer" opens
      /// a concept read-only; the page's own links carry them encrypted with the session key and a
      /// 6-character checksum, and a query that fails the check gets the 403 page. The gxajax
      /// parameters are the Ajax entry points: an event of InitializeDynEvents, the lookups, the
      /// formula and the new grid rows.
      /// </summary>
      protected void INITTRN( )
      {
         init_web_controls( ) ;
         // The same leading position carries either an Ajax marker or the concept key, so it is
         // compared with every marker before being taken as a key.
         gxfirstwebparm = GetFirstPar( "ConId");
         gxfirstwebparm_bkp = gxfirstwebparm;
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            setAjaxCallMode();
            // C# evaluates arguments left to right, so the first GetNextPar becomes
            // executeAjaxEvent's first argument.
            executeAjaxEvent( GetNextPar( ), GetNextPar( )) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"gxLoad_6") == 0 )
         {
            setAjaxCallMode();
            // Values arrive in the order ConId, CanLin, CanUsar, CanNro and are read in that
            // order. Clearing a null flag marks its value as given; CanLin has no flag.
            A28ConId = (short)(NumberUtil.Val( GetNextPar( ), "."));
            n28ConId = false;
            A328CanLin = (short)(NumberUtil.Val( GetNextPar( ), "."));
            A331CanUsar = GetNextPar( );
            n331CanUsar = false;
            A332CanNro = (short)(NumberUtil.Val( GetNextPar( ), "."));
            n332CanNro = false;
            gxLoad_6( A28ConId, A328CanLin, A331CanUsar, A332CanNro) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"gxLoad_7") == 0 )
         {
            setAjaxCallMode();
            // A single value, the base key, marked as not null.
            A93BasId = (short)(NumberUtil.Val( GetNextPar( ), "."));
            n93BasId = false;
            gxLoad_7( A93BasId) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"gxLoad_8") == 0 )
         {
            setAjaxCallMode();
            A344ConIdCant = (short)(NumberUtil.Val( GetNextPar( ), "."));
            n344ConIdCant = false;
            gxLoad_8( A344ConIdCant) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"GX3ASACANDESC0T30") == 0 )
         {
            setAjaxCallMode();
            // This entry takes CanNro before CanUsar, the reverse of gxLoad_6, and BasDesc last,
            // so the client must send them in this order.
            A332CanNro = (short)(NumberUtil.Val( GetNextPar( ), "."));
            n332CanNro = false;
            A331CanUsar = GetNextPar( );
            n331CanUsar = false;
            A94BasDesc = GetNextPar( );
            GX3ASACANDESC0T30( A332CanNro, A331CanUsar, A94BasDesc) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_"+"Grid1") == 0 )
         {
            setAjaxCallMode();
            // The grid values are read by name, not by position: the posted row count, then the
            // new row's index as a number and as text.
            nRC_GXsfl_95 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_95"), "."));
            nGXsfl_95_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_95_idx"), "."));
            sGXsfl_95_idx = GetPar( "sGXsfl_95_idx");
            gxnrGrid1_newrow( ) ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
         {
            // A non-empty value that does not format back to the same whole number is treated as
            // encrypted. "15" formats back to "15" and is used as is; "015" formats to "15",
            // differs, and goes through decryption.
            if ( ( StringUtil.Len( gxfirstwebparm) > 0 ) && ( StringUtil.StrCmp(StringUtil.LTrimStr( NumberUtil.Val( gxfirstwebparm, "."), 6, 0), StringUtil.Trim( gxfirstwebparm)) != 0 ) )
            {
               // The link key is the GX_SESSION_ID cookie decrypted with the server key, and the
               // query is then decrypted with that link key.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               GXDecQS = UriDecrypt64( gxfirstwebparm, GXKey);
               // The decoded text must end with the checksum of everything before it and start
               // with the page name. The part in between becomes the query string: a 25-character
               // text keeps 6 characters starting at position 14.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "tconcep4.aspx")), "tconcep4.aspx") == 0 ) )
               {
                  SetQueryString( StringUtil.Substring( GXDecQS, StringUtil.Len( "tconcep4.aspx")+1, StringUtil.Len( GXDecQS)-6-StringUtil.Len( "tconcep4.aspx"))) ;
               }
               else
               {
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = "403";
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            // When the link was encrypted, GetFirstPar now reads the decrypted query string. The
            // first value becomes ConId and the next Retorno. A first parameter of "viewer" skips
            // this whole branch.
            if ( GxWebError == 0 )
            {
               A28ConId = (short)(NumberUtil.Val( GetFirstPar( "ConId"), "."));
               n28ConId = false;
               AV13Retorno = (short)(NumberUtil.Val( GetNextPar( ), "."));
            }
         }
      }

      /// <summary>
      /// Draws the form: the navigation buttons, the header fields with their labels, the lines
      /// grid and the action buttons. The grid shows the posted lines again when a Confirm failed
      /// or after a Check, so nothing typed is lost; otherwise the stored lines, then blank lines
      /// to fill.
      /// </summary>
      protected void Draw( )
      {
         // The message list is written first, above the form's tables.
         GxWebStd.gx_msg_list( context) ;
         context.WriteHtmlText( "<table id=\""+tblTable1_Internalname+"\" class=\"Table\"><tr><td>") ;
         // Each navigation button posts the event name given here. Its visibility comes from its
         // _Visible field, while enabled is fixed at 1.
         GxWebStd.gx_button_ctrl( context, bttBtn_first_Internalname, "|<", "EFIRST.", bttBtn_first_Visible, 1) ;
         GxWebStd.gx_button_ctrl( context, bttBtn_previous_Internalname, "<", "EPREVIOUS.", bttBtn_previous_Visible, 1) ;
         GxWebStd.gx_button_ctrl( context, bttBtn_next_Internalname, ">", "ENEXT.", bttBtn_next_Visible, 1) ;
         GxWebStd.gx_button_ctrl( context, bttBtn_last_Internalname, ">|", "ELAST.", bttBtn_last_Visible, 1) ;
         GxWebStd.gx_button_ctrl( context, bttBtn_select_Internalname, "Seleccionar", "ESELECT.", bttBtn_select_Visible, 1) ;
         context.WriteHtmlText( "</td></tr><tr><td><table id=\""+tblTable2_Internalname+"\" class=\"Table\"><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Concepto", 1) ;
         context.WriteHtmlText( "</td><td>") ;
         // The key is formatted with picture ZZZ9 and left-trimmed, so 7 shows as "7" in a
         // four-character field.
         GxWebStd.gx_single_line_edit( context, edtConId_Internalname, StringUtil.LTrim( context.localUtil.Format( (decimal)(A28ConId), "ZZZ9")), 4, edtConId_Enabled, "") ;
         // Unlike the navigation buttons, the => button also has its own enabled flag.
         GxWebStd.gx_button_ctrl( context, bttBtn_get_Internalname, "=>", "EGET.", bttBtn_get_Visible, bttBtn_get_Enabled) ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Descripción", 1) ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtConDesc_Internalname, StringUtil.RTrim( A29ConDesc), 40, edtConDesc_Enabled, "") ;
         // Each DrawRate starts a new row, so this first call also closes the ConDesc cell. The
         // rates use three decimals, ConPorGrav four and ConUltCanL none.
         DrawRate( lblTextblock3_Internalname, "% Rango 1", edtConPorR1_Internalname, A238ConPorR1, "ZZ9.999", edtConPorR1_Enabled) ;
         DrawRate( lblTextblock4_Internalname, "% Rango 2", edtConPorR2_Internalname, A239ConPorR2, "ZZ9.999", edtConPorR2_Enabled) ;
         DrawRate( lblTextblock5_Internalname, "% Rango 3", edtConPorR3_Internalname, A240ConPorR3, "ZZ9.999", edtConPorR3_Enabled) ;
         DrawRate( lblTextblock6_Internalname, "% Rango 4", edtConPorR4_Internalname, A241ConPorR4, "ZZ9.999", edtConPorR4_Enabled) ;
         DrawRate( lblTextblock7_Internalname, "% Rango 5", edtConPorR5_Internalname, A242ConPorR5, "ZZ9.999", edtConPorR5_Enabled) ;
         DrawRate( lblTextblock8_Internalname, "% Rango 6", edtConPorR6_Internalname, A243ConPorR6, "ZZ9.999", edtConPorR6_Enabled) ;
         DrawRate( lblTextblock9_Internalname, "% Rango 7", edtConPorR7_Internalname, A244ConPorR7, "ZZ9.999", edtConPorR7_Enabled) ;
         DrawRate( lblTextblock10_Internalname, "% Rango 8", edtConPorR8_Internalname, A245ConPorR8, "ZZ9.999", edtConPorR8_Enabled) ;
         DrawRate( lblTextblock11_Internalname, "% Rango 9", edtConPorR9_Internalname, A246ConPorR9, "ZZ9.999", edtConPorR9_Enabled) ;
         DrawRate( lblTextblock12_Internalname, "% Rango 10", edtConPorR10_Internalname, A247ConPorR10, "ZZ9.999", edtConPorR10_Enabled) ;
         DrawRate( lblTextblock13_Internalname, "% Gravado", edtConPorGrav_Internalname, A248ConPorGrav, "ZZ9.9999", edtConPorGrav_Enabled) ;
         DrawRate( lblTextblock14_Internalname, "Última línea cantidad", edtConUltCanL_Internalname, A327ConUltCanL, "ZZ9", edtConUltCanL_Enabled) ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock15_Internalname, "Pide subconcepto", 1) ;
         context.WriteHtmlText( "</td><td>") ;
         // The combo value is the number as a one-digit string, so 1 becomes "1".
         GxWebStd.gx_combobox_ctrl1( context, cmbConPideSub, cmbConPideSub_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A296ConPideSub), 1, 0)), cmbConPideSub.Enabled, "") ;
         context.WriteHtmlText( "</td></tr></table></td></tr><tr><td>") ;
         /*  Grid Control  */
         context.WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\" class=\"Grid\"><tr><th>Borrar</th><th>Línea</th><th>Ope.</th><th>A/P</th><th>Usar</th><th>Nro.</th><th>Período</th><th>Año</th><th>Básico</th><th>Descripción</th><th>Cargo</th><th>C. costo</th><th>Multiplicar</th><th>Dividir</th><th>C/P</th><th>Importe línea</th><th>Importe parcial</th><th>Observaciones</th><th>Concepto cant.</th><th>Tipo</th></tr>") ;
         nGXsfl_95_idx = 0;
         // Nothing in this loop changes nGXsfl_95_idx. It ends only because ReadRow0T30 or
         // SendRow0T30 advances the index up to the posted count nRC_GXsfl_95.
         if ( ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) || ( nKeyPressed == 3 ) )
         {
            while ( nGXsfl_95_idx < nRC_GXsfl_95 )
            {
               ReadRow0T30( ) ;
               SendRow0T30( ) ;
            }
         }
         else
         {
            // Stored lines appear in every mode except insert. Each is marked as existing,
            // unmodified and not deleted before AddRow0T30 sends it.
            if ( ! IsIns( ) )
            {
               ScanStart0T30( ) ;
               while ( RcdFound30 != 0 )
               {
                  init_level_properties30( ) ;
                  getByPrimaryKey0T30( ) ;
                  nRcdExists_30 = 1;
                  nIsMod_30 = 0;
                  nRcdDeleted_30 = 0;
                  AddRow0T30( ) ;
                  ScanNext0T30( ) ;
               }
               ScanEnd0T30( ) ;
            }
            // Except in display mode, five blank lines follow, marked as not stored. Editing a
            // concept with 3 lines shows 8 rows, inserting shows 5, and display shows only the 3
            // stored lines.
            if ( ! IsDsp( ) )
            {
               nBlankRcdCount30 = 5;
               while ( nBlankRcdCount30 > 0 )
               {
                  InitAll0T30( ) ;
                  init_level_properties30( ) ;
                  nRcdExists_30 = 0;
                  nIsMod_30 = 0;
                  nRcdDeleted_30 = 0;
                  nBlankRcdCount30 = (short)(nBlankRcdCount30-1);
                  AddRow0T30( ) ;
               }
            }
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled) ;
         GxWebStd.gx_button_ctrl( context, bttBtn_check_Internalname, "Verificar", "ECHECK.", bttBtn_check_Visible, bttBtn_check_Enabled) ;
         // Cancel and Help are always enabled. Confirm, Check and Delete each take an enabled
         // flag.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1) ;
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, bttBtn_delete_Enabled) ;
         GxWebStd.gx_button_ctrl( context, bttBtn_help_Internalname, "Ayuda", "EHELP.", bttBtn_help_Visible, 1) ;
         context.WriteHtmlText( "</td></tr></table>") ;
      }

      /// <summary>
      /// Writes one label and edit pair as a table row. The edit's width is the picture's length,
      /// so ZZ9.999 gives 7 and ZZ9 gives 3.
      /// </summary>
      protected void DrawRate( string lblInternalname ,
                               string caption ,
                               string edtInternalname ,
                               decimal value ,
                               string picture ,
                               int enabled )
      {
         // Closing the previous cell and row first lets the calls chain; after the last call the
         // caller writes one more row break itself.
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblInternalname, caption, 1) ;
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtInternalname, StringUtil.LTrim( context.localUtil.Format( value, picture)), picture.Length, enabled, "") ;
      }
   }
}
