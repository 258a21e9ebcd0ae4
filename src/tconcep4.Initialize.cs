/*
 * Gives every field of the tconcep4 page a starting value before a request runs. String fields
 * start as empty text, and the page objects (form, grid container, column, row and a property set)
 * are created fresh. Each database statement gets one-element arrays as row buffers, with
 * one-element bool arrays as null flags. These buffers are then registered, statement by
 * statement, with the pr_default DataStoreProvider, while pr_master and pr_tellavio_master get
 * providers with no buffers. Last, the key and two columns get their defaults, overriding the
 * empty text some of them received earlier.
 */
using System;
namespace GeneXus.Programs {
   public partial class tconcep4 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as one straight sequence with no branches or loops, so the value a field holds when
      /// this returns is simply its last assignment in this body. For example, A1418ConImpUnit is
      /// first set to empty text among the label fields and then to "S" near the end, so "S" is
      /// what remains.
      /// </summary>
      public override void initialize( )
      {
         // Every string field in this method starts as empty text rather than null, so the first
         // read of any of them yields "" until request handling assigns something else.
         sPrefix = "";
         // The Z-prefixed string fields get the same empty start as their A-prefixed namesakes
         // further down, such as A29ConDesc, so each Z and A pair begins equal.
         Z29ConDesc = "";
         Z1418ConImpUnit = "";
         Z329CanOpe = "";
         Z330CanAPar = "";
         Z331CanUsar = "";
         Z334CanAnio = "";
         Z336CanCargo = "";
         Z337CanCCosto = "";
         Z340CanCPar = "";
         Z343CanObserva = "";
         scmdbuf = "";
         // gxfirstwebparm and its _bkp copy both start empty, so the two are equal before any
         // request value is read into either.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A331CanUsar = "";
         A94BasDesc = "";
         Gx_mode = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form gets a new GXWebForm each time initialize runs, replacing any instance an earlier
         // call left behind.
         Form = new GeneXus.Http.GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // One click-handler string per button and text block, all starting empty; the enter,
         // check, cancel, delete and help buttons get theirs further down in the same way.
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         // A29ConDesc is reset here among the label fields; its position in the sequence has no
         // effect, because nothing in this method reads it.
         A29ConDesc = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         // Grid1Container is built from the current context, so context must already be set when
         // initialize runs; Grid1Column here and Grid1Row further down are built without it.
         Grid1Container = new GeneXus.WebControls.GXWebGrid( context);
         Grid1Column = new GeneXus.WebControls.GXWebColumn();
         // Only the string-typed grid-line fields are reset in this block; numeric ones such as
         // A338CanMult are not assigned anywhere in this method.
         A329CanOpe = "";
         A330CanAPar = "";
         A333CanAcuPeri = "";
         A334CanAnio = "";
         A335CanDesc = "";
         A336CanCargo = "";
         A337CanCCosto = "";
         A340CanCPar = "";
         A343CanObserva = "";
         // sMode30 here and sMode26 further down both start as empty text, the same as Gx_mode.
         sMode30 = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         A1418ConImpUnit = "";
         // forbiddenHiddens starts as a new, empty property set, and hsh on the next line starts
         // as empty text.
         forbiddenHiddens = new GeneXus.Utils.GXProperties();
         hsh = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode26 = "";
         GXCCtl = "";
         // Each row buffer is a one-element array. Numbers start at 0, strings at empty text and
         // every null flag at false, so before any fetch a buffer reads as a present zero or empty
         // value rather than as null.
         T000T11_A28ConId = new short[1] ;
         T000T11_n28ConId = new bool[] {false} ;
         T000T11_A29ConDesc = new string[] {""} ;
         T000T11_n29ConDesc = new bool[] {false} ;
         T000T11_A238ConPorR1 = new decimal[1] ;
         T000T11_n238ConPorR1 = new bool[] {false} ;
         T000T11_A239ConPorR2 = new decimal[1] ;
         T000T11_n239ConPorR2 = new bool[] {false} ;
         T000T11_A240ConPorR3 = new decimal[1] ;
         T000T11_n240ConPorR3 = new bool[] {false} ;
         T000T11_A241ConPorR4 = new decimal[1] ;
         T000T11_n241ConPorR4 = new bool[] {false} ;
         T000T11_A242ConPorR5 = new decimal[1] ;
         T000T11_n242ConPorR5 = new bool[] {false} ;
         T000T11_A243ConPorR6 = new decimal[1] ;
         T000T11_n243ConPorR6 = new bool[] {false} ;
         T000T11_A244ConPorR7 = new decimal[1] ;
         T000T11_n244ConPorR7 = new bool[] {false} ;
         T000T11_A245ConPorR8 = new decimal[1] ;
         T000T11_n245ConPorR8 = new bool[] {false} ;
         T000T11_A246ConPorR9 = new decimal[1] ;
         T000T11_n246ConPorR9 = new bool[] {false} ;
         T000T11_A247ConPorR10 = new decimal[1] ;
         T000T11_n247ConPorR10 = new bool[] {false} ;
         T000T11_A248ConPorGrav = new decimal[1] ;
         T000T11_n248ConPorGrav = new bool[] {false} ;
         // A327ConUltCanL has no null-flag array, unlike the columns around it. The same holds in
         // T000T10 and T000T9, and their registration lists also carry it with no flag.
         T000T11_A327ConUltCanL = new short[1] ;
         T000T11_A296ConPideSub = new short[1] ;
         T000T11_n296ConPideSub = new bool[] {false} ;
         T000T11_A1418ConImpUnit = new string[] {""} ;
         T000T11_n1418ConImpUnit = new bool[] {false} ;
         T000T11_A1338ConDFPL = new short[1] ;
         T000T11_n1338ConDFPL = new bool[] {false} ;
         // T000T12, T000T13, T000T14 and T000T51 each allocate only A28ConId and its flag, and
         // each registers just the A28ConId buffer with the provider.
         T000T12_A28ConId = new short[1] ;
         T000T12_n28ConId = new bool[] {false} ;
         // T000T10 fills the same 32 buffers (17 columns and 15 null flags) in the same order as
         // T000T11 and T000T9. A column added to one of these three must be added to all three,
         // and to their registration lists below, at the same position.
         T000T10_A28ConId = new short[1] ;
         T000T10_n28ConId = new bool[] {false} ;
         T000T10_A29ConDesc = new string[] {""} ;
         T000T10_n29ConDesc = new bool[] {false} ;
         T000T10_A238ConPorR1 = new decimal[1] ;
         T000T10_n238ConPorR1 = new bool[] {false} ;
         T000T10_A239ConPorR2 = new decimal[1] ;
         T000T10_n239ConPorR2 = new bool[] {false} ;
         T000T10_A240ConPorR3 = new decimal[1] ;
         T000T10_n240ConPorR3 = new bool[] {false} ;
         T000T10_A241ConPorR4 = new decimal[1] ;
         T000T10_n241ConPorR4 = new bool[] {false} ;
         T000T10_A242ConPorR5 = new decimal[1] ;
         T000T10_n242ConPorR5 = new bool[] {false} ;
         T000T10_A243ConPorR6 = new decimal[1] ;
         T000T10_n243ConPorR6 = new bool[] {false} ;
         T000T10_A244ConPorR7 = new decimal[1] ;
         T000T10_n244ConPorR7 = new bool[] {false} ;
         T000T10_A245ConPorR8 = new decimal[1] ;
         T000T10_n245ConPorR8 = new bool[] {false} ;
         T000T10_A246ConPorR9 = new decimal[1] ;
         T000T10_n246ConPorR9 = new bool[] {false} ;
         T000T10_A247ConPorR10 = new decimal[1] ;
         T000T10_n247ConPorR10 = new bool[] {false} ;
         T000T10_A248ConPorGrav = new decimal[1] ;
         T000T10_n248ConPorGrav = new bool[] {false} ;
         T000T10_A327ConUltCanL = new short[1] ;
         T000T10_A296ConPideSub = new short[1] ;
         T000T10_n296ConPideSub = new bool[] {false} ;
         T000T10_A1418ConImpUnit = new string[] {""} ;
         T000T10_n1418ConImpUnit = new bool[] {false} ;
         T000T10_A1338ConDFPL = new short[1] ;
         T000T10_n1338ConDFPL = new bool[] {false} ;
         T000T13_A28ConId = new short[1] ;
         T000T13_n28ConId = new bool[] {false} ;
         T000T14_A28ConId = new short[1] ;
         T000T14_n28ConId = new bool[] {false} ;
         // Allocation order here does not decide registration order. In the list passed to
         // pr_default, T000T9 sits at position 5 (counting from 0), T000T10 at 6 and T000T11 at 7.
         T000T9_A28ConId = new short[1] ;
         T000T9_n28ConId = new bool[] {false} ;
         T000T9_A29ConDesc = new string[] {""} ;
         T000T9_n29ConDesc = new bool[] {false} ;
         T000T9_A238ConPorR1 = new decimal[1] ;
         T000T9_n238ConPorR1 = new bool[] {false} ;
         T000T9_A239ConPorR2 = new decimal[1] ;
         T000T9_n239ConPorR2 = new bool[] {false} ;
         T000T9_A240ConPorR3 = new decimal[1] ;
         T000T9_n240ConPorR3 = new bool[] {false} ;
         T000T9_A241ConPorR4 = new decimal[1] ;
         T000T9_n241ConPorR4 = new bool[] {false} ;
         T000T9_A242ConPorR5 = new decimal[1] ;
         T000T9_n242ConPorR5 = new bool[] {false} ;
         T000T9_A243ConPorR6 = new decimal[1] ;
         T000T9_n243ConPorR6 = new bool[] {false} ;
         T000T9_A244ConPorR7 = new decimal[1] ;
         T000T9_n244ConPorR7 = new bool[] {false} ;
         T000T9_A245ConPorR8 = new decimal[1] ;
         T000T9_n245ConPorR8 = new bool[] {false} ;
         T000T9_A246ConPorR9 = new decimal[1] ;
         T000T9_n246ConPorR9 = new bool[] {false} ;
         T000T9_A247ConPorR10 = new decimal[1] ;
         T000T9_n247ConPorR10 = new bool[] {false} ;
         T000T9_A248ConPorGrav = new decimal[1] ;
         T000T9_n248ConPorGrav = new bool[] {false} ;
         T000T9_A327ConUltCanL = new short[1] ;
         T000T9_A296ConPideSub = new short[1] ;
         T000T9_n296ConPideSub = new bool[] {false} ;
         T000T9_A1418ConImpUnit = new string[] {""} ;
         T000T9_n1418ConImpUnit = new bool[] {false} ;
         T000T9_A1338ConDFPL = new short[1] ;
         T000T9_n1338ConDFPL = new bool[] {false} ;
         // T000T18 and T000T19 each hold a single string buffer, A1300TLicId, and T000T20 to
         // T000T23 each hold a single A12TLId. None of these six has a null flag.
         T000T18_A1300TLicId = new string[] {""} ;
         T000T19_A1300TLicId = new string[] {""} ;
         T000T20_A12TLId = new string[] {""} ;
         T000T21_A12TLId = new string[] {""} ;
         T000T22_A12TLId = new string[] {""} ;
         T000T23_A12TLId = new string[] {""} ;
         // T000T24 returns two shorts, A347CfId then A1043PLConIdExc, and registers them in that
         // same order.
         T000T24_A347CfId = new short[1] ;
         T000T24_A1043PLConIdExc = new short[1] ;
         // Thirteen statements, T000T25 to T000T37, each get their own one-short A385HMId buffer.
         // They take consecutive positions 21 to 33 in the registration list.
         T000T25_A385HMId = new short[1] ;
         T000T26_A385HMId = new short[1] ;
         T000T27_A385HMId = new short[1] ;
         T000T28_A385HMId = new short[1] ;
         T000T29_A385HMId = new short[1] ;
         T000T30_A385HMId = new short[1] ;
         T000T31_A385HMId = new short[1] ;
         T000T32_A385HMId = new short[1] ;
         T000T33_A385HMId = new short[1] ;
         T000T34_A385HMId = new short[1] ;
         T000T35_A385HMId = new short[1] ;
         T000T36_A385HMId = new short[1] ;
         T000T37_A385HMId = new short[1] ;
         // T000T38 mixes three types across four buffers. The date buffer starts at
         // DateTime.MinValue, which is also the default value of a DateTime array element.
         T000T38_A81FunId = new int[1] ;
         T000T38_A567HPLFch = new DateTime[] {DateTime.MinValue} ;
         T000T38_A568HCorLiq = new int[1] ;
         T000T38_A569HCorLin = new short[1] ;
         T000T39_A81FunId = new int[1] ;
         T000T40_A484FPId = new string[] {""} ;
         T000T40_A485FPCol = new short[1] ;
         T000T41_A347CfId = new short[1] ;
         T000T42_A81FunId = new int[1] ;
         T000T42_A82FunAL = new short[1] ;
         T000T43_A810MovId = new int[1] ;
         T000T44_A30AsiId = new int[1] ;
         T000T44_A33AsiLin = new short[1] ;
         T000T44_A45AsiCorLin = new short[1] ;
         // T000T45 registers A920PHId, A925PHCol and then A28ConId. Its n28ConId flag is allocated
         // but is not part of that list.
         T000T45_A920PHId = new short[1] ;
         T000T45_A925PHCol = new short[1] ;
         T000T45_A28ConId = new short[1] ;
         T000T45_n28ConId = new bool[] {false} ;
         // T000T46, T000T58 and T000T67 all carry the pair A28ConId and A328CanLin, registered in
         // that order at positions 42, 52 and 59.
         T000T46_A28ConId = new short[1] ;
         T000T46_n28ConId = new bool[] {false} ;
         T000T46_A328CanLin = new short[1] ;
         T000T47_A28ConId = new short[1] ;
         T000T47_n28ConId = new bool[] {false} ;
         // T000T47 combines a short key, a string A1AcuTipo and a short A2AcuId. The same AcuTipo
         // and AcuId pair opens the T000T69 to T000T71 buffers further down.
         T000T47_A1AcuTipo = new string[] {""} ;
         T000T47_A2AcuId = new short[1] ;
         T000T48_A28ConId = new short[1] ;
         T000T48_n28ConId = new bool[] {false} ;
         T000T48_A323ExpConId = new short[1] ;
         T000T49_A28ConId = new short[1] ;
         T000T49_n28ConId = new bool[] {false} ;
         T000T49_A301OpeLin = new short[1] ;
         T000T50_A28ConId = new short[1] ;
         T000T50_n28ConId = new bool[] {false} ;
         T000T50_A301OpeLin = new short[1] ;
         T000T51_A28ConId = new short[1] ;
         T000T51_n28ConId = new bool[] {false} ;
         // Z94BasDesc sits among the buffer allocations but is a plain string field, reset to
         // empty text like A94BasDesc near the top.
         Z94BasDesc = "";
         // T000T52 registers 36 buffers: the 32 grid-line buffers of T000T2 and T000T3, plus
         // A345ConIdCantT and A94BasDesc with their flags. These four are inserted after
         // A343CanObserva's flag and before A93BasId, so its positions from there on differ from
         // those of T000T2 and T000T3.
         T000T52_A28ConId = new short[1] ;
         T000T52_n28ConId = new bool[] {false} ;
         T000T52_A328CanLin = new short[1] ;
         T000T52_A329CanOpe = new string[] {""} ;
         T000T52_n329CanOpe = new bool[] {false} ;
         T000T52_A330CanAPar = new string[] {""} ;
         T000T52_n330CanAPar = new bool[] {false} ;
         T000T52_A331CanUsar = new string[] {""} ;
         T000T52_n331CanUsar = new bool[] {false} ;
         T000T52_A332CanNro = new short[1] ;
         T000T52_n332CanNro = new bool[] {false} ;
         T000T52_A334CanAnio = new string[] {""} ;
         T000T52_n334CanAnio = new bool[] {false} ;
         T000T52_A336CanCargo = new string[] {""} ;
         T000T52_n336CanCargo = new bool[] {false} ;
         T000T52_A337CanCCosto = new string[] {""} ;
         T000T52_n337CanCCosto = new bool[] {false} ;
         T000T52_A338CanMult = new decimal[1] ;
         T000T52_n338CanMult = new bool[] {false} ;
         T000T52_A339CanDiv = new short[1] ;
         T000T52_n339CanDiv = new bool[] {false} ;
         T000T52_A340CanCPar = new string[] {""} ;
         T000T52_n340CanCPar = new bool[] {false} ;
         T000T52_A341CanImpLine = new decimal[1] ;
         T000T52_n341CanImpLine = new bool[] {false} ;
         T000T52_A342CanImpParc = new decimal[1] ;
         T000T52_n342CanImpParc = new bool[] {false} ;
         T000T52_A343CanObserva = new string[] {""} ;
         T000T52_n343CanObserva = new bool[] {false} ;
         T000T52_A345ConIdCantT = new short[1] ;
         T000T52_n345ConIdCantT = new bool[] {false} ;
         T000T52_A94BasDesc = new string[] {""} ;
         T000T52_n94BasDesc = new bool[] {false} ;
         T000T52_A93BasId = new short[1] ;
         T000T52_n93BasId = new bool[] {false} ;
         T000T52_A344ConIdCant = new short[1] ;
         T000T52_n344ConIdCant = new bool[] {false} ;
         // T000T6, T000T7 and T000T8 each fetch one column with its flag. The same three columns
         // come back through T000T55 to T000T57 and again through T000T64 to T000T66, each trio in
         // the same order.
         T000T6_A333CanAcuPeri = new string[] {""} ;
         T000T6_n333CanAcuPeri = new bool[] {false} ;
         T000T7_A94BasDesc = new string[] {""} ;
         T000T7_n94BasDesc = new bool[] {false} ;
         T000T8_A345ConIdCantT = new short[1] ;
         T000T8_n345ConIdCantT = new bool[] {false} ;
         T000T55_A333CanAcuPeri = new string[] {""} ;
         T000T55_n333CanAcuPeri = new bool[] {false} ;
         T000T56_A94BasDesc = new string[] {""} ;
         T000T56_n94BasDesc = new bool[] {false} ;
         T000T57_A345ConIdCantT = new short[1] ;
         T000T57_n345ConIdCantT = new bool[] {false} ;
         // T000T58 has no null flag for A328CanLin, just as T000T46 and T000T67 do not.
         T000T58_A28ConId = new short[1] ;
         T000T58_n28ConId = new bool[] {false} ;
         T000T58_A328CanLin = new short[1] ;
         // T000T3 is allocated before T000T2 here, but in the registration list T000T2 is at
         // position 0 and T000T3 at 1.
         T000T3_A28ConId = new short[1] ;
         T000T3_n28ConId = new bool[] {false} ;
         T000T3_A328CanLin = new short[1] ;
         T000T3_A329CanOpe = new string[] {""} ;
         T000T3_n329CanOpe = new bool[] {false} ;
         T000T3_A330CanAPar = new string[] {""} ;
         T000T3_n330CanAPar = new bool[] {false} ;
         T000T3_A331CanUsar = new string[] {""} ;
         T000T3_n331CanUsar = new bool[] {false} ;
         T000T3_A332CanNro = new short[1] ;
         T000T3_n332CanNro = new bool[] {false} ;
         T000T3_A334CanAnio = new string[] {""} ;
         T000T3_n334CanAnio = new bool[] {false} ;
         T000T3_A336CanCargo = new string[] {""} ;
         T000T3_n336CanCargo = new bool[] {false} ;
         T000T3_A337CanCCosto = new string[] {""} ;
         T000T3_n337CanCCosto = new bool[] {false} ;
         T000T3_A338CanMult = new decimal[1] ;
         T000T3_n338CanMult = new bool[] {false} ;
         T000T3_A339CanDiv = new short[1] ;
         T000T3_n339CanDiv = new bool[] {false} ;
         T000T3_A340CanCPar = new string[] {""} ;
         T000T3_n340CanCPar = new bool[] {false} ;
         T000T3_A341CanImpLine = new decimal[1] ;
         T000T3_n341CanImpLine = new bool[] {false} ;
         T000T3_A342CanImpParc = new decimal[1] ;
         T000T3_n342CanImpParc = new bool[] {false} ;
         T000T3_A343CanObserva = new string[] {""} ;
         T000T3_n343CanObserva = new bool[] {false} ;
         T000T3_A93BasId = new short[1] ;
         T000T3_n93BasId = new bool[] {false} ;
         T000T3_A344ConIdCant = new short[1] ;
         T000T3_n344ConIdCant = new bool[] {false} ;
         // T000T2 and T000T3 fill the same 32 grid-line buffers (17 columns and 15 null flags) in
         // the same order. Keep them aligned with each other when columns change.
         T000T2_A28ConId = new short[1] ;
         T000T2_n28ConId = new bool[] {false} ;
         T000T2_A328CanLin = new short[1] ;
         T000T2_A329CanOpe = new string[] {""} ;
         T000T2_n329CanOpe = new bool[] {false} ;
         T000T2_A330CanAPar = new string[] {""} ;
         T000T2_n330CanAPar = new bool[] {false} ;
         T000T2_A331CanUsar = new string[] {""} ;
         T000T2_n331CanUsar = new bool[] {false} ;
         T000T2_A332CanNro = new short[1] ;
         T000T2_n332CanNro = new bool[] {false} ;
         T000T2_A334CanAnio = new string[] {""} ;
         T000T2_n334CanAnio = new bool[] {false} ;
         T000T2_A336CanCargo = new string[] {""} ;
         T000T2_n336CanCargo = new bool[] {false} ;
         T000T2_A337CanCCosto = new string[] {""} ;
         T000T2_n337CanCCosto = new bool[] {false} ;
         T000T2_A338CanMult = new decimal[1] ;
         T000T2_n338CanMult = new bool[] {false} ;
         T000T2_A339CanDiv = new short[1] ;
         T000T2_n339CanDiv = new bool[] {false} ;
         T000T2_A340CanCPar = new string[] {""} ;
         T000T2_n340CanCPar = new bool[] {false} ;
         T000T2_A341CanImpLine = new decimal[1] ;
         T000T2_n341CanImpLine = new bool[] {false} ;
         T000T2_A342CanImpParc = new decimal[1] ;
         T000T2_n342CanImpParc = new bool[] {false} ;
         T000T2_A343CanObserva = new string[] {""} ;
         T000T2_n343CanObserva = new bool[] {false} ;
         T000T2_A93BasId = new short[1] ;
         T000T2_n93BasId = new bool[] {false} ;
         T000T2_A344ConIdCant = new short[1] ;
         T000T2_n344ConIdCant = new bool[] {false} ;
         // This third copy of the single-column lookups registers at positions 56, 57 and 58,
         // right before the T000T67 pair.
         T000T64_A333CanAcuPeri = new string[] {""} ;
         T000T64_n333CanAcuPeri = new bool[] {false} ;
         T000T65_A94BasDesc = new string[] {""} ;
         T000T65_n94BasDesc = new bool[] {false} ;
         T000T66_A345ConIdCantT = new short[1] ;
         T000T66_n345ConIdCantT = new bool[] {false} ;
         T000T67_A28ConId = new short[1] ;
         T000T67_n28ConId = new bool[] {false} ;
         T000T67_A328CanLin = new short[1] ;
         // Grid1Row is created empty alongside the line-class and read-only-class strings that
         // follow it.
         Grid1Row = new GeneXus.WebControls.GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // GXEncryptionTmp starts empty like the other scratch strings, sDynURL, FormProcess and
         // bodyStyle.
         GXEncryptionTmp = "";
         // i1418ConImpUnit is set to empty text here and then to "S" in the closing defaults, so
         // it ends as "S".
         i1418ConImpUnit = "";
         // Unlike Z1418ConImpUnit, ZZ1418ConImpUnit is not touched by the closing defaults. It
         // stays empty, so it starts different from the Z, A and i copies, which all end as "S".
         ZZ29ConDesc = "";
         ZZ1418ConImpUnit = "";
         Z333CanAcuPeri = "";
         Z335CanDesc = "";
         // X300ParValorCa is reset next to the T000T68 buffers, whose last column carries the same
         // number.
         X300ParValorCa = "";
         // T000T68 has four buffers (three strings and a short) and no null flags at all. It
         // registers at position 60.
         T000T68_A309ParTabla = new string[] {""} ;
         T000T68_A310ParParamet = new string[] {""} ;
         T000T68_A311ParIndice = new short[1] ;
         T000T68_A300ParValorCa = new string[] {""} ;
         // X3AcuDesc is reset next to the T000T69 to T000T71 buffers, each of which carries
         // A3AcuDesc.
         X3AcuDesc = "";
         // T000T69, T000T70 and T000T71 share one layout: AcuTipo, AcuId, AcuDesc and the AcuDesc
         // flag. They occupy the last three positions, 61 to 63.
         T000T69_A1AcuTipo = new string[] {""} ;
         T000T69_A2AcuId = new short[1] ;
         T000T69_A3AcuDesc = new string[] {""} ;
         T000T69_n3AcuDesc = new bool[] {false} ;
         T000T70_A1AcuTipo = new string[] {""} ;
         T000T70_A2AcuId = new short[1] ;
         T000T70_A3AcuDesc = new string[] {""} ;
         T000T70_n3AcuDesc = new bool[] {false} ;
         T000T71_A1AcuTipo = new string[] {""} ;
         T000T71_A2AcuId = new short[1] ;
         T000T71_A3AcuDesc = new string[] {""} ;
         T000T71_n3AcuDesc = new bool[] {false} ;
         // pr_tellavio_master and pr_master each get an empty Object[][], so no row buffers are
         // registered with either of them; only pr_default gets buffer lists.
         pr_tellavio_master = new GeneXus.Data.NTier.DataStoreProvider(context, new tconcep4__tellavio_master(),
         new Object[][]{});
         pr_master = new GeneXus.Data.NTier.DataStoreProvider(context, new tconcep4__master(),
         new Object[][]{});
         // pr_default receives one inner Object[] per statement, matched by position in the outer
         // array rather than by the number in the field names. T000T2 is at 0, T000T6 at 2,
         // T000T18 at 14 and T000T71 at 63, for 64 entries in all. The six empty entries still
         // take a position, so removing or reordering any entry shifts every later one. Within an
         // entry, each column with a null flag is followed directly by that flag.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new tconcep4__default(),
            new Object[][] {
                new Object[] {
               T000T2_A28ConId, T000T2_A328CanLin, T000T2_A329CanOpe, T000T2_n329CanOpe, T000T2_A330CanAPar, T000T2_n330CanAPar, T000T2_A331CanUsar, T000T2_n331CanUsar, T000T2_A332CanNro, T000T2_n332CanNro,
               T000T2_A334CanAnio, T000T2_n334CanAnio, T000T2_A336CanCargo, T000T2_n336CanCargo, T000T2_A337CanCCosto, T000T2_n337CanCCosto, T000T2_A338CanMult, T000T2_n338CanMult, T000T2_A339CanDiv, T000T2_n339CanDiv,
               T000T2_A340CanCPar, T000T2_n340CanCPar, T000T2_A341CanImpLine, T000T2_n341CanImpLine, T000T2_A342CanImpParc, T000T2_n342CanImpParc, T000T2_A343CanObserva, T000T2_n343CanObserva, T000T2_A93BasId, T000T2_n93BasId,
               T000T2_A344ConIdCant, T000T2_n344ConIdCant
               }
               , new Object[] {
               T000T3_A28ConId, T000T3_A328CanLin, T000T3_A329CanOpe, T000T3_n329CanOpe, T000T3_A330CanAPar, T000T3_n330CanAPar, T000T3_A331CanUsar, T000T3_n331CanUsar, T000T3_A332CanNro, T000T3_n332CanNro,
               T000T3_A334CanAnio, T000T3_n334CanAnio, T000T3_A336CanCargo, T000T3_n336CanCargo, T000T3_A337CanCCosto, T000T3_n337CanCCosto, T000T3_A338CanMult, T000T3_n338CanMult, T000T3_A339CanDiv, T000T3_n339CanDiv,
               T000T3_A340CanCPar, T000T3_n340CanCPar, T000T3_A341CanImpLine, T000T3_n341CanImpLine, T000T3_A342CanImpParc, T000T3_n342CanImpParc, T000T3_A343CanObserva, T000T3_n343CanObserva, T000T3_A93BasId, T000T3_n93BasId,
               T000T3_A344ConIdCant, T000T3_n344ConIdCant
               }
               , new Object[] {
               T000T6_A333CanAcuPeri, T000T6_n333CanAcuPeri
               }
               , new Object[] {
               T000T7_A94BasDesc, T000T7_n94BasDesc
               }
               , new Object[] {
               T000T8_A345ConIdCantT, T000T8_n345ConIdCantT
               }
               , new Object[] {
               T000T9_A28ConId, T000T9_A29ConDesc, T000T9_n29ConDesc, T000T9_A238ConPorR1, T000T9_n238ConPorR1, T000T9_A239ConPorR2, T000T9_n239ConPorR2, T000T9_A240ConPorR3, T000T9_n240ConPorR3, T000T9_A241ConPorR4,
               T000T9_n241ConPorR4, T000T9_A242ConPorR5, T000T9_n242ConPorR5, T000T9_A243ConPorR6, T000T9_n243ConPorR6, T000T9_A244ConPorR7, T000T9_n244ConPorR7, T000T9_A245ConPorR8, T000T9_n245ConPorR8, T000T9_A246ConPorR9,
               T000T9_n246ConPorR9, T000T9_A247ConPorR10, T000T9_n247ConPorR10, T000T9_A248ConPorGrav, T000T9_n248ConPorGrav, T000T9_A327ConUltCanL, T000T9_A296ConPideSub, T000T9_n296ConPideSub, T000T9_A1418ConImpUnit, T000T9_n1418ConImpUnit,
               T000T9_A1338ConDFPL, T000T9_n1338ConDFPL
               }
               , new Object[] {
               T000T10_A28ConId, T000T10_A29ConDesc, T000T10_n29ConDesc, T000T10_A238ConPorR1, T000T10_n238ConPorR1, T000T10_A239ConPorR2, T000T10_n239ConPorR2, T000T10_A240ConPorR3, T000T10_n240ConPorR3, T000T10_A241ConPorR4,
               T000T10_n241ConPorR4, T000T10_A242ConPorR5, T000T10_n242ConPorR5, T000T10_A243ConPorR6, T000T10_n243ConPorR6, T000T10_A244ConPorR7, T000T10_n244ConPorR7, T000T10_A245ConPorR8, T000T10_n245ConPorR8, T000T10_A246ConPorR9,
               T000T10_n246ConPorR9, T000T10_A247ConPorR10, T000T10_n247ConPorR10, T000T10_A248ConPorGrav, T000T10_n248ConPorGrav, T000T10_A327ConUltCanL, T000T10_A296ConPideSub, T000T10_n296ConPideSub, T000T10_A1418ConImpUnit, T000T10_n1418ConImpUnit,
               T000T10_A1338ConDFPL, T000T10_n1338ConDFPL
               }
               , new Object[] {
               T000T11_A28ConId, T000T11_A29ConDesc, T000T11_n29ConDesc, T000T11_A238ConPorR1, T000T11_n238ConPorR1, T000T11_A239ConPorR2, T000T11_n239ConPorR2, T000T11_A240ConPorR3, T000T11_n240ConPorR3, T000T11_A241ConPorR4,
               T000T11_n241ConPorR4, T000T11_A242ConPorR5, T000T11_n242ConPorR5, T000T11_A243ConPorR6, T000T11_n243ConPorR6, T000T11_A244ConPorR7, T000T11_n244ConPorR7, T000T11_A245ConPorR8, T000T11_n245ConPorR8, T000T11_A246ConPorR9,
               T000T11_n246ConPorR9, T000T11_A247ConPorR10, T000T11_n247ConPorR10, T000T11_A248ConPorGrav, T000T11_n248ConPorGrav, T000T11_A327ConUltCanL, T000T11_A296ConPideSub, T000T11_n296ConPideSub, T000T11_A1418ConImpUnit, T000T11_n1418ConImpUnit,
               T000T11_A1338ConDFPL, T000T11_n1338ConDFPL
               }
               , new Object[] {
               T000T12_A28ConId
               }
               , new Object[] {
               T000T13_A28ConId
               }
               , new Object[] {
               T000T14_A28ConId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000T18_A1300TLicId
               }
               , new Object[] {
               T000T19_A1300TLicId
               }
               , new Object[] {
               T000T20_A12TLId
               }
               , new Object[] {
               T000T21_A12TLId
               }
               , new Object[] {
               T000T22_A12TLId
               }
               , new Object[] {
               T000T23_A12TLId
               }
               , new Object[] {
               T000T24_A347CfId, T000T24_A1043PLConIdExc
               }
               , new Object[] {
               T000T25_A385HMId
               }
               , new Object[] {
               T000T26_A385HMId
               }
               , new Object[] {
               T000T27_A385HMId
               }
               , new Object[] {
               T000T28_A385HMId
               }
               , new Object[] {
               T000T29_A385HMId
               }
               , new Object[] {
               T000T30_A385HMId
               }
               , new Object[] {
               T000T31_A385HMId
               }
               , new Object[] {
               T000T32_A385HMId
               }
               , new Object[] {
               T000T33_A385HMId
               }
               , new Object[] {
               T000T34_A385HMId
               }
               , new Object[] {
               T000T35_A385HMId
               }
               , new Object[] {
               T000T36_A385HMId
               }
               , new Object[] {
               T000T37_A385HMId
               }
               , new Object[] {
               T000T38_A81FunId, T000T38_A567HPLFch, T000T38_A568HCorLiq, T000T38_A569HCorLin
               }
               , new Object[] {
               T000T39_A81FunId
               }
               , new Object[] {
               T000T40_A484FPId, T000T40_A485FPCol
               }
               , new Object[] {
               T000T41_A347CfId
               }
               , new Object[] {
               T000T42_A81FunId, T000T42_A82FunAL
               }
               , new Object[] {
               T000T43_A810MovId
               }
               , new Object[] {
               T000T44_A30AsiId, T000T44_A33AsiLin, T000T44_A45AsiCorLin
               }
               , new Object[] {
               T000T45_A920PHId, T000T45_A925PHCol, T000T45_A28ConId
               }
               , new Object[] {
               T000T46_A28ConId, T000T46_A328CanLin
               }
               , new Object[] {
               T000T47_A28ConId, T000T47_A1AcuTipo, T000T47_A2AcuId
               }
               , new Object[] {
               T000T48_A28ConId, T000T48_A323ExpConId
               }
               , new Object[] {
               T000T49_A28ConId, T000T49_A301OpeLin
               }
               , new Object[] {
               T000T50_A28ConId, T000T50_A301OpeLin
               }
               , new Object[] {
               T000T51_A28ConId
               }
               , new Object[] {
               T000T52_A28ConId, T000T52_A328CanLin, T000T52_A329CanOpe, T000T52_n329CanOpe, T000T52_A330CanAPar, T000T52_n330CanAPar, T000T52_A331CanUsar, T000T52_n331CanUsar, T000T52_A332CanNro, T000T52_n332CanNro,
               T000T52_A334CanAnio, T000T52_n334CanAnio, T000T52_A336CanCargo, T000T52_n336CanCargo, T000T52_A337CanCCosto, T000T52_n337CanCCosto, T000T52_A338CanMult, T000T52_n338CanMult, T000T52_A339CanDiv, T000T52_n339CanDiv,
               T000T52_A340CanCPar, T000T52_n340CanCPar, T000T52_A341CanImpLine, T000T52_n341CanImpLine, T000T52_A342CanImpParc, T000T52_n342CanImpParc, T000T52_A343CanObserva, T000T52_n343CanObserva, T000T52_A345ConIdCantT, T000T52_n345ConIdCantT,
               T000T52_A94BasDesc, T000T52_n94BasDesc, T000T52_A93BasId, T000T52_n93BasId, T000T52_A344ConIdCant, T000T52_n344ConIdCant
               }
               , new Object[] {
               T000T55_A333CanAcuPeri, T000T55_n333CanAcuPeri
               }
               , new Object[] {
               T000T56_A94BasDesc, T000T56_n94BasDesc
               }
               , new Object[] {
               T000T57_A345ConIdCantT, T000T57_n345ConIdCantT
               }
               , new Object[] {
               T000T58_A28ConId, T000T58_A328CanLin
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000T64_A333CanAcuPeri, T000T64_n333CanAcuPeri
               }
               , new Object[] {
               T000T65_A94BasDesc, T000T65_n94BasDesc
               }
               , new Object[] {
               T000T66_A345ConIdCantT, T000T66_n345ConIdCantT
               }
               , new Object[] {
               T000T67_A28ConId, T000T67_A328CanLin
               }
               , new Object[] {
               T000T68_A309ParTabla, T000T68_A310ParParamet, T000T68_A311ParIndice, T000T68_A300ParValorCa
               }
               , new Object[] {
               T000T69_A1AcuTipo, T000T69_A2AcuId, T000T69_A3AcuDesc, T000T69_n3AcuDesc
               }
               , new Object[] {
               T000T70_A1AcuTipo, T000T70_A2AcuId, T000T70_A3AcuDesc, T000T70_n3AcuDesc
               }
               , new Object[] {
               T000T71_A1AcuTipo, T000T71_A2AcuId, T000T71_A3AcuDesc, T000T71_n3AcuDesc
               }
            }
         );
         // These defaults run after pr_default is built and overwrite what was set above. Z28ConId
         // and A28ConId end at 0, and n28ConId ends false; it is assigned false twice, with the
         // same result.
         Z28ConId = 0;
         n28ConId = false;
         A28ConId = 0;
         n28ConId = false;
         // ConImpUnit ends as "S" in its Z, A and i copies, replacing the empty text each received
         // earlier, and n1418ConImpUnit ends false.
         Z1418ConImpUnit = "S";
         n1418ConImpUnit = false;
         A1418ConImpUnit = "S";
         n1418ConImpUnit = false;
         i1418ConImpUnit = "S";
         n1418ConImpUnit = false;
         // ConDFPL gets 0 in its Z, A and i copies, and n1338ConDFPL ends false. i1338ConDFPL is
         // assigned only here, with no earlier reset in this method.
         Z1338ConDFPL = 0;
         n1338ConDFPL = false;
         A1338ConDFPL = 0;
         n1338ConDFPL = false;
         i1338ConDFPL = 0;
         n1338ConDFPL = false;
      }

   }
}
