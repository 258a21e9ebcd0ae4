/*
 * Builds one row of the Grid1 subfile and queues it on Grid1Container. It first picks the row's
 * background style and CSS line class. It then adds each column to Grid1Row in display order, and
 * writes per-row hidden fields holding the loaded values, the record flags and each column's
 * enabled state. Every control and hidden-field name gets sGXsfl_95_idx as a suffix, so the caller
 * must set the row index and the row's attribute values before each call. The method also reads
 * and overwrites shared page fields (TempTags, ROClassString, GXCCtl, the combo objects and the
 * subGrid1 style fields), so what one call leaves there can reach the next.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class tconcep4 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Returns nothing; its result is the new Grid1Row appended to Grid1Container at the end. The
      /// Ajax row bracket and the hidden fields are written after the column calls and before
      /// AddRow, and that order has to stay.
      /// </summary>
      protected void SendRow0T30( )
      {
         // A fresh row object is taken on each call, so no column properties carry over from the
         // previous row. The shared style and tag fields set below do carry over.
         Grid1Row = GXWebRow.GetNew(context) ;
         // subGrid1_Backcolorstyle selects one of four styles, 0 to 3. Any other value matches no
         // branch and leaves subGrid1_Backstyle, subGrid1_Backcolor and subGrid1_Linesclass as an
         // earlier call set them.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0;
            // The line class is set only when subGrid1_Class is non-empty; with an empty class,
            // subGrid1_Linesclass keeps whatever value it already had. For example, a class of
            // "Grid" yields "GridOdd" here. The None style does not touch subGrid1_Backcolor at
            // all.
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid1_Backstyle = 0;
            // Uniform style copies one colour, subGrid1_Allbackcolor, into the row colour, so all
            // rows share it.
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid1_Backstyle = 1;
            // Header and Report styles set subGrid1_Backstyle to 1, while None and Uniform set it
            // to 0.
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            // Header style gives every row 0xFFFFFF and the same "Odd" class suffix as the None
            // style.
            subGrid1_Backcolor = 0xFFFFFF ;
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid1_Backstyle = 1;
            // Report style alternates by row index: an even nGXsfl_95_idx gets colour 0x0 and the
            // "Even" class, an odd one 0xFFFFFF and "Odd".
            if ( nGXsfl_95_idx % 2 == 0 )
            {
               // Example: with subGrid1_Class "Grid", row index 4 gives colour 0x0 and class
               // "GridEven", and index 5 gives 0xFFFFFF and "GridOdd".
               subGrid1_Backcolor = 0x0 ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Even";
               }
            }
            else
            {
               subGrid1_Backcolor = 0xFFFFFF ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
         }
         // TempTags is rebuilt before each column that uses it. Its data-gxoch1 attribute calls
         // gx.fn.setControlValue with nIsMod_30_ plus the row index and the value 1. That is the
         // same name as the nIsMod hidden field written near the end, so the client can flag this
         // row there. The onfocus handler passes a per-column number (96 here, up to 114 below),
         // the row index and 95.
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 96,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         ROClassString = "Attribute";
         // nRcdDeleted_30 is shown as a numeric text column. NToC turns it into a width-4 string
         // with no decimals, LTrim drops the leading blanks, and the "9999" picture gives the
         // formatted text. The inputmode and pattern attributes ask the browser for digits.
         // gx.num.valid_integer runs on change and on blur before the gx.evt handlers.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavnRcdDeleted_30_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_30), 4, 0, ",", "")),StringUtil.LTrim( ((edtavnRcdDeleted_30_Enabled!=0) ? context.localUtil.Format( (decimal)(nRcdDeleted_30), "9999") : context.localUtil.Format( (decimal)(nRcdDeleted_30), "9999")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,96);\"","'',false,''","","","","",edtavnRcdDeleted_30_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtavnRcdDeleted_30_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 97,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         ROClassString = "Attribute";
         // A328CanLin uses the same integer layout with width 3 and picture "ZZ9". For example, a
         // value of 7 is sent as "7" in both the raw and the formatted text.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCanLin_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A328CanLin), 3, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A328CanLin), "ZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,97);\"","'',false,''","","","","",edtCanLin_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtCanLin_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 98,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         // The operator list is filled only during an Ajax call and only while the combo is still
         // empty. A later row in the same request therefore finds items already there and skips
         // the block while the combo keeps them. Outside Ajax mode nothing is added here, and the
         // combo is used with whatever items it already holds.
         if ( cmbCanOpe.ItemCount == 0 && isAjaxCallMode( ) )
         {
            // The combo is named CANOPE_ plus the index of the row that fills it; rows that skip
            // the block do not rename it.
            GXCCtl = "CANOPE_" + sGXsfl_95_idx;
            cmbCanOpe.Name = GXCCtl;
            cmbCanOpe.WebTags = "";
            // The first addItem argument is the code kept in A329CanOpe and the second is the text
            // shown. Several of them differ, e.g. code "W" is shown as "<=" and "X" as "<>", so
            // the attribute holds the one-letter code, not the symbol.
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
            // This check is met whenever the block runs, since fifteen items were just added.
            if ( cmbCanOpe.ItemCount > 0 )
            {
               // A329CanOpe is passed through getValidValue, so the attribute holds a value the
               // list accepts. n329CanOpe is then cleared so the attribute no longer counts as
               // null.
               A329CanOpe = cmbCanOpe.getValidValue(A329CanOpe);
               n329CanOpe = false;
            }
         }
         /* ComboBox */
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbCanOpe,(String)cmbCanOpe_Internalname,StringUtil.RTrim( A329CanOpe),(short)1,(String)cmbCanOpe_Jsonclick,(short)0,"'',false,''","char","",(short)-1,(int)cmbCanOpe.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,98);\"","",(bool)true,(short)1});
         // CurrentValue is set after the column has been added, from the trimmed A329CanOpe.
         cmbCanOpe.CurrentValue = StringUtil.RTrim( A329CanOpe);
         // The item list is pushed as the "Values" property, built from ToJavascriptSource. The
         // last argument is false while bGXsfl_95_Refreshing is true.
         AssignProp("", false, cmbCanOpe_Internalname, "Values", cmbCanOpe.ToJavascriptSource(), !bGXsfl_95_Refreshing);
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 99,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         ROClassString = "Attribute";
         // A330CanAPar is a free-text column. RTrim removes trailing blanks from the value, and no
         // formatted text or digit check is added, so its change and blur handlers call only the
         // gx.evt ones.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCanAPar_Internalname,StringUtil.RTrim( A330CanAPar),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,99);\"","'',false,''","","","","",edtCanAPar_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtCanAPar_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 100,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         // Fill-once rule as for the operator combo, here with thirty-three items under the
         // CANUSAR_ name. Codes "XIM", "XBA", "XIB" and "SMN" are shown with different text, so
         // A331CanUsar holds the code.
         if ( cmbCanUsar.ItemCount == 0 && isAjaxCallMode( ) )
         {
            GXCCtl = "CANUSAR_" + sGXsfl_95_idx;
            cmbCanUsar.Name = GXCCtl;
            cmbCanUsar.WebTags = "";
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
               // Same normalisation as for the operator: the value is replaced by one the new list
               // accepts, and its null flag is cleared.
               A331CanUsar = cmbCanUsar.getValidValue(A331CanUsar);
               n331CanUsar = false;
            }
         }
         /* ComboBox */
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbCanUsar,(String)cmbCanUsar_Internalname,StringUtil.RTrim( A331CanUsar),(short)1,(String)cmbCanUsar_Jsonclick,(short)0,"'',false,''","char","",(short)-1,(int)cmbCanUsar.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,100);\"","",(bool)true,(short)1});
         cmbCanUsar.CurrentValue = StringUtil.RTrim( A331CanUsar);
         // The CanUsar list goes out as "Values" the same way as the operator list, under the same
         // refreshing condition.
         AssignProp("", false, cmbCanUsar_Internalname, "Values", cmbCanUsar.ToJavascriptSource(), !bGXsfl_95_Refreshing);
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 101,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         ROClassString = "Attribute";
         // A332CanNro is an integer column of width 2 with picture "Z9"; its focus number is 101.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCanNro_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A332CanNro), 2, 0, ",", "")),StringUtil.LTrim( ((edtCanNro_Enabled!=0) ? context.localUtil.Format( (decimal)(A332CanNro), "Z9") : context.localUtil.Format( (decimal)(A332CanNro), "Z9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,101);\"","'',false,''","","","","",edtCanNro_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtCanNro_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         ROClassString = "Attribute";
         // A333CanAcuPeri gets no TempTags and an empty event string, so it has no change hook,
         // focus handler, onchange or onblur call. It also gets no Z hidden field below. No column
         // uses focus number 102, nor 105, which belongs to the equally bare CanDesc.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCanAcuPeri_Internalname,StringUtil.RTrim( A333CanAcuPeri),"","","'',false,''","","","","",edtCanAcuPeri_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtCanAcuPeri_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 103,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         ROClassString = "Attribute";
         // A334CanAnio is upper-cased on both sides. The server formats it with the "@!" picture,
         // and the browser's onchange and onblur handlers run toUpperCase on the field before the
         // gx.evt call.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCanAnio_Internalname,StringUtil.RTrim( A334CanAnio),StringUtil.RTrim( context.localUtil.Format( A334CanAnio, "@!")),TempTags+" onchange=\"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,103);\"","'',false,''","","","","",edtCanAnio_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtCanAnio_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 104,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         ROClassString = "Attribute";
         // A93BasId is an integer column of width 4 with picture "ZZZ9"; for example, 42 is sent
         // as "42" in both strings.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtBasId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A93BasId), 4, 0, ",", "")),StringUtil.LTrim( ((edtBasId_Enabled!=0) ? context.localUtil.Format( (decimal)(A93BasId), "ZZZ9") : context.localUtil.Format( (decimal)(A93BasId), "ZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,104);\"","'',false,''","","","","",edtBasId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtBasId_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         ROClassString = "Attribute";
         // A335CanDesc, like CanAcuPeri, has no TempTags, no handlers and no Z field. Its value is
         // RTrim'd text, and the number passed after the 17 px height is 45 here against 1 for the
         // one-character text columns.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCanDesc_Internalname,StringUtil.RTrim( A335CanDesc),"","","'',false,''","","","","",edtCanDesc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtCanDesc_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)45,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 106,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         // CANCARGO is filled once like the other combos, starting with an empty item. That makes
         // "" one of the listed codes, alongside N, M and F.
         if ( cmbCanCargo.ItemCount == 0 && isAjaxCallMode( ) )
         {
            GXCCtl = "CANCARGO_" + sGXsfl_95_idx;
            cmbCanCargo.Name = GXCCtl;
            cmbCanCargo.WebTags = "";
            cmbCanCargo.addItem("", "", 0);
            cmbCanCargo.addItem("N", "No", 0);
            cmbCanCargo.addItem("M", "Mov", 0);
            cmbCanCargo.addItem("F", "Fun", 0);
            if ( cmbCanCargo.ItemCount > 0 )
            {
               // Run through getValidValue like the other combos, so A336CanCargo ends up holding
               // a value from the list that was just built.
               A336CanCargo = cmbCanCargo.getValidValue(A336CanCargo);
               n336CanCargo = false;
            }
         }
         /* ComboBox */
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbCanCargo,(String)cmbCanCargo_Internalname,StringUtil.RTrim( A336CanCargo),(short)1,(String)cmbCanCargo_Jsonclick,(short)0,"'',false,''","char","",(short)-1,(int)cmbCanCargo.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,106);\"","",(bool)true,(short)1});
         // Current value and "Values" list are sent as for the other combos.
         cmbCanCargo.CurrentValue = StringUtil.RTrim( A336CanCargo);
         AssignProp("", false, cmbCanCargo_Internalname, "Values", cmbCanCargo.ToJavascriptSource(), !bGXsfl_95_Refreshing);
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 107,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         // CanCCosto has its own combo object named CANCCOSTO_ plus the row index. Its four items
         // match CanCargo's: empty, N, M and F.
         if ( cmbCanCCosto.ItemCount == 0 && isAjaxCallMode( ) )
         {
            GXCCtl = "CANCCOSTO_" + sGXsfl_95_idx;
            cmbCanCCosto.Name = GXCCtl;
            cmbCanCCosto.WebTags = "";
            cmbCanCCosto.addItem("", "", 0);
            cmbCanCCosto.addItem("N", "No", 0);
            cmbCanCCosto.addItem("M", "Mov", 0);
            cmbCanCCosto.addItem("F", "Fun", 0);
            if ( cmbCanCCosto.ItemCount > 0 )
            {
               // A337CanCCosto is normalised against that list, and its null flag n337CanCCosto is
               // cleared.
               A337CanCCosto = cmbCanCCosto.getValidValue(A337CanCCosto);
               n337CanCCosto = false;
            }
         }
         /* ComboBox */
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbCanCCosto,(String)cmbCanCCosto_Internalname,StringUtil.RTrim( A337CanCCosto),(short)1,(String)cmbCanCCosto_Jsonclick,(short)0,"'',false,''","char","",(short)-1,(int)cmbCanCCosto.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,107);\"","",(bool)true,(short)1});
         cmbCanCCosto.CurrentValue = StringUtil.RTrim( A337CanCCosto);
         AssignProp("", false, cmbCanCCosto_Internalname, "Values", cmbCanCCosto.ToJavascriptSource(), !bGXsfl_95_Refreshing);
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 108,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         ROClassString = "Attribute";
         // A338CanMult is a decimal column. NToC uses width 11 with 4 decimals, the picture is
         // "ZZZZZ9.9999", and gx.num.valid_decimal is called with 4 decimals. For example, 2.5 is
         // shown with four decimals, as 2.5000.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCanMult_Internalname,StringUtil.LTrim( StringUtil.NToC( A338CanMult, 11, 4, ",", "")),StringUtil.LTrim( ((edtCanMult_Enabled!=0) ? context.localUtil.Format( A338CanMult, "ZZZZZ9.9999") : context.localUtil.Format( A338CanMult, "ZZZZZ9.9999"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','4');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','4');;gx.evt.onblur(this,108);\"","'',false,''","","","","",edtCanMult_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtCanMult_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)11,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 109,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         ROClassString = "Attribute";
         // A339CanDiv is an integer column of width 4 with picture "ZZZ9"; its focus number is
         // 109.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCanDiv_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A339CanDiv), 4, 0, ",", "")),StringUtil.LTrim( ((edtCanDiv_Enabled!=0) ? context.localUtil.Format( (decimal)(A339CanDiv), "ZZZ9") : context.localUtil.Format( (decimal)(A339CanDiv), "ZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,109);\"","'',false,''","","","","",edtCanDiv_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtCanDiv_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 110,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         ROClassString = "Attribute";
         // A340CanCPar is free text like CanAPar: it has handlers and a change hook but no
         // formatting or digit check.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCanCPar_Internalname,StringUtil.RTrim( A340CanCPar),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,110);\"","'',false,''","","","","",edtCanCPar_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtCanCPar_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 111,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         ROClassString = "Attribute";
         // A341CanImpLine uses width 17 with 5 decimals. Its picture groups thousands, so
         // 1234567.5 is formatted as 1,234,567.50000, subject to the locale's separators.
         // valid_decimal checks 5 decimals on the client.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCanImpLine_Internalname,StringUtil.LTrim( StringUtil.NToC( A341CanImpLine, 17, 5, ",", "")),StringUtil.LTrim( ((edtCanImpLine_Enabled!=0) ? context.localUtil.Format( A341CanImpLine, "ZZZ,ZZZ,ZZ9.99999") : context.localUtil.Format( A341CanImpLine, "ZZZ,ZZZ,ZZ9.99999"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','5');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','5');;gx.evt.onblur(this,111);\"","'',false,''","","","","",edtCanImpLine_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtCanImpLine_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)17,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 112,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         ROClassString = "Attribute";
         // A342CanImpParc has the same width, decimals, picture and client check as CanImpLine.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCanImpParc_Internalname,StringUtil.LTrim( StringUtil.NToC( A342CanImpParc, 17, 5, ",", "")),StringUtil.LTrim( ((edtCanImpParc_Enabled!=0) ? context.localUtil.Format( A342CanImpParc, "ZZZ,ZZZ,ZZ9.99999") : context.localUtil.Format( A342CanImpParc, "ZZZ,ZZZ,ZZ9.99999"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','5');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','5');;gx.evt.onblur(this,112);\"","'',false,''","","","","",edtCanImpParc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtCanImpParc_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)17,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 113,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         ROClassString = "Attribute";
         // A343CanObserva is free text with handlers. The number passed after the 17 px height is
         // 100 here, the largest of the text columns.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCanObserva_Internalname,StringUtil.RTrim( A343CanObserva),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,113);\"","'',false,''","","","","",edtCanObserva_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtCanObserva_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\""+"gx.fn.setControlValue(\'nIsMod_30_"+sGXsfl_95_idx+"\',1);\""+"  onfocus=\"gx.evt.onfocus(this, 114,\'\',false,\'"+sGXsfl_95_idx+"\',95)\"";
         ROClassString = "Attribute";
         // A344ConIdCant is an integer column of width 4 with picture "ZZZ9". With focus number
         // 114, it is the last column that gets a TempTags.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtConIdCant_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A344ConIdCant), 4, 0, ",", "")),StringUtil.LTrim( ((edtConIdCant_Enabled!=0) ? context.localUtil.Format( (decimal)(A344ConIdCant), "ZZZ9") : context.localUtil.Format( (decimal)(A344ConIdCant), "ZZZ9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,114);\"","'',false,''","","","","",edtConIdCant_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtConIdCant_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         ROClassString = "Attribute";
         // A345ConIdCantT is a single digit: width 1, picture "9". It gets the numeric input
         // attributes but no TempTags, no change or blur handler and no Z field.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtConIdCantT_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A345ConIdCantT), 1, 0, ",", "")),StringUtil.LTrim( ((edtConIdCantT_Enabled!=0) ? context.localUtil.Format( (decimal)(A345ConIdCantT), "9") : context.localUtil.Format( (decimal)(A345ConIdCantT), "9")))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtConIdCantT_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtConIdCantT_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)1,(short)0,(short)0,(short)95,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         // The row is handed to the Ajax context before the hidden fields, and the matching call
         // with null near the end closes that bracket. The hidden fields are therefore written
         // while this row is the one being sent.
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         // The line level's integrity hashes go right after the row opens; this page has none.
         send_integrity_lvl_hashes0T30( ) ;
         // The Z-prefixed fields carry the values as they were when the row was loaded. They are
         // suffixed with the row index so every row posts its own set. The server compares them
         // with the row as now stored to tell whether it was changed meanwhile.
         GXCCtl = "Z328CanLin_" + sGXsfl_95_idx;
         // Each Z value is converted with the same width and decimals as its visible column. For
         // example, Z328CanLin uses width 3 just like A328CanLin, so the old and new values share
         // one format.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z328CanLin), 3, 0, ",", "")));
         GXCCtl = "Z329CanOpe_" + sGXsfl_95_idx;
         // Character Z values are only RTrim'd, matching how the visible text columns send their
         // values.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z329CanOpe));
         GXCCtl = "Z330CanAPar_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z330CanAPar));
         GXCCtl = "Z331CanUsar_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z331CanUsar));
         GXCCtl = "Z332CanNro_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z332CanNro), 2, 0, ",", "")));
         GXCCtl = "Z334CanAnio_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z334CanAnio));
         GXCCtl = "Z336CanCargo_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z336CanCargo));
         GXCCtl = "Z337CanCCosto_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z337CanCCosto));
         GXCCtl = "Z338CanMult_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z338CanMult, 11, 4, ",", "")));
         GXCCtl = "Z339CanDiv_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z339CanDiv), 4, 0, ",", "")));
         GXCCtl = "Z340CanCPar_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z340CanCPar));
         GXCCtl = "Z341CanImpLine_" + sGXsfl_95_idx;
         // The old amount values are written with width 17 and 5 decimals, as the visible column.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z341CanImpLine, 17, 5, ",", "")));
         GXCCtl = "Z342CanImpParc_" + sGXsfl_95_idx;
         // Z342CanImpParc mirrors Z341CanImpLine's 17-wide, 5-decimal conversion.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z342CanImpParc, 17, 5, ",", "")));
         GXCCtl = "Z343CanObserva_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z343CanObserva));
         GXCCtl = "Z93BasId_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z93BasId), 4, 0, ",", "")));
         GXCCtl = "Z344ConIdCant_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z344ConIdCant), 4, 0, ",", "")));
         // After the Z set come three per-row flags, each written as a width-4 integer.
         // nRcdDeleted_30 is also shown as the first visible column; nRcdExists_30 and nIsMod_30
         // are hidden only.
         GXCCtl = "nRcdDeleted_30_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_30), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_30_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_30), 4, 0, ",", "")));
         // Every TempTags data-gxoch1 handler above names this field. The value written here is
         // the server's, and the client may replace it with 1 before posting.
         GXCCtl = "nIsMod_30_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_30), 4, 0, ",", "")));
         // AV13Retorno is written per row with width 1, although no grid column shows it.
         GXCCtl = "vRETORNO_" + sGXsfl_95_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13Retorno), 1, 0, ",", "")));
         // Each column's enabled state is written as a width-5 integer, named after the control's
         // upper-case name plus the row index plus "Enabled". The nRcdDeleted name starts with
         // "vNRCDDELETED_30_", while the others use the bare attribute name.
         GxWebStd.gx_hidden_field( context, "vNRCDDELETED_30_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_30_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CANLIN_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanLin_Enabled), 5, 0, ".", "")));
         // For combos, the state is read from the combo's Enabled property. That is one object
         // shared by all rows, so it holds whatever was set before this row was sent.
         GxWebStd.gx_hidden_field( context, "CANOPE_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCanOpe.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CANAPAR_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanAPar_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CANUSAR_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCanUsar.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CANNRO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanNro_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CANACUPERI_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanAcuPeri_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CANANIO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanAnio_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "BASID_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBasId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CANDESC_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanDesc_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CANCARGO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCanCargo.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CANCCOSTO_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCanCCosto.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CANMULT_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanMult_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CANDIV_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanDiv_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CANCPAR_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanCPar_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CANIMPLINE_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanImpLine_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CANIMPPARC_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanImpParc_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CANOBSERVA_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCanObserva_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CONIDCANT_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConIdCant_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CONIDCANTT_"+sGXsfl_95_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtConIdCantT_Enabled), 5, 0, ".", "")));
         // Passing null ends the Ajax row bracket opened after the columns. Only then is the
         // finished row appended to Grid1Container.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Grid1Container.AddRow(Grid1Row);
      }
	}
}
