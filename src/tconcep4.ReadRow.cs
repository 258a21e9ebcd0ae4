/*
 * Reads one posted row of grid 95 back into this page's fields, checking numeric cells against
 * fixed ranges, and writes the page's HTML head, body tag and main form tag. ReadRow0T30 and
 * ConfirmValues0T0 share the row counter nGXsfl_95_idx and its four-digit text form sGXsfl_95_idx,
 * which become part of every posted name they read or change. Each time the counter changes, they
 * call SubsflControlProps_9530 before reading any cell. Bad cells are reported through GX_msglist
 * and raise AnyError and wbErr rather than stopping the read. RenderHtmlOpenForm and
 * send_integrity_footer_hashes each derive GXKey the same way, from the GX_SESSION_ID cookie. The
 * first uses it to encrypt the form's action parameters and the second to encrypt a hidden hash.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class tconcep4 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void ReadRow0T30( )
      {
         // The counter is incremented before use, so it must stand at the previous row when this
         // method is called; row n is read with the counter at n. The suffix is the number padded
         // with '0' to four characters, e.g. 7 becomes "0007" and 123 becomes "0123".
         nGXsfl_95_idx = 1 + nGXsfl_95_idx;
         sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
         // Called after the suffix changes and before any cgiGet below, so the *_Internalname
         // values used in this method are the ones set for the current row.
         SubsflControlProps_9530( ) ;
         // Each control's enabled state comes back from a posted "<NAME>_<suffix>Enabled" value,
         // e.g. "CANLIN_0003Enabled" for row 3. It is parsed by CToN with the same separator pair
         // used for every numeric read in this method.
         edtavnRcdDeleted_30_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_30_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtCanLin_Enabled = (int)(context.localUtil.CToN( cgiGet( "CANLIN_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         cmbCanOpe.Enabled = (int)(context.localUtil.CToN( cgiGet( "CANOPE_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtCanAPar_Enabled = (int)(context.localUtil.CToN( cgiGet( "CANAPAR_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         cmbCanUsar.Enabled = (int)(context.localUtil.CToN( cgiGet( "CANUSAR_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtCanNro_Enabled = (int)(context.localUtil.CToN( cgiGet( "CANNRO_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtCanAcuPeri_Enabled = (int)(context.localUtil.CToN( cgiGet( "CANACUPERI_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtCanAnio_Enabled = (int)(context.localUtil.CToN( cgiGet( "CANANIO_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtBasId_Enabled = (int)(context.localUtil.CToN( cgiGet( "BASID_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtCanDesc_Enabled = (int)(context.localUtil.CToN( cgiGet( "CANDESC_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         cmbCanCargo.Enabled = (int)(context.localUtil.CToN( cgiGet( "CANCARGO_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         cmbCanCCosto.Enabled = (int)(context.localUtil.CToN( cgiGet( "CANCCOSTO_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtCanMult_Enabled = (int)(context.localUtil.CToN( cgiGet( "CANMULT_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtCanDiv_Enabled = (int)(context.localUtil.CToN( cgiGet( "CANDIV_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtCanCPar_Enabled = (int)(context.localUtil.CToN( cgiGet( "CANCPAR_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtCanImpLine_Enabled = (int)(context.localUtil.CToN( cgiGet( "CANIMPLINE_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtCanImpParc_Enabled = (int)(context.localUtil.CToN( cgiGet( "CANIMPPARC_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtCanObserva_Enabled = (int)(context.localUtil.CToN( cgiGet( "CANOBSERVA_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtConIdCant_Enabled = (int)(context.localUtil.CToN( cgiGet( "CONIDCANT_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         edtConIdCantT_Enabled = (int)(context.localUtil.CToN( cgiGet( "CONIDCANTT_"+sGXsfl_95_idx+"Enabled"), ",", "."));
         // Each numeric cell but ConIdCantT is range-checked before it is stored; an out-of-range
         // value reports GXM_badnum against that row's control, sets AnyError, and stores 0 so the
         // row still has a defined value.
         if ( ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_30_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_30_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            // The message target joins the control prefix and row suffix, e.g.
            // "vNRCDDELETED_30_0003", so the error is tied to that row's cell, while focus goes to
            // the internal name.
            GXCCtl = "vNRCDDELETED_30_" + sGXsfl_95_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtavnRcdDeleted_30_Internalname;
            wbErr = true;
            // nRcdDeleted_30 is read once more near the end of this method from its own hidden
            // field, so whatever this branch or the else branch stores is replaced there.
            nRcdDeleted_30 = 0;
         }
         else
         {
            // The cast to short cannot overflow here because the check above bounds the value to
            // 0..9999.
            nRcdDeleted_30 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_30_Internalname), ",", "."));
         }
         if ( ( ( context.localUtil.CToN( cgiGet( edtCanLin_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCanLin_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
         {
            GXCCtl = "CANLIN_" + sGXsfl_95_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCanLin_Internalname;
            wbErr = true;
            // CanLin is stored without touching any null flag, unlike most fields below.
            A328CanLin = 0;
         }
         else
         {
            A328CanLin = (short)(context.localUtil.CToN( cgiGet( edtCanLin_Internalname), ",", "."));
         }
         // For combo boxes, the control's Name and CurrentValue are set from the posted value as
         // well as the attribute, so the control and the field hold the same submitted text.
         cmbCanOpe.Name = cmbCanOpe_Internalname;
         cmbCanOpe.CurrentValue = cgiGet( cmbCanOpe_Internalname);
         A329CanOpe = cgiGet( cmbCanOpe_Internalname);
         // Each n-flag is cleared as soon as its field is assigned from the post, whether or not
         // the posted text is empty.
         n329CanOpe = false;
         // Text cells such as CanAPar are stored as posted, with no length or content check.
         A330CanAPar = cgiGet( edtCanAPar_Internalname);
         n330CanAPar = false;
         cmbCanUsar.Name = cmbCanUsar_Internalname;
         cmbCanUsar.CurrentValue = cgiGet( cmbCanUsar_Internalname);
         A331CanUsar = cgiGet( cmbCanUsar_Internalname);
         n331CanUsar = false;
         if ( ( ( context.localUtil.CToN( cgiGet( edtCanNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCanNro_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
         {
            GXCCtl = "CANNRO_" + sGXsfl_95_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCanNro_Internalname;
            wbErr = true;
            A332CanNro = 0;
            // The null flag is cleared even on the error path, so a rejected number is held as a
            // defined 0.
            n332CanNro = false;
         }
         else
         {
            A332CanNro = (short)(context.localUtil.CToN( cgiGet( edtCanNro_Internalname), ",", "."));
            n332CanNro = false;
         }
         A333CanAcuPeri = cgiGet( edtCanAcuPeri_Internalname);
         n333CanAcuPeri = false;
         // CanAnio is the only cell upper-cased on read, so a posted "ab" is stored as "AB".
         A334CanAnio = StringUtil.Upper( cgiGet( edtCanAnio_Internalname));
         n334CanAnio = false;
         if ( ( ( context.localUtil.CToN( cgiGet( edtBasId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtBasId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "BASID_" + sGXsfl_95_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtBasId_Internalname;
            wbErr = true;
            A93BasId = 0;
            n93BasId = false;
         }
         else
         {
            A93BasId = (short)(context.localUtil.CToN( cgiGet( edtBasId_Internalname), ",", "."));
            n93BasId = false;
         }
         // CanDesc is stored without a null flag of its own.
         A335CanDesc = cgiGet( edtCanDesc_Internalname);
         cmbCanCargo.Name = cmbCanCargo_Internalname;
         cmbCanCargo.CurrentValue = cgiGet( cmbCanCargo_Internalname);
         A336CanCargo = cgiGet( cmbCanCargo_Internalname);
         n336CanCargo = false;
         cmbCanCCosto.Name = cmbCanCCosto_Internalname;
         cmbCanCCosto.CurrentValue = cgiGet( cmbCanCCosto_Internalname);
         A337CanCCosto = cgiGet( cmbCanCCosto_Internalname);
         n337CanCCosto = false;
         // The lower bound keeps one fewer integer digit than the upper, so -99999.9999 passes but
         // -100000 fails, while 999999.9999 passes.
         if ( ( ( context.localUtil.CToN( cgiGet( edtCanMult_Internalname), ",", ".") < Convert.ToDecimal( -99999.9999 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCanMult_Internalname), ",", ".") > Convert.ToDecimal( 999999.9999 )) ) )
         {
            GXCCtl = "CANMULT_" + sGXsfl_95_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCanMult_Internalname;
            wbErr = true;
            A338CanMult = 0;
            n338CanMult = false;
         }
         else
         {
            // Decimal cells keep the parsed decimal as is, with no cast, so their fraction digits
            // survive.
            A338CanMult = context.localUtil.CToN( cgiGet( edtCanMult_Internalname), ",", ".");
            n338CanMult = false;
         }
         // CanDiv is the only range-checked integer field that accepts negatives, down to -999,
         // before being cast to short.
         if ( ( ( context.localUtil.CToN( cgiGet( edtCanDiv_Internalname), ",", ".") < Convert.ToDecimal( -999 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCanDiv_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "CANDIV_" + sGXsfl_95_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCanDiv_Internalname;
            wbErr = true;
            A339CanDiv = 0;
            n339CanDiv = false;
         }
         else
         {
            A339CanDiv = (short)(context.localUtil.CToN( cgiGet( edtCanDiv_Internalname), ",", "."));
            n339CanDiv = false;
         }
         A340CanCPar = cgiGet( edtCanCPar_Internalname);
         n340CanCPar = false;
         // CanImpLine and CanImpParc share the same bounds: from -99999999.99999 up to
         // 999999999.99999.
         if ( ( ( context.localUtil.CToN( cgiGet( edtCanImpLine_Internalname), ",", ".") < Convert.ToDecimal( -99999999.99999 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCanImpLine_Internalname), ",", ".") > Convert.ToDecimal( 999999999.99999 )) ) )
         {
            GXCCtl = "CANIMPLINE_" + sGXsfl_95_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCanImpLine_Internalname;
            wbErr = true;
            A341CanImpLine = 0;
            n341CanImpLine = false;
         }
         else
         {
            // The parsed value is stored unrounded; any rounding to the field's scale happens
            // outside this method.
            A341CanImpLine = context.localUtil.CToN( cgiGet( edtCanImpLine_Internalname), ",", ".");
            n341CanImpLine = false;
         }
         if ( ( ( context.localUtil.CToN( cgiGet( edtCanImpParc_Internalname), ",", ".") < Convert.ToDecimal( -99999999.99999 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCanImpParc_Internalname), ",", ".") > Convert.ToDecimal( 999999999.99999 )) ) )
         {
            GXCCtl = "CANIMPPARC_" + sGXsfl_95_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtCanImpParc_Internalname;
            wbErr = true;
            A342CanImpParc = 0;
            n342CanImpParc = false;
         }
         else
         {
            A342CanImpParc = context.localUtil.CToN( cgiGet( edtCanImpParc_Internalname), ",", ".");
            n342CanImpParc = false;
         }
         A343CanObserva = cgiGet( edtCanObserva_Internalname);
         n343CanObserva = false;
         // ConIdCant uses the same 0..9999 range as BasId and the deleted-row counter.
         if ( ( ( context.localUtil.CToN( cgiGet( edtConIdCant_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtConIdCant_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "CONIDCANT_" + sGXsfl_95_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtConIdCant_Internalname;
            wbErr = true;
            A344ConIdCant = 0;
            n344ConIdCant = false;
         }
         else
         {
            A344ConIdCant = (short)(context.localUtil.CToN( cgiGet( edtConIdCant_Internalname), ",", "."));
            n344ConIdCant = false;
         }
         // ConIdCantT is cast straight to short with no bound check and no GXM_badnum path, so a
         // value outside the short range is not reported here.
         A345ConIdCantT = (short)(context.localUtil.CToN( cgiGet( edtConIdCantT_Internalname), ",", "."));
         n345ConIdCantT = false;
         // The Z values come from hidden fields named "Z<field>_<suffix>" and are stored apart
         // from the edited A fields. None of them is range-checked, and CanAcuPeri, CanDesc and
         // ConIdCantT have no Z value read.
         GXCCtl = "Z328CanLin_" + sGXsfl_95_idx;
         // GXCCtl is reused as a scratch name buffer here, so after this block it no longer holds
         // the last error control's name.
         Z328CanLin = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z329CanOpe_" + sGXsfl_95_idx;
         Z329CanOpe = cgiGet( GXCCtl);
         GXCCtl = "Z330CanAPar_" + sGXsfl_95_idx;
         Z330CanAPar = cgiGet( GXCCtl);
         GXCCtl = "Z331CanUsar_" + sGXsfl_95_idx;
         Z331CanUsar = cgiGet( GXCCtl);
         GXCCtl = "Z332CanNro_" + sGXsfl_95_idx;
         Z332CanNro = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z334CanAnio_" + sGXsfl_95_idx;
         Z334CanAnio = cgiGet( GXCCtl);
         GXCCtl = "Z336CanCargo_" + sGXsfl_95_idx;
         Z336CanCargo = cgiGet( GXCCtl);
         GXCCtl = "Z337CanCCosto_" + sGXsfl_95_idx;
         Z337CanCCosto = cgiGet( GXCCtl);
         GXCCtl = "Z338CanMult_" + sGXsfl_95_idx;
         Z338CanMult = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z339CanDiv_" + sGXsfl_95_idx;
         Z339CanDiv = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z340CanCPar_" + sGXsfl_95_idx;
         Z340CanCPar = cgiGet( GXCCtl);
         GXCCtl = "Z341CanImpLine_" + sGXsfl_95_idx;
         Z341CanImpLine = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z342CanImpParc_" + sGXsfl_95_idx;
         Z342CanImpParc = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z343CanObserva_" + sGXsfl_95_idx;
         Z343CanObserva = cgiGet( GXCCtl);
         GXCCtl = "Z93BasId_" + sGXsfl_95_idx;
         Z93BasId = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z344ConIdCant_" + sGXsfl_95_idx;
         Z344ConIdCant = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // This replaces the value read from the visible cell above. nRcdExists_30 and nIsMod_30
         // are taken from hidden fields in the same way.
         GXCCtl = "nRcdDeleted_30_" + sGXsfl_95_idx;
         nRcdDeleted_30 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_30_" + sGXsfl_95_idx;
         nRcdExists_30 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_30_" + sGXsfl_95_idx;
         nIsMod_30 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         return  ;
      }

      /// <summary>
      /// Stores the current enabled state of CanLin in defedtCanLin_Enabled, a copy of
      /// edtCanLin_Enabled as it stands at the moment of the call.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtCanLin_Enabled = edtCanLin_Enabled;
      }

      /// <summary>
      /// For each grid row, copies the value posted under "ZT_Z&lt;field&gt;_&lt;suffix&gt;" into
      /// the posted "Z&lt;field&gt;_&lt;suffix&gt;" entry and then deletes the ZT entry. A
      /// ReadRow0T30 pass after this finds the ZT values under the Z names, and after one pass the
      /// ZT entries are gone.
      /// </summary>
      protected void ConfirmValues0T0( )
      {
         // Starting at 0 and incrementing at the top of the loop visits suffixes "0001" through
         // the row count nRC_GXsfl_95. If that count is 0 or less, no row is touched and the
         // counter is left at 0.
         nGXsfl_95_idx = 0;
         sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
         SubsflControlProps_9530( ) ;
         while ( nGXsfl_95_idx < nRC_GXsfl_95 )
         {
            nGXsfl_95_idx = nGXsfl_95_idx+1;
            sGXsfl_95_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_95_idx), 4, 0), 4, "0");
            SubsflControlProps_9530( ) ;
            // The sixteen Z fields handled here are the same ones ReadRow0T30 reads back, listed
            // in the same order.
            ChangePostValue( "Z328CanLin_"+sGXsfl_95_idx, cgiGet( "ZT_"+"Z328CanLin_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_"+"Z328CanLin_"+sGXsfl_95_idx) ;
            ChangePostValue( "Z329CanOpe_"+sGXsfl_95_idx, cgiGet( "ZT_"+"Z329CanOpe_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_"+"Z329CanOpe_"+sGXsfl_95_idx) ;
            ChangePostValue( "Z330CanAPar_"+sGXsfl_95_idx, cgiGet( "ZT_"+"Z330CanAPar_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_"+"Z330CanAPar_"+sGXsfl_95_idx) ;
            ChangePostValue( "Z331CanUsar_"+sGXsfl_95_idx, cgiGet( "ZT_"+"Z331CanUsar_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_"+"Z331CanUsar_"+sGXsfl_95_idx) ;
            ChangePostValue( "Z332CanNro_"+sGXsfl_95_idx, cgiGet( "ZT_"+"Z332CanNro_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_"+"Z332CanNro_"+sGXsfl_95_idx) ;
            ChangePostValue( "Z334CanAnio_"+sGXsfl_95_idx, cgiGet( "ZT_"+"Z334CanAnio_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_"+"Z334CanAnio_"+sGXsfl_95_idx) ;
            ChangePostValue( "Z336CanCargo_"+sGXsfl_95_idx, cgiGet( "ZT_"+"Z336CanCargo_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_"+"Z336CanCargo_"+sGXsfl_95_idx) ;
            ChangePostValue( "Z337CanCCosto_"+sGXsfl_95_idx, cgiGet( "ZT_"+"Z337CanCCosto_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_"+"Z337CanCCosto_"+sGXsfl_95_idx) ;
            ChangePostValue( "Z338CanMult_"+sGXsfl_95_idx, cgiGet( "ZT_"+"Z338CanMult_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_"+"Z338CanMult_"+sGXsfl_95_idx) ;
            ChangePostValue( "Z339CanDiv_"+sGXsfl_95_idx, cgiGet( "ZT_"+"Z339CanDiv_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_"+"Z339CanDiv_"+sGXsfl_95_idx) ;
            ChangePostValue( "Z340CanCPar_"+sGXsfl_95_idx, cgiGet( "ZT_"+"Z340CanCPar_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_"+"Z340CanCPar_"+sGXsfl_95_idx) ;
            ChangePostValue( "Z341CanImpLine_"+sGXsfl_95_idx, cgiGet( "ZT_"+"Z341CanImpLine_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_"+"Z341CanImpLine_"+sGXsfl_95_idx) ;
            ChangePostValue( "Z342CanImpParc_"+sGXsfl_95_idx, cgiGet( "ZT_"+"Z342CanImpParc_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_"+"Z342CanImpParc_"+sGXsfl_95_idx) ;
            ChangePostValue( "Z343CanObserva_"+sGXsfl_95_idx, cgiGet( "ZT_"+"Z343CanObserva_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_"+"Z343CanObserva_"+sGXsfl_95_idx) ;
            ChangePostValue( "Z93BasId_"+sGXsfl_95_idx, cgiGet( "ZT_"+"Z93BasId_"+sGXsfl_95_idx)) ;
            DeletePostValue( "ZT_"+"Z93BasId_"+sGXsfl_95_idx) ;
            ChangePostValue( "Z344ConIdCant_"+sGXsfl_95_idx, cgiGet( "ZT_"+"Z344ConIdCant_"+sGXsfl_95_idx)) ;
            // When the loop ends, the counter is left equal to nRC_GXsfl_95, not reset.
            DeletePostValue( "ZT_"+"Z344ConIdCant_"+sGXsfl_95_idx) ;
         }
      }

      /// <summary>
      /// Writes the page headers from the form's meta and meta-equiv collections with no extra
      /// title or URL.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, base URL, styles and scripts, then opens the body and the main form. For
      /// SPA requests, output is switched on only around the title and the header raw HTML, and off
      /// again after each.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         if (context.isSpaRequest())
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if (context.isSpaRequest())
         {
            disableOutput();
         }
         // A BASE tag is written only when sDynURL is non-empty, so relative links resolve against
         // it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Page styles are written before the master page's styles.
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only when the browser type is 1 or 5 and the version string is
         // exactly "7.0"; any other version text skips it.
         if ( ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 159740), false, true);
         }
         // These scripts carry the build number as a query string, so a new build gives them a new
         // URL.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 159740), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 159740), false, true);
         // gxcfg.js uses a fixed query string instead of the build number.
         context.AddJavascriptSource("gxcfg.js", "?20261151018671", false, true);
         if (context.isSpaRequest())
         {
            enableOutput();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if (context.isSpaRequest())
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body starts at opacity 0 with the form's background and text colours. A background
         // image is appended only when Form.Background is not blank after right-trimming.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // GXKey is the GX_SESSION_ID cookie decrypted with the server key. The same key encrypts
         // the action parameters below and is derived again in send_integrity_footer_hashes.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The action parameters are ConId in at most 4 digits and Retorno as 1 digit, trimmed and
         // joined by a comma, e.g. "tconcep4.aspx12,1" before encoding.
         GXEncryptionTmp = "tconcep4.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(A28ConId),4,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV13Retorno),1,0));
         // The action query is the parameter string with its CheckSum appended, then encrypted by
         // UriEncrypt64 with GXKey. Changing A28ConId or AV13Retorno before this call changes the
         // URL the form posts to.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("tconcep4.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +GeneXus.Encryption.Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\">") ;
         // Empty event name, grid id and row id fields are written into every form, for the page's
         // script to fill before posting.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled, zero-height submit input is placed first inside the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // The JS output state is saved in toggleJsOutput before SPA requests switch JS output
         // off.
         toggleJsOutput = isJsOutputEnabled( );
         if (context.isSpaRequest())
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Builds a GXProperties set with a salt entry plus ConImpUnit and ConDFPL in their formatted
      /// forms, encrypts the hash of its string form with GXKey, writes it as the hidden field
      /// "hsh", and logs the set as JSON.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshTConcep4");
         // ConImpUnit is formatted with an empty picture and right-trimmed, so trailing spaces do
         // not change the hash.
         forbiddenHiddens.Add("ConImpUnit", StringUtil.RTrim( context.localUtil.Format( A1418ConImpUnit, "")));
         // ConDFPL is formatted with the picture "9", a single digit.
         forbiddenHiddens.Add("ConDFPL", context.localUtil.Format( (decimal)(A1338ConDFPL), "9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("tconcep4:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

   }
}
